using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    /// <summary>
    /// Chart details for the trade history of emissions
    /// </summary>
    [DataContract(Namespace = "http://veldetec.bg/GALNEREL")]
    public class EmissionTradeHistoryChartDetails
    {
        /// <summary>
        /// Trade date and time
        /// </summary>
        [DataMember]
        public DateTime TradeDateTime { get; set; }
        /// <summary>
        /// Single Price
        /// </summary>
        [DataMember]
        public decimal SinglePrice { get; set; }
        /// <summary>
        /// Trade quantity
        /// </summary>
        [DataMember]
        public int Qty { get; set; }
        /// <summary>
        /// Pages of trade count
        /// </summary>
        [DataMember]
        public int Pages { get; set; }
    }
}
