/*
 * Data contract carrying a trade number string and a settlement date, serialized with both
 * properties as data members.
 */
using System;
using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    [DataContract(Namespace = "http://veldetec.example/GALNEREL")]
    public class ClosedTradesDetails
    {
        [DataMember]
        public string BSETradeNo 
        { get; set; }
        [DataMember]
        public DateTime SettlementDate
        { get; set; }
    }
}
