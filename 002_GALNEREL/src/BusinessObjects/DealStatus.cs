/*
 * Settlement states of a deal; UnSettled is pinned to 4, so the value 3 has no member.
 */
using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    [DataContract]
    public enum DealStatus
    {
        [EnumMember]
        None,
        [EnumMember]
        Executed,
        [EnumMember]
        Settled,
        [EnumMember]
        UnSettled = 4
    }
}
