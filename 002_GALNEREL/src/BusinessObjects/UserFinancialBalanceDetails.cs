using System;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    /// <summary>
    /// Balances derived from one UserFinancialDataDetails record. Every amount starts at zero, and
    /// source values that are null leave their amount at zero.
    /// </summary>
    public class UserFinancialBalanceDetails
    {
        private decimal _realBalance=0;
        /// <summary>
        /// Real Balance 
        /// </summary>
        public decimal RealBalance
        {
            get { return _realBalance; }
            set { _realBalance = value; }
        }

        private decimal _virtualBalance = 0;
        /// <summary>
        /// Virtual Balance
        /// </summary>
        public decimal VirtualBalance
        {
            get { return _virtualBalance; }
            set { _virtualBalance = value; }
        }

        private decimal _moneyInDeals = 0;
        /// <summary>
        /// Money In Deals
        /// </summary>
        public decimal MoneyInDeals
        {
            get { return _moneyInDeals; }
            set { _moneyInDeals = value; }
        }

        private decimal _orderFreeMoney = 0;
        /// <summary>
        /// Order Free Money
        /// </summary>
        public decimal OrderFreeMoney
        {
            get { return _orderFreeMoney; }
            set { _orderFreeMoney = value; }
        }

        private decimal _transactionFreeMoney = 0;
        /// <summary>
        /// Transaction Free Money
        /// </summary>
        public decimal TransactionFreeMoney
        {
            get { return _transactionFreeMoney; }
            set { _transactionFreeMoney = value; }
        }

        private decimal _buyOrders = 0;
        /// <summary>
        /// Buy Orders
        /// </summary>
        public decimal BuyOrders
        {
            get { return _buyOrders; }
            set { _buyOrders = value; }
        }

        private decimal _buyDeals = 0;
        /// <summary>
        /// Buy Deals
        /// </summary>
        public decimal BuyDeals
        {
            get { return _buyDeals; }
            set { _buyDeals = value; }
        }

        private decimal _sellDeals = 0;
        /// <summary>
        /// Sell Deals
        /// </summary>
        public decimal SellDeals
        {
            get { return _sellDeals; }
            set { _sellDeals = value; }
        }

        private decimal _shortLoan = 0;
        /// <summary>
        /// ShortLoan
        /// </summary>
        public decimal ShortLoan
        {
            get { return _shortLoan; }
            set { _shortLoan = value; }
        }

        private decimal _shortDeposit = 0;
        /// <summary>
        /// ShortDeposit
        /// </summary>
        public decimal ShortDeposit
        {
            get { return _shortDeposit; }
            set { _shortDeposit = value; }
        }

        private decimal _shortMoney = 0;
        /// <summary>
        /// ShortMoney
        /// </summary>
        public decimal ShortMoney
        {
            get { return _shortMoney; }
            set { _shortMoney = value; }
        }

        private decimal _shortOrders = 0;
        /// <summary>
        /// ShortOrders
        /// </summary>
        public decimal ShortOrders
        {
            get { return _shortOrders; }
            set { _shortOrders = value; }
        }

        private decimal _shortMoneyUnSettled = 0;
        /// <summary>
        /// ShortMoneyUnSettled
        /// </summary>
        public decimal ShortMoneyUnSettled
        {
            get { return _shortMoneyUnSettled; }
            set { _shortMoneyUnSettled = value; }
        }

        private decimal _marginLoan = 0;
        /// <summary>
        /// MarginLoan
        /// </summary>
        public decimal MarginLoan
        {
            get { return _marginLoan; }
            set { _marginLoan = value; }
        }

        private decimal _marginMoneyUnSettled = 0;
        /// <summary>
        /// MarginMoneyUnSettled
        /// </summary>
        public decimal MarginMoneyUnSettled
        {
            get { return _marginMoneyUnSettled; }
            set { _marginMoneyUnSettled = value; }
        }

        private decimal _marginDeposit = 0;
        /// <summary>
        /// MarginDeposit
        /// </summary>
        public decimal MarginDeposit
        {
            get { return _marginDeposit; }
            set { _marginDeposit = value; }
        }

        private decimal _marginMoney = 0;
        /// <summary>
        /// MarginMoney
        /// </summary>
        public decimal MarginMoney
        {
            get { return _marginMoney; }
            set { _marginMoney = value; }
        }

        private decimal _marginOrders = 0;
        /// <summary>
        /// MarginOrders
        /// </summary>
        public decimal MarginOrders
        {
            get { return _marginOrders; }
            set { _marginOrders = value; }
        }

        #region Construct
        /// <summary>
        /// Private, so an instance can only be built from source data through the other
        /// constructor.
        /// </summary>
        private UserFinancialBalanceDetails()
        { }

        public UserFinancialBalanceDetails(UserFinancialDataDetails aFinDataDetails)
        {
            // BuyDeals and SellDeals must be filled before the derived amounts below. A null
            // source value leaves zero.
            if (aFinDataDetails.CashVirtualDebit != null)
                BuyDeals = (decimal)aFinDataDetails.CashVirtualDebit;
            if (aFinDataDetails.CashVirtualCredit != null)
                SellDeals = (decimal)aFinDataDetails.CashVirtualCredit;
            // The names cross here: CashCredit feeds BuyOrders and CashDebit feeds RealBalance.
            this.BuyOrders = aFinDataDetails.CashCredit;
            this.RealBalance = aFinDataDetails.CashDebit;
            // The order matters because each line reads values set above it. For example, with
            // CashDebit 1000, CashVirtualCredit 200, CashVirtualDebit 500 and CashCredit 100:
            // MoneyInDeals = -300, VirtualBalance = 700, OrderFreeMoney = 600,
            // TransactionFreeMoney = 500.
            this.MoneyInDeals = SellDeals - BuyDeals;
            this.VirtualBalance = RealBalance + MoneyInDeals;
            this.OrderFreeMoney = VirtualBalance - BuyOrders;
            this.TransactionFreeMoney = RealBalance - BuyDeals;
            // The short and margin amounts come after the derived cash values and play no part in
            // them.
            if (aFinDataDetails.ShortCredit != null)
                ShortOrders = (decimal)aFinDataDetails.ShortCredit;
            if (aFinDataDetails.ShortDebit != null)
                ShortMoney = (decimal)aFinDataDetails.ShortDebit;
            if (aFinDataDetails.CashShortVirtualDebit != null)
                ShortMoneyUnSettled = (decimal)aFinDataDetails.CashShortVirtualDebit;
            if (aFinDataDetails.MarginCredit != null)
                MarginOrders = (decimal)aFinDataDetails.MarginCredit;
            if (aFinDataDetails.MarginDebit != null)
                MarginMoney = (decimal)aFinDataDetails.MarginDebit;
            if (aFinDataDetails.CashMarginVirtualDebit != null)
                MarginMoneyUnSettled = (decimal)aFinDataDetails.CashMarginVirtualDebit;
            if (aFinDataDetails.MarginDeposit != null)
                MarginDeposit = (decimal)aFinDataDetails.MarginDeposit;
            if (aFinDataDetails.ShortDeposit != null)
                ShortDeposit = (decimal)aFinDataDetails.ShortDeposit;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Stores the result in MarginLoan and also returns it. CalculateMarginMoneyTake reads
        /// MarginLoan, so call this first. If an exception is thrown, MarginLoan keeps its earlier
        /// value.
        /// </summary>
        public decimal CalculateMarginLoan(decimal initialCoefficient)
        {
            try
            {
                //Check if settled cash exist
                if (this.MarginMoneyUnSettled > 0)
                {
                    //marginMoney is net margin, marginMoneyUnsettled is gross margin
                    if (this.MarginMoney > 0)
                        this.MarginLoan = 0;
                    else
                        this.MarginLoan = Math.Abs(this.MarginMoney) - this.MarginDeposit + this.MarginOrders;
                }
                else
                {
                    // This branch also covers zero unsettled money. For example, unsettled -500,
                    // MarginMoney -200, deposit 100 and orders 50 give 500 - (-100) + 50 = 650. In
                    // the branch above, MarginMoney -300 with the same deposit and orders gives
                    // 250, and a positive MarginMoney gives 0.
                    this.MarginLoan = Math.Abs(this.MarginMoneyUnSettled) - (this.MarginMoney + this.MarginDeposit) + this.MarginOrders;
                }
            }
            catch (Exception exc)
            { }
            return this.MarginLoan;
        }

        /// <summary>
        /// Calculate the margin surplus by given margin loan in rubles and
        /// margin settings
        /// </summary>
        /// <param name="marginLoan">The margin loan in rubles</param>
        /// <param name="smsd">The short margin settings</param>
        /// <param name="marketValueBoughtMarginShares">The money value of all bought margin shares</param>
        /// <returns>The margin surplus</returns>
        public decimal CalculateMarginSurplus(decimal marginLoan, ShortMarginSettingsDetails smsd, decimal marketValueBoughtMarginShares)
        {
            decimal marginSurplus = 0;
            try
            {
                // For example, share value 1000, loan 500 and coefficient 1.5 give 250. A null
                // smsd leaves the result at zero.
                marginSurplus = marketValueBoughtMarginShares - marginLoan * smsd.SurplusCoefficient;
            }
            catch (Exception exc)
            { }
            return marginSurplus;
        }

        /// <summary>
        /// Calculate the margin payment money
        /// </summary>
        /// <param name="marginSurplus">The margin surplus in rubles</param>
        /// <param name="marketValueBoughtMarginShares">The money value of all bought margin shares</param>
        /// <param name="smdv">The short margin depo value</param>
        /// <param name="smsd">The short margin settings</param>
        /// <returns>The margin payment amount</returns>
        public decimal CalculateMarginMoneyTake(decimal marginSurplus
            , decimal marketValueBoughtMarginShares
            , ShortMarginDepositValue smdv
            , ShortMarginSettingsDetails smsd)
        {
            decimal marginMoneyTake = 0;
            try
            {
                // Without settings the support coefficient falls back to 1.25. A null smdv ends in
                // a zero result.
                decimal supportCoefficient = 0;
                if (smsd != null)
                    supportCoefficient = smsd.SupportCoefficient;
                else
                    supportCoefficient = 1.25M;
                // Take money only when the collateral covers the supported loan. For example,
                // MarginLoan 800 × 1.25 = 1000 against 600 + 500 = 1100 gives 100.
                if (supportCoefficient * this.MarginLoan <= smdv.MarketValue + marketValueBoughtMarginShares)
                {
                    marginMoneyTake = smdv.MarketValue + marketValueBoughtMarginShares - supportCoefficient * this.MarginLoan;
                }
                // The result is limited to the size of the surplus. With surplus 60 the 100
                // becomes 60. With surplus -60 it becomes -60 and is then returned as zero.
                if (Math.Abs(marginMoneyTake) > Math.Abs(marginSurplus))
                    marginMoneyTake = marginSurplus;
            }
            catch (System.Exception exc)
            { }
            // The result is never negative.
            return marginMoneyTake > 0 ? marginMoneyTake : 0;
        }


        /// <summary>
        /// Calculate the short surplus by given short loan in rubles and
        /// short settings
        /// </summary>
        /// <param name="shortLoan">The short loan in rubles</param>
        /// <param name="smsd">The short margin settings</param>
        /// <param name="marketValueSoldShortShares">The money value of all sold short shares</param>
        /// <returns>The short surplus</returns>
        public decimal CalculateShortSurplus(decimal shortLoan
            , ShortMarginSettingsDetails smsd
            , decimal marketValueSoldShortShares)
        {
            decimal shortSurplus = 0;
            try
            {
                // For example, loan 1000, sold value 600 and coefficient 1.5 give 100. A null smsd
                // leaves zero.
                shortSurplus = shortLoan - marketValueSoldShortShares * smsd.SurplusCoefficient;
            }
            catch (Exception exc)
            { }
            return shortSurplus;
        }


        /// <summary>
        /// Calculate the short payment money
        /// </summary>
        /// <param name="shortSurplus">The Short surplus in rubles</param>
        /// <param name="marketValueSoldShortShares">The money value of all sold
        /// short shares</param>
        /// <param name="smdv">The short margin depo value</param>
        /// <param name="smsd">The short margin settings</param>
        /// <returns>The short payment amount</returns>
        public decimal CalculateShortMoneyTake(decimal shortSurplus
            , decimal marketValueSoldShortShares
            , ShortMarginDepositValue smdv
            , ShortMarginSettingsDetails smsd)
        {
            decimal shortMoneyTake = 0;
            try
            {
                // Without settings the support coefficient falls back to 0.13. This reads
                // ShortLoan, so CalculateShortLoan must run first.
                decimal supportCoefficient = 0;
                if (smsd != null)
                    supportCoefficient = smsd.SupportCoefficient;
                else
                    supportCoefficient = 0.13M;
                // For example, ShortLoan 1000 × 0.13 = 130 against 500 - 300 = 200 gives a take of
                // 70, which is then limited by the surplus as for margin.
                if (supportCoefficient * this.ShortLoan <= smdv.MarketValue - marketValueSoldShortShares)
                {
                    shortMoneyTake = smdv.MarketValue - marketValueSoldShortShares - supportCoefficient * this.ShortLoan;
                }
                if (Math.Abs(shortMoneyTake) > Math.Abs(shortSurplus))
                    shortMoneyTake = shortSurplus;
            }
            catch (System.Exception exc)
            { }
            return shortMoneyTake > 0 ? shortMoneyTake : 0;
        }


        /// <summary>
        /// Stores the sum in ShortLoan and also returns it.
        /// </summary>
        public decimal CalculateShortLoan(decimal initialCoefficient)
        {
            try
            {
                // For example, deposit 100 + money 200 + unsettled 50 give 350.
                this.ShortLoan = this.ShortDeposit + this.ShortMoney + this.ShortMoneyUnSettled;
            }
            catch (Exception exc)
            { }
            return this.ShortLoan;
        }
        #endregion

    }
}
