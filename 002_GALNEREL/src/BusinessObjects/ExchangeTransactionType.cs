/*
 * Kinds of exchange transaction, from None at 0 to Cancelled at 7; with implicit numbering, a
 * member inserted mid-list shifts every later value.
 */
using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    [DataContract]
    public enum ExchangeTransactionType
    {
        [EnumMember]
        None,
        [EnumMember]
        Add,
        [EnumMember]
        Modify,
        [EnumMember]
        Delete,
        [EnumMember]
        Execute,
        [EnumMember]
        NewPeak,
        [EnumMember]
        Trigger,
        [EnumMember]
        Cancelled
    }
}
