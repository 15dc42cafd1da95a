/*
 * States of a short or margin deposit, from New at 1 through Approved, Rejected and Expired to
 * Locked at 5.
 */
using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    [DataContract]
    public enum ShortMarginDepositStatus
    {
        [EnumMember]
        None,
        [EnumMember]
        New,
        [EnumMember]
        Approved,
        [EnumMember]
        Rejected,
        [EnumMember]
        Expired,
        [EnumMember]
        Locked
    }
}
