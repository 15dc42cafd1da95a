/*
 * Processing state of a financial transaction; New is 1, Processed is 2, and None is the default.
 */
using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    [DataContract]
    public enum FinancialTransactionStatus
    {
        [EnumMember]
        None,
        [EnumMember]
        New,
        [EnumMember]
        Processed
    }
}
