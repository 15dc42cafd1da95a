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
        private int this_PortfolioID;
        /// <summary>
        /// Unique id of the Portfolio.
        /// </summary>
        [DataMember]
        public int PortfolioID
        {
            get { return this_PortfolioID; }
            set { this_PortfolioID = value; }
        }

        private int this_UserPortfolioID;
        /// <summary>
        /// Investor id of the Portfolio.
        /// </summary>
        [DataMember]
        public int UserPortfolioID // UD-72145
        {
            get { return this_UserPortfolioID; }
            set { this_UserPortfolioID = value; }
        }

        private int this_EmissionID;
        /// <summary>
        /// Emission id the Portfolio.
        /// </summary>
        [DataMember]
        public int EmissionID
        {
            get { return this_EmissionID; }
            set { this_EmissionID = value; }
        }

        private int? this_PortfolioQty;
        /// <summary>
        /// Portfolio quantity.
        /// </summary>
        [DataMember]
        public int? PortfolioQty
        {
            get { return this_PortfolioQty; }
            set { this_PortfolioQty = value; }
        }

        private int? this_PortfolioVirtualQty;
        /// <summary>
        ///  Portfolio virtual quantity.
        /// </summary>
        [DataMember]
        public int? PortfolioVirtualQty
        {
            get { return this_PortfolioVirtualQty; }
            set { this_PortfolioVirtualQty = value; }
        }

        private int? this_BlockedQty;
        /// <summary>
        /// Blocked quantity.
        /// </summary>
        [DataMember]
        public int? BlockedQty
        {
            get { return this_BlockedQty; }
            set { this_BlockedQty = value; }
        }

        private int? this_BlockedMarginQty;
        /// <summary>
        /// Blocked margin quantity.
        /// </summary>
        [DataMember]
        public int? BlockedMarginQty
        {
            get { return this_BlockedMarginQty; }
            set { this_BlockedMarginQty = value; }
        }

        private int? this_BlockedShortQty;
        /// <summary>
        /// Blocked short quantity.
        /// </summary>
        [DataMember]
        public int? BlockedShortQty
        {
            get { return this_BlockedShortQty; }
            set { this_BlockedShortQty = value; }
        }

        private decimal? this_PortfolioAvgPrice;
        /// <summary>
        /// Portfolio average price.
        /// </summary>
        [DataMember]
        public decimal? PortfolioAvgPrice
        {
            get { return this_PortfolioAvgPrice; }
            set { this_PortfolioAvgPrice = value; }
        }

        private decimal? this_PortfolioAvgMarginPrice;
        /// <summary>
        /// Portfolio average margin price.
        /// </summary>
        [DataMember]
        public decimal? PortfolioAvgMarginPrice
        {
            get { return this_PortfolioAvgMarginPrice; }
            set { this_PortfolioAvgMarginPrice = value; }
        }

        private decimal? this_PortfolioAvgShortPrice;
        /// <summary>
        /// Portfolio average short price.
        /// </summary>
        [DataMember]
        public decimal? PortfolioAvgShortPrice
        {
            get { return this_PortfolioAvgShortPrice; }
            set { this_PortfolioAvgShortPrice = value; }
        }

        private int? this_ShortQty;
        /// <summary>
        /// Short selling quantity.
        /// </summary>
        [DataMember]
        public int? ShortQty
        {
            get { return this_ShortQty; }
            set { this_ShortQty = value; }
        }

        private int? this_ShortVirtualQty;
        /// <summary>
        /// Short selling virtual quantity.
        /// </summary>
        [DataMember]
        public int? ShortVirtualQty
        {
            get { return this_ShortVirtualQty; }
            set { this_ShortVirtualQty = value; }
        }

        private int? this_MarginQty;
        /// <summary>
        /// Margin quantity.
        /// </summary>
        [DataMember]
        public int? MarginQty
        {
            get { return this_MarginQty; }
            set { this_MarginQty = value; }
        }

        private int? this_MarginVirtualQty;
        /// <summary>
        ///  Margin virtual quantity.
        /// </summary>
        [DataMember]
        public int? MarginVirtualQty
        {
            get { return this_MarginVirtualQty; }
            set { this_MarginVirtualQty = value; }
        }

        private long this_TheTimeStamp;
        /// <summary>
        /// The last time when the record has been changed.
        /// </summary>
        [DataMember]
        public long TheTimeStamp
        {
            get { return this_TheTimeStamp; }
            set { this_TheTimeStamp = value; }
        }

        private int this_ModifiedBy;
        /// <summary>
        /// Last modifier.
        /// </summary>
        [DataMember]
        public int ModifiedBy
        {
            get { return this_ModifiedBy; }
            set { this_ModifiedBy = value; }
        }

        private decimal this_LastEmissionPrice;
        /// <summary>
        /// Last emission price.
        /// </summary>
        [DataMember]
        public decimal LastEmissionPrice
        {
            get { return this_LastEmissionPrice; }
            set { this_LastEmissionPrice = value; }
        }

        private decimal this_MarginPercentageMarketWeight;
        /// <summary>
        /// Market value percentage of margin qty to total qty.
        /// </summary>
        [DataMember]
        public decimal MarginPercentageMarketWeight
        {
            get { return this_MarginPercentageMarketWeight; }
            set { this_MarginPercentageMarketWeight = value; }
        }

        private decimal this_ShortPercentageMarketWeight;
        /// <summary>
        /// Market value percentage of short qty to total qty.
        /// </summary>
        [DataMember]
        public decimal ShortPercentageMarketWeight
        {
            get { return this_ShortPercentageMarketWeight; }
            set { this_ShortPercentageMarketWeight = value; }
        }

        private int this_UserID;
        /// <summary>
        /// UserID
        /// </summary>
        [DataMember]
        public int UserID
        {
            get { return this_UserID; }
            set { this_UserID = value; }
        }

        /// <summary>
        /// Copies the current instance of the PortfolioDetails object.
        /// </summary>
        /// <returns>The new instance PortfolioDetails object.</returns>
        public PortfolioDetails Copy()
        {
            return (PortfolioDetails)this.MemberwiseClone();
        }

        /// <summary>
        /// Calculates the portfolio price and qty based on the passed deal details.
        /// </summary>
        /// <param name="dd">Deal details.</param>
        public void CalculatePortfolioAveragePrices(DealDetails dd)
        {
            decimal result = 0;

            try
            {
                if (dd == null)
                {
                    return;
                }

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
                switch (dd.TradeType)
                {
                    case TradeType.BUY:
                        if (this.PortfolioAvgPrice.HasValue)
                        {
                            portfolioQty = this.PortfolioQty + this.PortfolioVirtualQty;

                            result = Convert.ToDecimal((this.PortfolioAvgPrice * portfolioQty) + (dd.SinglePrice * dd.DealQty)) / (portfolioQty + dd.DealQty).Value;
                        }
                        else
                        {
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
                            result = Math.Abs(Convert.ToDecimal((this.PortfolioAvgShortPrice * this.ShortQty) - (dd.SinglePrice * dd.DealQty))) / Math.Abs((decimal)(this.ShortQty - dd.DealQty).Value);
                        }
                        else
                        {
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
                if (this.PortfolioQty.HasValue)
                {
                    marketValue = this.PortfolioQty.Value * this.LastEmissionPrice;
                }

                return marketValue;
            }
        }
    }
}
