/*
 * Records one value of an index at a point in time, with its change and the daily traded quantity
 * and amount, as a data contract.
 */
using System;
using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    /// <summary>
    /// No Namespace is given, so this contract uses the default namespace derived from the CLR
    /// namespace, unlike the other contracts here, and clients must match that default.
    /// </summary>
    [DataContract]
    public class IndicesValueHistoryDetails
    {
        [DataMember]
        public int IndiceValueID { get; set; }
        [DataMember]
        public int IndiceID { get; set; }
        [DataMember]
        public decimal IndiceValue { get; set; }
        [DataMember]
        public DateTime IndiceDateTime { get; set; }
        [DataMember]
        public long TheTimeStamp { get; set; }
        [DataMember]
        public int ModifiedBy { get; set; }
        [DataMember]
        public decimal ValueDelta { get; set; }
        [DataMember]
        public int DailyTotalTradeQty { get; set; }
        [DataMember]
        public decimal DailyTotalAmount { get; set; }

        public IndicesValueHistoryDetails()
        {
        }
    }
}
