/*
 * Bundles price limits, a trade-history record, best bid and ask, and financial indicators into
 * one data contract so they travel together; each part stays null unless assigned.
 */
using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    [DataContract(Namespace = "http://trading.example/GALNEREL")]
    public class EmissionLastTradeHolder
    {
        [DataMember]
        public EmissionMinMaxPrices MinMaxPrices { get; set; }

        [DataMember]
        public EmissionTradeHistoryDetails Trade { get; set; }

        [DataMember]
        public OrderBestBidAsk BestBidAsk { get; set; }

        [DataMember]
        public FinancialIndicatorsDetails FinDetails { get; set; }

        public EmissionLastTradeHolder()
        {
        }
    }
}
