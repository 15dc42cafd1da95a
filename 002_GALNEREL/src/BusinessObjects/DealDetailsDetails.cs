using System;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    /// <summary>
    /// Holds a deal's flags, agents, quotes, prices, VAT, commission, comment, zone and audit
    /// fields as plain auto-properties with no logic and no serialization attributes, so unlike the
    /// neighbouring business objects it is not a data contract.
    /// </summary>
    public class DealDetailsDetails
    {
        public int DealId { get; set; }
        public int ParentId { get; set; }
        public bool IsClient { get; set; }
        public decimal BSEcommission { get; set; }

        public bool IsCross { get; set; }
        public bool IsCobos { get; set; }
        public bool IsCustodian { get; set; }
        public bool IsPortfolio { get; set; }
        public bool IsValid { get; set; }
        public int DeliveryId { get; set; }
        public bool ManualCommision { get; set; }
        public bool Block { get; set; }
        public decimal VAT { get; set; }
        public string MarketSegment { get; set; }
        public int InitialAgent { get; set; }
        public int FinalAgent { get; set; }
        public string InitQuote { get; set; }
        public string ConfQuote { get; set; }
        public decimal CleanPrice { get; set; }
        public string Comment { get; set; }
        public bool Repo { get; set; }
        /// <summary>
        /// Date and time are kept in two separate DateTime properties and nothing here combines
        /// them, so a caller needing the moment must read both.
        /// </summary>
        public DateTime _date { get; set; }
        public DateTime _time { get; set; }
        public string Zone { get; set; }
        public bool IsSplit { get; set; }


        public long TheTimeStamp { get; set; }
        public int ModifiedBy { get; set; }

    }
}
