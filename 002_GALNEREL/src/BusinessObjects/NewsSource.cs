/*
 * Origins of a news item, numbered 1 to 3 after None at 0.
 */
using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    [DataContract]
    public enum NewsSource
    {
        [EnumMember]
        None,
        [EnumMember]
        Cydeto,
        [EnumMember]
        BSE,
        [EnumMember]
        CydetoOnline
    }
}
