using System;
using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    /// <summary>
    /// Portfolio details business object.
    /// </summary>
    [DataContract(Namespace = "http://vendor.example/Trading")]
    public class PortfolioDetails
    {
        private int _portfolioID;
        /// <summary>
        /// Unique id of the Portfolio.
        /// </summary>
        [DataMember]
        public int PortfolioID
        {
            get { return _portfolioID; }
            set { _portfolioID = value; }
        }

        private int _userPortfolioID;
        /// <summary>
        /// Investor id of the Portfolio.
        /// </summary>
        [DataMember]
        public int UserPortfolioID // UD-72145
        {
            get { return _userPortfolioID; }
            set { _userPortfolioID = value; }
        }

        private int _emissionID;
        /// <summary>
        /// Emission id the Portfolio.
        /// </summary>
        [DataMember]
        public int EmissionID
        {
            get { return _emissionID; }
            set { _emissionID = value; }
        }

        private int? _portfolioQty;
        /// <summary>
        /// Portfolio quantity.
        /// </summary>
        [DataMember]
        public int? PortfolioQty
        {
            get { return _portfolioQty; }
            set { _portfolioQty = value; }
        }

        private int? _portfolioVirtualQty;
        /// <summary>
        ///  Portfolio virtual quantity.
        /// </summary>
        [DataMember]
        public int? PortfolioVirtualQty
        {
            get { return _portfolioVirtualQty; }
            set { _portfolioVirtualQty = value; }
        }

        private int? _blockedQty;
        /// <summary>
        /// Blocked quantity.
        /// </summary>
        [DataMember]
        public int? BlockedQty
        {
            get { return _blockedQty; }
            set { _blockedQty = value; }
        }

        private int? _blockedMarginQty;
        /// <summary>
        /// Blocked margin quantity.
        /// </summary>
        [DataMember]
        public int? BlockedMarginQty
        {
            get { return _blockedMarginQty; }
            set { _blockedMarginQty = value; }
        }

        private int? _blockedShortQty;
        /// <summary>
        /// Blocked short quantity.
        /// </summary>
        [DataMember]
        public int? BlockedShortQty
        {
            get { return _blockedShortQty; }
            set { _blockedShortQty = value; }
        }

        private decimal? _portfolioAvgPrice;
        /// <summary>
        /// Portfolio average price.
        /// </summary>
        [DataMember]
        public decimal? PortfolioAvgPrice
        {
            get { return _portfolioAvgPrice; }
            set { _portfolioAvgPrice = value; }
        }

        private decimal? _portfolioAvgMarginPrice;
        /// <summary>
        /// Portfolio average margin price.
        /// </summary>
        [DataMember]
        public decimal? PortfolioAvgMarginPrice
        {
            get { return _portfolioAvgMarginPrice; }
            set { _portfolioAvgMarginPrice = value; }
        }

        private decimal? _portfolioAvgShortPrice;
        /// <summary>
        /// Portfolio average short price.
        /// </summary>
        [DataMember]
        public decimal? PortfolioAvgShortPrice
        {
            get { return _portfolioAvgShortPrice; }
            set { _portfolioAvgShortPrice = value; }
        }

        private int? _shortQty;
        /// <summary>
        /// Short selling quantity.
        /// </summary>
        [DataMember]
        public int? ShortQty
        {
            get { return _shortQty; }
            set { _shortQty = value; }
        }

        private int? _shortVirtualQty;
        /// <summary>
        /// Short selling virtual quantity.
        /// </summary>
        [DataMember]
        public int? ShortVirtualQty
        {
            get { return _shortVirtualQty; }
            set { _shortVirtualQty = value; }
        }

        private int? _marginQty;
        /// <summary>
        /// Margin quantity.
        /// </summary>
        [DataMember]
        public int? MarginQty
        {
            get { return _marginQty; }
            set { _marginQty = value; }
        }

        private int? _marginVirtualQty;
        /// <summary>
        ///  Margin virtual quantity.
        /// </summary>
        [DataMember]
        public int? MarginVirtualQty
        {
            get { return _marginVirtualQty; }
            set { _marginVirtualQty = value; }
        }

        private long _theTimeStamp;
        /// <summary>
        /// The last time when the record has been changed.
        /// </summary>
        [DataMember]
        public long TheTimeStamp
        {
            get { return _theTimeStamp; }
            set { _theTimeStamp = value; }
        }

        private int _modifiedBy;
        /// <summary>
        /// Last modifier.
        /// </summary>
        [DataMember]
        public int ModifiedBy
        {
            get { return _modifiedBy; }
            set { _modifiedBy = value; }
        }

        private decimal _lastEmissionPrice;
        /// <summary>
        /// Last emission price.
        /// </summary>
        [DataMember]
        public decimal LastEmissionPrice
        {
            get { return _lastEmissionPrice; }
            set { _lastEmissionPrice = value; }
        }

        /// <summary>
        /// This is used as a percentage on a 0–100 scale.
        /// UserDetails.GetMarketValueOfShortMarginShares multiplies by it and divides by 100.
        /// </summary>
        private decimal _marginPercentageMarketWeight;
        /// <summary>
        /// Market value percentage of margin qty to total qty.
        /// </summary>
        [DataMember]
        public decimal MarginPercentageMarketWeight
        {
            get { return _marginPercentageMarketWeight; }
            set { _marginPercentageMarketWeight = value; }
        }

        private decimal _shortPercentageMarketWeight;
        /// <summary>
        /// Market value percentage of short qty to total qty.
        /// </summary>
        [DataMember]
        public decimal ShortPercentageMarketWeight
        {
            get { return _shortPercentageMarketWeight; }
            set { _shortPercentageMarketWeight = value; }
        }

        private int _userID;
        /// <summary>
        /// UserID
        /// </summary>
        [DataMember]
        public int UserID
        {
            get { return _userID; }
            set { _userID = value; }
        }

        /// <summary>
        /// Copies the current instance of the PortfolioDetails object.
        /// </summary>
        /// <returns>The new instance PortfolioDetails object.</returns>
        public PortfolioDetails Copy()
        {
            // MemberwiseClone gives a shallow copy. Every field here is a value type or a nullable
            // value type, so the copy shares no mutable state with the source.
            return (PortfolioDetails)this.MemberwiseClone();
        }

        /// <summary>
        /// Calculates the portfolio price and qty based on the passed deal details.
        /// </summary>
        /// <param name="dd">Deal details.</param>
        public void CalculatePortfolioAveragePrices(DealDetails dd)
        {
            decimal result = 0;

            // Any exception raised during the calculation is discarded. Fields already written,
            // such as the null quantities set to 0 below, keep their new values.
            try
            {
                // A null deal returns before anything changes, so null quantities stay null.
                if (dd == null)
                {
                    return;
                }

                // Null quantities become 0 before any arithmetic, for every trade type, including
                // those that change no price. Nullable arithmetic with a null operand yields null,
                // and .Value on that null would throw.
                if (!this.PortfolioQty.HasValue)
                {
                    this.PortfolioQty = 0;
                }

                if (!this.PortfolioVirtualQty.HasValue)
                {
                    this.PortfolioVirtualQty = 0;
                }

                if (!this.MarginQty.HasValue)
                {
                    this.MarginQty = 0;
                }

                if (!this.MarginVirtualQty.HasValue)
                {
                    this.MarginVirtualQty = 0;
                }

                if (!this.ShortQty.HasValue)
                {
                    this.ShortQty = 0;
                }

                if (!this.ShortVirtualQty.HasValue)
                {
                    this.ShortVirtualQty = 0;
                }

                int? portfolioQty;
                // Trade types not listed in this switch leave every price unchanged.
                switch (dd.TradeType)
                {
                    case TradeType.BUY:
                        if (this.PortfolioAvgPrice.HasValue)
                        {
                            // The weighted average counts real plus virtual quantity. Example: an
                            // average of 10 on 100 held plus 0 virtual, then a buy of 50 at 13,
                            // gives (1000 + 650) / 150 = 11.
                            portfolioQty = this.PortfolioQty + this.PortfolioVirtualQty;

                            // If the held total plus DealQty is 0, the decimal division throws.
                            // The catch discards it and PortfolioAvgPrice keeps its old value.
                            result = Convert.ToDecimal((this.PortfolioAvgPrice * portfolioQty) + (dd.SinglePrice * dd.DealQty)) / (portfolioQty + dd.DealQty).Value;
                        }
                        else
                        {
                            // With no previous average, the deal price is taken as the new
                            // average.
                            result = dd.SinglePrice;
                        }
                        this.PortfolioAvgPrice = result;
                        break;
                    case TradeType.SELL:
                        // Should update the gain/loss. The gain/loss in nominal changes for valid deals. UD-17811
                        // Not needed to do anything here. What UD says will be handled by the portfolio properties in a dynamic way.
                        break;
                    case TradeType.BUYMARGIN:
                        if (this.PortfolioAvgMarginPrice.HasValue)
                        {
                            // Only MarginQty is weighted here; MarginVirtualQty is not included.
                            // Example: an average of 20 on 40, then a buy of 10 at 25, gives (800
                            // + 250) / 50 = 21.
                            result = Convert.ToDecimal((this.PortfolioAvgMarginPrice * this.MarginQty) + (dd.SinglePrice * dd.DealQty)) / (this.MarginQty + dd.DealQty).Value;
                        }
                        else
                        {
                            result = dd.SinglePrice;
                        }
                        this.PortfolioAvgMarginPrice = result;
                        break;
                    case TradeType.SELLMARGIN:
                        // Should update the gain/loss. The gain/loss in nominal changes for valid deals. UD-17811
                        // Not needed to do anything here. What UD says will be handled by the portfolio properties in a dynamic way.
                        break;
                    case TradeType.COVERBUY:
                        // Should update the gain/loss. The gain/loss in nominal changes for valid deals. UD-17875
                        // Not needed to do anything here. What UD says will be handled by the portfolio properties in a dynamic way.
                        break;
                    case TradeType.SELLSHORT:
                        if (this.PortfolioAvgShortPrice.HasValue)
                        {
                            // Example: an average of 8 with ShortQty -100, then a deal of 50 at
                            // 10, gives |-800 - 500| / |-150| = 8.67. When ShortQty equals DealQty
                            // the divisor is 0, the division throws and the old average stays.
                            result = Math.Abs(Convert.ToDecimal((this.PortfolioAvgShortPrice * this.ShortQty) - (dd.SinglePrice * dd.DealQty))) / Math.Abs((decimal)(this.ShortQty - dd.DealQty).Value);
                        }
                        else
                        {
                            // With no previous short average, the deal price is taken as the new
                            // average.
                            result = dd.SinglePrice;
                        }
                        this.PortfolioAvgShortPrice = result;
                        break;
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Total Qty(Portfolio+Virt)
        /// </summary>
        public decimal? PortfolioQtyTotal
        {
            get
            {
                // The total is null only when both parts are null; a single null part counts as 0.
                // Example: 100 and null give 100.
                decimal? portfolioQtyTotal = null;

                if (this.PortfolioQty.HasValue || this.PortfolioVirtualQty.HasValue)
                {
                    portfolioQtyTotal = 0;
                    if (this.PortfolioQty.HasValue)
                        portfolioQtyTotal = portfolioQtyTotal + this.PortfolioQty.Value;

                    if (this.PortfolioVirtualQty.HasValue)
                        portfolioQtyTotal = portfolioQtyTotal + this.PortfolioVirtualQty.Value;
                }

                return portfolioQtyTotal;
            }
        }

        /// <summary>
        /// Total Margin Qty(Margin + Margin Virt)
        /// </summary>
        public decimal? MarginQtyTotal
        {
            get
            {
                // Null only when both margin parts are null; otherwise the missing part counts as
                // 0.
                decimal? marginQtyTotal = null;

                if (this.MarginQty.HasValue || this.MarginVirtualQty.HasValue)
                {
                    marginQtyTotal = 0;
                    if (this.MarginQty.HasValue)
                        marginQtyTotal = marginQtyTotal + this.MarginQty.Value;

                    if (this.MarginVirtualQty.HasValue)
                        marginQtyTotal = marginQtyTotal + this.MarginVirtualQty.Value;
                }

                return marginQtyTotal;
            }
        }

        /// <summary>
        /// Total Short Qty(Short + Short Virt)
        /// </summary>
        public decimal? ShortQtyTotal
        {
            get
            {
                // Null only when both short parts are null; otherwise the missing part counts as
                // 0.
                decimal? shortQtyTotal = null;

                if (this.ShortQty.HasValue || this.ShortVirtualQty.HasValue)
                {
                    shortQtyTotal = 0;
                    if (this.ShortQty.HasValue)
                        shortQtyTotal = shortQtyTotal + this.ShortQty.Value;

                    if (this.ShortVirtualQty.HasValue)
                        shortQtyTotal = shortQtyTotal + this.ShortVirtualQty.Value;
                }

                return shortQtyTotal;
            }
        }

        /// <summary>
        /// Gain/Loss
        /// </summary>
        public decimal GainLoss
        {
            get
            {
                decimal gainLoss = 0;
                // Uses PortfolioQty only, excluding virtual quantity. Gives 0 when the quantity or
                // the average is missing. Example: 100 × (12 - 11) = 100.
                if (this.PortfolioQty.HasValue && this.PortfolioAvgPrice.HasValue)
                {
                    gainLoss = this.PortfolioQty.Value * (this.LastEmissionPrice - this.PortfolioAvgPrice.Value);
                }

                return gainLoss;
            }
        }

        /// <summary>
        /// Total Value
        /// </summary>
        public decimal TotalValue
        {
            get
            {
                decimal totalValue = 0;
                // This is value at cost (quantity times average price), and virtual quantity is
                // excluded.
                if (this.PortfolioQty.HasValue && this.PortfolioAvgPrice.HasValue)
                {
                    totalValue = this.PortfolioQty.Value * this.PortfolioAvgPrice.Value;
                }

                return totalValue;
            }
        }

        /// <summary>
        /// Market Value
        /// </summary>
        public decimal MarketValue
        {
            get
            {
                decimal marketValue = 0;
                // Needs only the quantity because LastEmissionPrice is not nullable. An unset
                // price gives 0.
                if (this.PortfolioQty.HasValue)
                {
                    marketValue = this.PortfolioQty.Value * this.LastEmissionPrice;
                }

                return marketValue;
            }
        }
    }
}
