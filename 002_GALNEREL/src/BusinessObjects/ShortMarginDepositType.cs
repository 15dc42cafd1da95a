/*
 * Whether a deposit is for Margin (1) or Short (2); None is 0.
 */
using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    [DataContract]
    public enum ShortMarginDepositType
    {
        [EnumMember]
        None,
        [EnumMember]
        Margin,
        [EnumMember]
        Short
    }
}
