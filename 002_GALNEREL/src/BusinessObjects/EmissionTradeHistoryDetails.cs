using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    /// <summary>
    /// Details for a trade in the history of emissions
    /// </summary>
    [DataContract(Namespace = "http://veldetec.bg/GALNEREL")]
    public class EmissionTradeHistoryDetails
    {
        /// <summary>
        /// Trade ID
        /// </summary>
        [DataMember]
        public int EmissionTradeID { get; set; }
        /// <summary>
        /// Emission ID
        /// </summary>
        [DataMember]
        public int EmissionID { get; set; }
        /// <summary>
        /// Trade type ID
        /// </summary>
        [DataMember]
        public TradeType TradeTypeID { get; set; }
        /// <summary>
        /// Trade number
        /// </summary>
        [DataMember]
        public int BSETradeNo { get; set; }
        /// <summary>
        /// Trade type
        /// </summary>
        [DataMember]
        public ExchangeTradeType BSETradeType { get; set; }
        /// <summary>
        /// Trade currency
        /// </summary>
        [DataMember]
        public Currency CurrencyID { get; set; }
        /// <summary>
        /// Trade quantity
        /// </summary>
        [DataMember]
        public int Qty { get; set; }
        /// <summary>
        /// Trade date and time
        /// </summary>
        [DataMember]
        public DateTime TradeDateTime { get; set; }
        /// <summary>
        /// Buyer ID
        /// </summary>
        [DataMember]
        public int? ByerID { get; set; }
        /// <summary>
        /// Seller ID
        /// </summary>
        [DataMember]
        public int? SellerID { get; set; }
        /// <summary>
        /// Single Price
        /// </summary>
        [DataMember]
        public decimal SinglePrice { get; set; }
        /// <summary>
        /// Single Price in BGN
        /// </summary>
        [DataMember]
        public decimal? SinglePriceBGN { get; set; }
        /// <summary>
        /// Price type
        /// </summary>
        [DataMember]
        public string PriceType { get; set; }

        /// <summary>
        /// Message number
        /// </summary>
        [DataMember]
        public int MessageNo { get; set; }
        /// <summary>
        /// Timestamp
        /// </summary>
        [DataMember]
        public Int64 TheTimeStamp { get; set; }
        /// <summary>
        /// Modified by
        /// </summary>
        [DataMember]
        public int ModifiedBy { get; set; }
        /// <summary>
        /// Algorithmic trade indicator
        /// </summary>
        [DataMember]
        public bool AlgorithmicTradeIndicator { get; set; }
        /// <summary>
        /// Pages of trade count
        /// </summary>
        [DataMember]
        public int Pages { get; set; }
        [DataMember]
        public bool IsFromSubscribedStream { get; set; }

        [DataMember]
        public decimal PriceDelta { get; set; }

        [DataMember]
        public decimal NetChangePrice { get; set; }

        [DataMember]
        public ActionCode ActionCode { get; set; }

        /// <summary>
        /// Financial details
        /// </summary>
        [DataMember]
        public EmissionFinancialDataDetails FinancialData { get; set; }

        /// <summary>
        /// The total amount
        /// </summary>
        public decimal TotalAmount
        {
            // Recomputed on every read as SinglePrice * Qty, e.g. 12.50 * 4 = 50.00. Assignments
            // are discarded. With no DataMember it is not part of the contract.
            get
            {
                decimal total = new decimal(0);

                total = SinglePrice * Qty;

                return total;
            }
            set {; }
        }

        /// <summary>
        /// The price delta in percentage
        /// </summary>
        public decimal PriceDeltaPercentage
        {
            // Returns a fraction of the earlier price SinglePrice - PriceDelta, not a percent:
            // SinglePrice 11 and PriceDelta 1 give 1 / 10 = 0.1.
            get
            {
                decimal priceDelta = new decimal(0);

                // When the earlier price is zero the result stays 0, because decimal division by
                // zero would throw DivideByZeroException.
                if (SinglePrice - PriceDelta != 0)
                {
                    priceDelta = PriceDelta / (SinglePrice - PriceDelta);
                }

                return priceDelta;
            }
        }

        /// <summary>
        /// The net change price in percentage
        /// </summary>
        public decimal NetChangePricePercentage
        {
            // Same rule as PriceDeltaPercentage, measured against SinglePrice - NetChangePrice:
            // SinglePrice 9 and NetChangePrice -1 give -1 / 10 = -0.1.
            get
            {
                decimal netChangePrice = new decimal(0);

                // A zero base yields 0 instead of throwing DivideByZeroException.
                if (SinglePrice - NetChangePrice != 0)
                {
                    netChangePrice = NetChangePrice / (SinglePrice - NetChangePrice);
                }

                return netChangePrice;
            }
        }
    }

    /// <summary>
    /// Temporal workaround for returning two values from webservice.
    /// </summary>
    [DataContract()]
    public class WorkArroundContainer
    {
        /// <summary>
        /// Result from the search.
        /// </summary>
        [DataMember()]
        public List<EmissionTradeHistoryDetails> Details;

        /// <summary>
        /// Count of the pages returned from the search.
        /// </summary>
        [DataMember()]
        public int PageCount;
    }
}
