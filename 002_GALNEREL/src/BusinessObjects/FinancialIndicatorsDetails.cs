/*
 * A data contract carrying one emission's financial figures and its list of historical
 * coefficients, serialized under the namespace given on the class attribute. Every member is a
 * data member, and most figures are nullable, so an absent value travels as null instead of zero.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    /// <summary>
    /// Set of financial indicators and historical coifficients for certain emission
    /// </summary>
    [DataContract(Namespace = "http://veldetec.bg/GALNEREL")]
    public class FinancialIndicatorsDetails
    {
        /// <summary>
        /// EmissionID is a plain int, so a record whose identifier was never set arrives as zero,
        /// not null.
        /// </summary>
        [DataMember]
        public int EmissionID { get; set; }
        [DataMember]
        public DateTime? AccountDate { get; set; }
        [DataMember]
        public decimal? LastTradePrice { get; set; }
        [DataMember]
        public int? Shares { get; set; }
        [DataMember]
        public decimal? MarketCapitalization { get; set; }
        [DataMember]
        public decimal? PE { get; set; }
        [DataMember]
        public decimal? PS { get; set; }
        [DataMember]
        public decimal? PB { get; set; }
        [DataMember]
        public decimal? ROE { get; set; }
        [DataMember]
        public decimal? ROA { get; set; }
        [DataMember]
        public decimal? DebtEquity { get; set; }
        [DataMember]
        public decimal? CurrentRatio { get; set; }
        [DataMember]
        public decimal? EBITDAMargin { get; set; }
        [DataMember]
        public decimal? NetIncomeMargin { get; set; }
        [DataMember]
        public decimal? EBITDAYTD { get; set; }
        [DataMember]
        public decimal? NetIncomeYTD { get; set; }
        [DataMember]
        public decimal? EPSTTM { get; set; }
        [DataMember]
        public decimal? Revenue { get; set; }
        /// <summary>
        /// This is non-nullable like ModifiedBy, so it serializes as zero when never assigned,
        /// unlike the nullable figures above.
        /// </summary>
        [DataMember]
        public Int64 TheTimeStamp { get; set; }
        [DataMember]
        public int ModifiedBy { get; set; }
        [DataMember]
        public string EmissionName { get; set; }
        [DataMember]
        public string EmissionCode { get; set; }
        [DataMember]
        public string XetraCode { get; set; }
        /// <summary>
        /// No constructor creates this list, so it stays null unless assigned; check for null
        /// before iterating.
        /// </summary>
        [DataMember]
        public List<EmissionHistoricalCoefficientsDetails> HistoricalCoefficients { get; set; }
    }

}
