/*
 * Kinds of regulation: FreeText is 1 and MoneyTransfer is 2, with None defaulting to 0.
 */
using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    [DataContract]
    public enum RegulationType
    {
        [EnumMember]
        None,
        [EnumMember]
        FreeText,
        [EnumMember]
        MoneyTransfer
    }
}
