/*
 * Carries one emission's full settings as a WCF data contract: identifiers, price limits for
 * continuous and auction trading, codes, order-type permissions with their minimum quantities,
 * translations, and nested margin, short, price-range and liquidity-band data.
 * DataContractSerializer writes each property marked [DataMember] under the property's own name in
 * the explicit namespace. Renaming such a property or changing the namespace therefore changes the
 * wire contract for both sides. Nothing is initialised, so reference members arrive null and
 * numbers zero unless the sender sets them.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    /// <summary>
    /// No member sets an Order, so DataContractSerializer emits the members alphabetically, and
    /// moving properties within the class does not change the serialized layout.
    /// </summary>
    [DataContract(Namespace = "http://trading.example/GALNEREL")]
    public class EmissionDetails
    {
        [DataMember]
        public int EmissionID { get; set; }
        [DataMember]
        public int ServiceID { get; set; }
        [DataMember]
        public int SegmentID { get; set; }
        [DataMember]
        public string CtrlSegCode { get; set; }
        [DataMember]
        public string InstrumentGroupCode { get; set; }
        [DataMember]
        public int CurrencyID { get; set; }
        [DataMember]
        public int EmissionTypeID { get; set; }
        [DataMember]
        public decimal MinPrice { get; set; }
        [DataMember]
        public decimal MaxPrice { get; set; }
        [DataMember]
        public decimal MinAuctionPrice { get; set; }
        [DataMember]
        public decimal MaxAuctionPrice { get; set; }
        [DataMember]
        public string EmissionName { get; set; }
        [DataMember]
        public string EmissionCode { get; set; }
        [DataMember]
        public string XetraCode { get; set; }
        [DataMember]
        public string ISIN { get; set; }
        /// <summary>
        /// Nullable members such as this one, LiquidityBandId, BondFactor and XETRAId can carry
        /// null, which the plain int and decimal members cannot, so readers must check HasValue
        /// before use.
        /// </summary>
        [DataMember]
        public Nullable<int> InstrSetId { get; set; }
        [DataMember]
        public decimal NominalValue { get; set; }
        [DataMember]
        public int TotalShares { get; set; }
        [DataMember]
        public int Lots { get; set; }
        [DataMember]
        public string EmissionDescription { get; set; }
        /// <summary>
        /// The order-type flags default to false, so a newly built instance permits none of these
        /// order types until each flag is set.
        /// </summary>
        [DataMember]
        public bool IsTradedInXETRA { get; set; }
        [DataMember]
        public bool IsLimitOrderAllowed { get; set; }
        [DataMember]
        public bool IsMarketOrderAllowed { get; set; }
        [DataMember]
        public bool IsMarketToLimitOrderAllowed { get; set; }
        [DataMember]
        public bool IsIcebergOrderAllowed { get; set; }
        [DataMember]
        public bool IsMidpointOrderAllowed { get; set; }
        [DataMember]
        public bool IsDiscretionaryOrderAllowed { get; set; }
        [DataMember]
        public bool IsHiddenOrderAllowed { get; set; }
        [DataMember]
        public int MinOrderQty { get; set; }
        [DataMember]
        public int MinIcebergQty { get; set; }
        [DataMember]
        public int MinPeakSizeQty { get; set; }
        [DataMember]
        public int MinMidpointOrderQty { get; set; }
        [DataMember]
        public int MinHiddenOrderQty { get; set; }
        [DataMember]
        public long TheTimeStamp { get; set; }
        [DataMember]
        public int ModifiedBy { get; set; }
        [DataMember]
        public Nullable<int> LiquidityBandId { get; set; }
        [DataMember]
        public decimal IceBergTotalValue { get; set; }
        [DataMember]
        public TranslationDetails EmissionTranslationBG { get; set; }
        [DataMember]
        public TranslationDetails EmissionTranslationEN { get; set; }
        [DataMember]
        public Nullable<decimal> BondFactor { get; set; }
        [DataMember]
        public int Pages { get; set; }
        /// <summary>
        /// TypeDetails lacks [DataMember], so it is not serialized: it exists only in the process
        /// that assigns it and is null on the receiving side.
        /// </summary>
        public EmissionTypeDetails TypeDetails { get; set; }
        [DataMember]
        public EmissionMarginSettingsDetails EmissionMarginSettings { get; set; }
        [DataMember]
        public EmissionShortSettingsDetails EmissionShortSettings { get; set; }
        [DataMember]
        public List<PriceRangeDetails> PriceRanges { get; set; }
        [DataMember]
        public List<LiquidityBandPriceMapDetails> LiquidityMaps { get; set; }
        [DataMember]
        public Nullable<int> XETRAId { get; set; }

        /// <summary>
        /// DataContractSerializer does not run this constructor when deserializing, so any
        /// initialisation added here would not apply to received instances.
        /// </summary>
        public EmissionDetails()
        {
        }
    }
}
