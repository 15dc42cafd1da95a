/*
 * Records one dated ChangeValue for the currency pair named by CurrencyPairId, with its own id and
 * TheTimeStamp, as a data contract in the default namespace.
 */
using System;
using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    [DataContract]
    public class CurrencyPairValue
    {
        [DataMember]
        public int CurrencyPairValueId { get; set; }
        [DataMember]
        public int CurrencyPairId { get; set; }
        [DataMember]
        public decimal ChangeValue { get; set; }
        [DataMember]
        public DateTime Date { get; set; }
        [DataMember]
        public long TheTimeStamp { get; set; }
    }
}
