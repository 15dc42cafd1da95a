/*
 * Direction of a financial transaction: Credit is 1, Debit is 2, and None is the default.
 */
using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    [DataContract]
    public enum FinancialTransactionOperation
    {
        [EnumMember]
        None,
        [EnumMember]
        Credit,
        [EnumMember]
        Debit
    }
}
