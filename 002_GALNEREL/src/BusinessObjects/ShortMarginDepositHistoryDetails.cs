using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    /// <summary>
    /// Details for Short Margin Deposit History.
    /// </summary>
    [DataContract(Namespace = "http://veldetec.bg/GALNEREL")]
    public class ShortMarginDepositHistoryDetails
    {
        /// <summary>
        /// ID
        /// </summary>
        [DataMember]
        public int ID { get; set; }
        /// <summary>
        /// Short Margin ID
        /// </summary>
        [DataMember]
        public int ShortMarginID { get; set; }
        /// <summary>
        /// Calculation Date
        /// </summary>
        [DataMember]
        public DateTime CalculationDate { get; set; }
        /// <summary>
        /// Market Value
        /// </summary>
        [DataMember]
        public decimal MarketValue { get; set; }
        /// <summary>
        /// Surplus
        /// </summary>
        [DataMember]
        public decimal Surplus { get; set; }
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
    }
}
