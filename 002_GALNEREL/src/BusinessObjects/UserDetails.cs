/*
 * Holds one user's account record for data-contract serialization, together with lookups and
 * short/margin figures computed from it. The lookup helpers scan the portfolio, IBAN, settings and
 * work-group lists one by one and treat a null list as empty, returning null, false or an empty
 * list. Short/margin figures are built in layers: per-portfolio loans and securities via
 * UserFinancialBalanceDetails, then weighted market values of the shares, then surplus and
 * supporting-requirement checks. The checks call the lower layers with a
 * ShortMarginSettingsDetails whose DepositType must match the requested type. Most of these sums
 * cover active portfolios only. Each calculation method catches exceptions and returns the value
 * it held when the exception occurred, recomputing everything from the current properties on every
 * call.
 */
namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;

    /// <summary>
    /// Data-contract serialization is opt-in: only members marked [DataMember] are written and
    /// read, so the web info strings and the computed properties below are not carried.
    /// </summary>
    [DataContract(Namespace = "http://veldetec.bg/GALNEREL")]
    public class UserDetails
    {
        [DataMember]
        public int UserId { get; set; }


        [DataMember]
        public int? ManagerUserId { get; set; }


        [DataMember]
        public int BranchId { get; set; }


        [DataMember]
        public int ClientNumberClavis { get; set; }


        [DataMember]
        public int UserTypeId { get; set; }


        [DataMember]
        public int? UserPort { get; set; }


        [DataMember]
        public string UserName { get; set; }


        [DataMember]
        public string Password { get; set; }


        [DataMember]
        public bool IsBroker { get; set; }


        [DataMember]
        public bool IsActive { get; set; }


        [DataMember]
        public string IsActiveComment { get; set; }


        [DataMember]
        public long TheTimeStamp { get; set; }


        [DataMember]
        public int ModifiedBy { get; set; }


        /// <summary>
        /// GetUserEGN and GetUserName read their fields from here; when it is null both fall back
        /// to UserName.
        /// </summary>
        [DataMember]
        public UserMetaDetails UserMetas { get; set; }


        /// <summary>
        /// TradeSettings searches this list for the first entry whose ServiceId matches.
        /// </summary>
        [DataMember]
        public List<UserSettingDetails> UserSettingsList { get; set; }


        /// <summary>
        /// Every portfolio lookup and per-portfolio sum in this class iterates this list; when it
        /// is null the lookups and sums return null, an empty list or 0.
        /// </summary>
        [DataMember]
        public List<UserPortfolioDetails> UserPortfolia { get; set; }


        [DataMember]
        public List<WorkGroupRightDetails> UserRights { get; set; }


        /// <summary>
        /// Pool of account records; portfolios refer to them by UserIBANId through
        /// PortfolioIBANList, AnalyticalIBANId and DefaultIBANId.
        /// </summary>
        [DataMember]
        public List<UserIBANDetails> UserIBANs { get; set; }


        [DataMember]
        public int Pages { get; set; }


        [DataMember]
        public string ClientNumberCydeto { get; set; }


        [DataMember]
        public long? UserLoginTheTimeStamp { get; set; }


        [DataMember]
        public int ApplicationId { get; set; }


        [DataMember]
        public string ThumbprintId { get; set; }


        [DataMember]
        public UserFinancialDataDetails FinancialData { get; set; }

        [DataMember]
        public UserSettingDetails UserSettings { get; set; }


        /// <summary>
        /// GetShortMarginDepositMarketValue returns the first entry here of a given DepositType.
        /// </summary>
        [DataMember]
        public List<ShortMarginDepositValue> ShortMarginDepositValues { get; set; }


        [DataMember]
        public Currency SystemCurrency { get; set; }


        [DataMember]
        public decimal MinTotalValueForDeclare { get; set; }


        /// <summary>
        /// These eight strings lack [DataMember], so data-contract serialization does not carry
        /// them.
        /// </summary>
        public string GALNERELWebDepartmentsInfo { get; set; }

        public string GALNERELWebEmissionsInfo { get; set; }

        public string GALNERELWebEmissionTypes { get; set; }

        public string GALNERELWebIndices { get; set; }

        public string GALNERELWebIndicesValueHistory { get; set; }

        public string GALNERELWebShortMarginSettings { get; set; }

        public string GALNERELWebStockBrokersInfo { get; set; }

        public string GALNERELWebUserInterfaceSettings { get; set; }

        /// <summary>
        /// IDs of work groups, which user belongs.
        /// </summary>
        [DataMember]
        public List<int> WorkGroupIDs { get; set; }

        /// <summary>
        /// Determines whether a user belongs to a specified group.
        /// </summary>
        /// <param name="workGroupType">Type of the work group.</param>
        /// <returns>True if a user belongs to a specified group, false otherwise.</returns>
        public bool IsUserMemberOfWorkGroup(WorkGroupType workGroupType)
        {
            // A null list means no membership, so every group test, including IsUserVIP, is false.
            if (WorkGroupIDs == null)
            {
                return false;
            }

            for (int i = 0; i < WorkGroupIDs.Count; i++)
            {
                int workGroupID = WorkGroupIDs[i];
                // Stored IDs are compared with the enum's integer value, so the list must hold IDs
                // numbered the same way as WorkGroupType; the scan stops at the first match, so
                // duplicates change nothing.
                if (workGroupID == (int)workGroupType)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Holds information whether a user belongs to VIP group(Broker or Client).
        /// </summary>
        public bool IsUserVIP
        {
            get
            {
                // True when either VIP group is present; the second scan is skipped when the first
                // one matches.
                return IsUserMemberOfWorkGroup(WorkGroupType.VIPBroker) ||
                    IsUserMemberOfWorkGroup(WorkGroupType.VIPClient);
            }
        }

        /// <summary>
        /// Gets the EGN(individual)/BULSTAT(corporate) of the investor.
        /// </summary>
        /// <returns>The EGN(individual)/BULSTAT(corporate) of the investor.</returns>
        public string GetUserEGN()
        {
            string egn = string.Empty;

            // When UserTypeId is 1, EGNChar is used; for every other value Bulstat is used. In
            // both branches a null UserMetas or a null field falls back to UserName, so the result
            // is null only when UserName is null too. An empty string in the field is returned as
            // is.
            if (this.UserTypeId == 1)
            {
                if (UserMetas != null && UserMetas.EGNChar != null)
                {
                    egn = this.UserMetas.EGNChar;
                }
                else
                {
                    egn = this.UserName;
                }
            }
            else
            {
                if (this.UserMetas != null && this.UserMetas.Bulstat != null)
                {
                    egn = this.UserMetas.Bulstat;
                }
                else
                {
                    egn = this.UserName;
                }
            }

            return egn;
        }

        /// <summary>
        /// Gets the name of the investor.
        /// </summary>
        /// <returns>The name of the investor.</returns>
        public string GetUserName()
        {
            string fullName = string.Empty;
            // Both names must be non-null, so FirstName "A" with LastName null gives UserName
            // rather than "A". Empty strings pass the test: FirstName "" and LastName "B" give "
            // B".
            if (this.UserMetas != null && this.UserMetas.FirstName != null && this.UserMetas.LastName != null)
            {
                fullName = this.UserMetas.FirstName + " " + this.UserMetas.LastName;
            }
            else
            {
                fullName = this.UserName;
            }

            return fullName;
        }

        /// <summary>
        /// EGN(individual)/BULSTAT(corporate) of the user.
        /// </summary>
        public string UserEGN
        {
            get
            {
                // Recomputed on each read, and not serialized because it has no [DataMember].
                return this.GetUserEGN();
            }
        }

        /// <summary>
        /// The full name of the investor.
        /// </summary>
        public string FullUserName
        {
            get
            {
                // Recomputed on each read from the current UserMetas and UserName, and not
                // serialized.
                return this.GetUserName();
            }
        }

        /// <summary>
        /// Gets the trade setting of the specified service.
        /// </summary>
        /// <param name="serviceId">The service unique identifier.</param>
        /// <returns>User trade settings.</returns>
        public UserSettingDetails TradeSettings(int serviceId)
        {
            // Returns the first entry whose ServiceId matches, or null when the list is null or
            // nothing matches.
            if (this.UserSettingsList != null)
            {
                for (int i = 0; i < this.UserSettingsList.Count; i++)
                {
                    if (this.UserSettingsList[i].ServiceId == serviceId)
                    {
                        return this.UserSettingsList[i];
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Gets the user financial data by portfolio identifier.
        /// </summary>
        /// <param name="portfolioId">The portfolio identifier.</param>
        public UserFinancialDataDetails FinancialDataByPortfolio(int portfolioId)
        {
            // Delegates the search to FindUserPortfolio; a missing portfolio and a portfolio
            // without UserFinData both give null.
            UserPortfolioDetails userPortfolio = FindUserPortfolio(portfolioId);

            if (userPortfolio != null)
            {
                return userPortfolio.UserFinData;
            }

            return null;
        }

        /// <summary>
        /// Gets bank accounts by Portfolio.
        /// </summary>
        /// <param name="portfolioId">Portfolio ID.</param>
        /// <returns>Bank accounts list.</returns>
        public List<UserIBANDetails> PortfolioIBANs(int portfolioId)
        {
            // The returned list is never null, so callers can iterate it even when the portfolio
            // or either IBAN list is missing.
            List<UserIBANDetails> userIBANDetailsList = new List<UserIBANDetails>();

            UserPortfolioDetails userPortfolio = FindUserPortfolio(portfolioId);
            if (userPortfolio != null &&
                userPortfolio.PortfolioIBANList != null &&
                UserIBANs != null)
            {
                // Order follows PortfolioIBANList, and the break keeps only the first match in
                // UserIBANs. With references [7, 3] and user IBAN ids [3, 5, 7], the result is
                // [IBAN 7, IBAN 3]. A reference with no matching id is skipped, and a repeated
                // reference adds the same object twice.
                for (int i = 0; i < userPortfolio.PortfolioIBANList.Count; i++)
                {
                    for (int k = 0; k < UserIBANs.Count; k++)
                    {
                        if (userPortfolio.PortfolioIBANList[i].UserIBANID == UserIBANs[k].UserIBANId)
                        {
                            userIBANDetailsList.Add(UserIBANs[k]);
                            break;
                        }
                    }
                }
            }

            return userIBANDetailsList;
        }

        /// <summary>
        /// Returns analytical portfolio IBAN.
        /// </summary>
        /// <param name="portfolioId">Portfolio ID.</param>
        /// <returns>Analytical portfolio IBAN.</returns>
        public UserIBANDetails AnalyticalPortfolioIBAN(int portfolioId)
        {
            UserPortfolioDetails userPortfolio = FindUserPortfolio(portfolioId);
            if (userPortfolio != null &&
                UserIBANs != null)
            {
                int userIBANID = userPortfolio.AnalyticalIBANId;
                // An id of -1 is skipped without scanning; it and any id absent from UserIBANs
                // both yield null.
                if (userIBANID != -1)
                {
                    for (int i = 0; i < UserIBANs.Count; i++)
                    {
                        if (userIBANID == UserIBANs[i].UserIBANId)
                        {
                            return UserIBANs[i];
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Returns default portfolio IBAN.
        /// </summary>
        /// <param name="portfolioId">Portfolio ID.</param>
        /// <returns>Default portfolio IBAN.</returns>
        public UserIBANDetails DefaultPortfolioIBAN(int portfolioId)
        {
            UserPortfolioDetails userPortfolio = FindUserPortfolio(portfolioId);
            if (userPortfolio != null &&
                UserIBANs != null)
            {
                // Same lookup as AnalyticalPortfolioIBAN but keyed on DefaultIBANId; -1 or an
                // unknown id gives null.
                int userIBANID = userPortfolio.DefaultIBANId;
                if (userIBANID != -1)
                {
                    for (int i = 0; i < UserIBANs.Count; i++)
                    {
                        if (userIBANID == UserIBANs[i].UserIBANId)
                        {
                            return UserIBANs[i];
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Finds the user portfolio by ID.
        /// </summary>
        /// <param name="portfolioId">The user portfolio ID.</param>
        public UserPortfolioDetails FindUserPortfolio(int portfolioId)
        {
            UserPortfolioDetails userPortfolio = null;
            // Returns the first portfolio with the given UserPortfolioID, or null when the list is
            // null or nothing matches. FinancialDataByPortfolio, PortfolioIBANs and both IBAN
            // getters go through here.
            if (UserPortfolia != null)
            {
                for (int i = 0; i < UserPortfolia.Count; i++)
                {
                    if (UserPortfolia[i].UserPortfolioID == portfolioId)
                    {
                        userPortfolio = UserPortfolia[i];
                        break;
                    }
                }
            }

            return userPortfolio;
        }

        /// <summary>
        /// Creates a copy.
        /// </summary>
        /// <returns>User details.</returns>
        public UserDetails Copy()
        {
            // MemberwiseClone makes a shallow copy. Value properties are duplicated, but the
            // lists, UserMetas, FinancialData and other reference properties are shared, so
            // editing a list through the copy also changes the original.
            return (UserDetails)this.MemberwiseClone();
        }

        public ShortMarginDepositValue GetShortMarginDepositMarketValue(ShortMarginDepositType depositType)
        {
            try
            {
                // Returns null for a null list; otherwise the first entry whose DepositType equals
                // depositType, or null when none matches.
                if (ShortMarginDepositValues == null) return null;

                ShortMarginDepositValue smdv;
                for (int i = 0; i < ShortMarginDepositValues.Count; i++)
                {
                    smdv = ShortMarginDepositValues[i];
                    if (smdv.DepositType == depositType)
                    {
                        return smdv;
                    }
                }
            }
            catch (Exception)
            {
            }
            return null;
        }

        public decimal ShortMarginGetMarginLoan(ShortMarginSettingsDetails smsd)
        {
            UserPortfolioDetails upd;
            UserFinancialBalanceDetails ufbd;
            decimal marginLoan = 0;
            decimal initialMarginCoefficient = 0;
            try
            {
                // Only Margin settings produce a loan; null settings, Short settings or a null
                // portfolio list give 0.
                if (smsd == null ||
                    smsd.DepositType != ShortMarginDepositType.Margin ||
                    UserPortfolia == null)
                {
                    return 0;
                }

                if (smsd != null)
                {
                    initialMarginCoefficient = smsd.InitialCoefficient;
                }
                for (int i = 0; i < UserPortfolia.Count; i++)
                {
                    upd = UserPortfolia[i];
                    // Inactive portfolios and those without UserFinData add nothing.
                    if (!upd.IsActive || upd.UserFinData == null)
                    {
                        continue;
                    }

                    // A new UserFinancialBalanceDetails is built for each portfolio from its
                    // UserFinData. The loan it computes with the settings' InitialCoefficient is
                    // added to the running total, and if a step throws, the total reached so far
                    // is returned.
                    ufbd = new UserFinancialBalanceDetails(upd.UserFinData);

                    marginLoan += ufbd.CalculateMarginLoan(initialMarginCoefficient);
                }
            }
            catch (Exception)
            {
            }
            return marginLoan;
        }

        public decimal ShortMarginGetShortSecurity(ShortMarginSettingsDetails smsd)
        {
            UserPortfolioDetails upd;
            UserFinancialBalanceDetails ufbd;
            decimal shortSecurity = 0;
            decimal initialShortCoefficient = 0;
            decimal calculatedShortLoan = 0;
            decimal marketValueOfAllShort = 0;
            try
            {
                // Only Short settings produce a security; null settings, Margin settings or a null
                // portfolio list give 0.
                if (smsd == null ||
                    smsd.DepositType != ShortMarginDepositType.Short ||
                    UserPortfolia == null)
                {
                    return 0;
                }

                if (smsd != null)
                {
                    initialShortCoefficient = smsd.InitialCoefficient;
                }

                for (int i = 0; i < UserPortfolia.Count; i++)
                {
                    upd = UserPortfolia[i];
                    if (!upd.IsActive || upd.UserFinData == null)
                    {
                        continue;
                    }

                    // Unweighted market value of this portfolio's short positions: absolute
                    // ShortQty plus absolute ShortVirtualQty, times LastEmissionPrice, with no
                    // ShortPercentageMarketWeight applied. A null Shares list counts as empty.
                    // Example: ShortQty -40, ShortVirtualQty null and price 5 give 200.
                    marketValueOfAllShort = (upd.Shares ?? new List<PortfolioDetails>()).Where(a =>
                        a.ShortQty.HasValue ||
                        a.ShortVirtualQty.HasValue).
                    Sum(w =>
                        (decimal)((w.ShortQty.HasValue ? Math.Abs(w.ShortQty.Value) : 0) +
                        (w.ShortVirtualQty.HasValue ? Math.Abs(w.ShortVirtualQty.Value) : 0)) *
                        w.LastEmissionPrice);

                    ufbd = new UserFinancialBalanceDetails(upd.UserFinData);

                    // For each portfolio, the short loan from InitialCoefficient and the
                    // unweighted short value go into CalculateShortSurplus with the settings, and
                    // the per-portfolio results are summed into the short security.
                    calculatedShortLoan = ufbd.CalculateShortLoan(initialShortCoefficient);
                    shortSecurity += ufbd.CalculateShortSurplus(calculatedShortLoan, smsd, marketValueOfAllShort);
                }
            }
            catch (Exception)
            {
            }
            return shortSecurity;
        }

        public decimal GetMarketValueOfShortMarginShares(ShortMarginDepositType depositType)
        {
            UserPortfolioDetails upd = null;
            decimal result = 0;
            try
            {
                // Needs no settings object and does not require UserFinData; only active
                // portfolios with at least one share are counted.
                if (UserPortfolia == null)
                {
                    return result;
                }

                for (int i = 0; i < UserPortfolia.Count; i++)
                {
                    upd = UserPortfolia[i];
                    if (upd.IsActive && upd.Shares != null && upd.Shares.Count > 0)
                    {
                        switch (depositType)
                        {
                            case ShortMarginDepositType.Margin:
                                // Each share counts absolute MarginQty plus absolute
                                // MarginVirtualQty, times LastEmissionPrice, scaled by
                                // MarginPercentageMarketWeight as a percentage. Quantities -100
                                // and 20, price 2.5 and weight 60 give 120 × 2.5 × 60 / 100 = 180.
                                result += upd.Shares.Where(a => a.MarginQty.HasValue || a.MarginVirtualQty.HasValue).
                                    Sum(w => (decimal)((w.MarginQty.HasValue ? Math.Abs(w.MarginQty.Value) : 0) +
                                        (w.MarginVirtualQty.HasValue ? Math.Abs(w.MarginVirtualQty.Value) : 0)) *
                                            w.LastEmissionPrice * w.MarginPercentageMarketWeight / 100);
                                break;
                            case ShortMarginDepositType.Short:
                                // Same formula for short positions, using ShortQty,
                                // ShortVirtualQty and ShortPercentageMarketWeight.
                                result += upd.Shares.Where(a => a.ShortQty.HasValue || a.ShortVirtualQty.HasValue).
                                    Sum(w => (decimal)((w.ShortQty.HasValue ? Math.Abs(w.ShortQty.Value) : 0) +
                                        (w.ShortVirtualQty.HasValue ? Math.Abs(w.ShortVirtualQty.Value) : 0)) *
                                            w.LastEmissionPrice * w.ShortPercentageMarketWeight / 100);
                                break;
                        }
                    }
                }
            }
            catch
            {
            }

            // A negative total is returned as its positive magnitude.
            return Math.Abs(result);
        }

        public decimal GetShortMarginMoney(ShortMarginDepositType depositType)
        {
            UserPortfolioDetails upd;
            UserFinancialBalanceDetails ufbd;
            decimal result = 0;
            try
            {
                if (UserPortfolia == null)
                {
                    return 0;
                }
                for (int i = 0; i < UserPortfolia.Count; i++)
                {
                    upd = UserPortfolia[i];
                    if (!upd.IsActive || upd.UserFinData == null)
                    {
                        continue;
                    }

                    ufbd = new UserFinancialBalanceDetails(upd.UserFinData);
                    // Margin sums MarginMoney and MarginMoneyUnSettled, and Short sums ShortMoney
                    // and ShortMoneyUnSettled, so settled and unsettled money both count; only
                    // active portfolios with UserFinData are included.
                    switch (depositType)
                    {
                        case ShortMarginDepositType.Margin:
                            result += (ufbd.MarginMoney + ufbd.MarginMoneyUnSettled);
                            break;
                        case ShortMarginDepositType.Short:
                            result += (ufbd.ShortMoney + ufbd.ShortMoneyUnSettled);
                            break;
                    }
                }
            }
            catch (Exception)
            {
            }
            return result;
        }

        public decimal GetShortMarginDepositedFunds(ShortMarginDepositType depositType)
        {
            UserPortfolioDetails upd = null;
            decimal depositAmount = 0;
            try
            {
                if (UserPortfolia == null)
                {
                    return depositAmount;
                }
                for (int i = 0; i < UserPortfolia.Count; i++)
                {
                    upd = UserPortfolia[i];
                    if (!upd.IsActive || upd.UserFinData == null)
                    {
                        continue;
                    }
                    if (upd.UserFinData != null)
                    {
                        // Null MarginDeposit or ShortDeposit values are skipped. The absolute
                        // value of the total is returned, so deposits 300 and -500 give |-200| =
                        // 200.
                        switch (depositType)
                        {
                            case ShortMarginDepositType.Margin:
                                if (upd.UserFinData.MarginDeposit.HasValue) depositAmount += upd.UserFinData.MarginDeposit.Value;
                                break;
                            case ShortMarginDepositType.Short:
                                if (upd.UserFinData.ShortDeposit.HasValue) depositAmount += upd.UserFinData.ShortDeposit.Value;
                                break;
                        }
                    }
                }
            }
            catch
            {
            }
            return Math.Abs(depositAmount);
        }

        public decimal GetAvgValueOfShortMarginShares(ShortMarginDepositType depositType, int userPortfolioId)
        {
            UserPortfolioDetails upd = null;
            decimal result = 0;
            try
            {
                if (UserPortfolia == null)
                {
                    return result;
                }

                for (int i = 0; i < UserPortfolia.Count; i++)
                {
                    upd = UserPortfolia[i];
                    // Only the portfolio with the given id is used, and the loop stops after it;
                    // IsActive is not checked here. A null Shares list throws inside the try, so
                    // the method returns 0.
                    if (upd.UserPortfolioID != userPortfolioId)
                    {
                        continue;
                    }
                    
                    if (upd.Shares.Count > 0)
                    {
                        switch (depositType)
                        {
                            case ShortMarginDepositType.Margin:
                                // Absolute quantity times average price: MarginQty -10 at
                                // PortfolioAvgMarginPrice 12 adds 120. A missing average price
                                // counts as 0, and MarginVirtualQty is not included.
                                result += upd.Shares.Where(a => a.MarginQty.HasValue).
                                    Sum(w => (w.MarginQty.HasValue ? Math.Abs(w.MarginQty.Value) : 0) *
                                    (w.PortfolioAvgMarginPrice.HasValue ? w.PortfolioAvgMarginPrice.Value : 0));
                                break;
                            case ShortMarginDepositType.Short:
                                // Short counterpart: absolute ShortQty times
                                // PortfolioAvgShortPrice, ignoring ShortVirtualQty.
                                result += upd.Shares.Where(a => a.ShortQty.HasValue).
                                    Sum(w => (w.ShortQty.HasValue ? Math.Abs(w.ShortQty.Value) : 0) *
                                    (w.PortfolioAvgShortPrice.HasValue ? w.PortfolioAvgShortPrice.Value : 0));
                                break;
                        }
                    }

                    break;
                }
            }
            catch
            {
            }

            return Math.Abs(result);
        }

        public decimal ShortMarginGetMarginSurplus(ShortMarginSettingsDetails smsd)
        {
            decimal marginSurplus = 0;
            try
            {
                // A null smsd throws here and is caught, so the result is 0.
                if (smsd.DepositType != ShortMarginDepositType.Margin)
                {
                    return 0;
                }

                decimal marginLoan = ShortMarginGetMarginLoan(smsd);

                decimal marketValueOfMarginCom = GetMarketValueOfShortMarginShares(ShortMarginDepositType.Margin);

                // Weighted market value of margin shares minus the loan times SurplusCoefficient.
                // A value of 1500, a loan of 1000 and a coefficient of 1.2 give 300; the result
                // can be negative.
                marginSurplus = marketValueOfMarginCom - (marginLoan * smsd.SurplusCoefficient);
            }
            catch
            {
            }

            return marginSurplus;
        }

        public decimal ShortMarginGetShortSurplus(ShortMarginSettingsDetails smsd)
        {
            decimal shortSurplus = 0;
            try
            {
                if (smsd.DepositType != ShortMarginDepositType.Short)
                {
                    return 0;
                }

                decimal shortSecurity = ShortMarginGetShortSecurity(smsd);

                decimal marketValueOfShortMarginShares = GetMarketValueOfShortMarginShares(ShortMarginDepositType.Short);

                // Short security minus the weighted short market value times SurplusCoefficient;
                // it can be negative, and a null smsd gives 0 through the catch.
                shortSurplus = shortSecurity - (marketValueOfShortMarginShares * smsd.SurplusCoefficient);
            }
            catch
            {
            }

            return shortSurplus;
        }

        public bool ShortMarginIsSupportingRequrementOK(ShortMarginDepositType depositType,
                                                        ShortMarginSettingsDetails smsd,
                                                        ShortMarginDepositValue smdv,
                                                        out decimal totalMarketDepositValue,
                                                        out decimal calculatedPercentage)
        {
            bool result = false;
            totalMarketDepositValue = 0;
            calculatedPercentage = 0;
            try
            {
                // The settings must match depositType and a deposit value must be given; otherwise
                // the result is false with both outputs left at 0.
                if (smsd == null ||
                    smsd.DepositType != depositType ||
                    smdv == null)
                {
                    return false;
                }

                decimal marginLoan = 0,
                    shortSecurity = 0,
                    marketValueOfShortOrMarginShares = 0;

                switch (depositType)
                {
                    case ShortMarginDepositType.Margin:
                        marginLoan = ShortMarginGetMarginLoan(smsd);
                        marketValueOfShortOrMarginShares = GetMarketValueOfShortMarginShares(ShortMarginDepositType.Margin);

                        // Passes only when deposit market value plus weighted margin shares cover
                        // the loan times each of SupportCoefficient, 1.25, LiquidationCoefficient
                        // and 1.15, which means times the largest of the four. Example: loan 1000,
                        // deposit 800 and shares 500 give 1300. With SupportCoefficient 1.2 and
                        // LiquidationCoefficient 1.1 the largest factor is 1.25, and 1250 ≤ 1300,
                        // so the check passes.
                        result = (smsd != null && (smsd.SupportCoefficient * marginLoan) <= (smdv.MarketValue + marketValueOfShortOrMarginShares) &&
                            (1.25M * marginLoan) <= (smdv.MarketValue + marketValueOfShortOrMarginShares)) &&
                            (smsd != null && (smsd.LiquidationCoefficient * marginLoan) <= (smdv.MarketValue + marketValueOfShortOrMarginShares) &&
                            (1.15M * marginLoan) <= (smdv.MarketValue + marketValueOfShortOrMarginShares));

                        totalMarketDepositValue = smdv.MarketValue + marketValueOfShortOrMarginShares;
                        // The percentage is coverage of the loan: 1300 / 1000 × 100 = 130. With a
                        // zero loan it stays 0.
                        if (marginLoan != 0) calculatedPercentage = (smdv.MarketValue + marketValueOfShortOrMarginShares) / marginLoan * 100;
                        break;
                    case ShortMarginDepositType.Short:
                        shortSecurity = ShortMarginGetShortSecurity(smsd);
                        marketValueOfShortOrMarginShares = GetMarketValueOfShortMarginShares(ShortMarginDepositType.Short);

                        // Deposit value plus short security must cover the weighted short market
                        // value times each of SupportCoefficient, 1.3, LiquidationCoefficient and
                        // 1.2.
                        result = (smsd != null && (smsd.SupportCoefficient * marketValueOfShortOrMarginShares) <= (smdv.MarketValue + shortSecurity) &&
                            (1.3M * marketValueOfShortOrMarginShares) <= (smdv.MarketValue + shortSecurity)) &&
                            (smsd != null && (smsd.LiquidationCoefficient * marketValueOfShortOrMarginShares) <= (smdv.MarketValue + shortSecurity) &&
                            (1.2M * marketValueOfShortOrMarginShares) <= (smdv.MarketValue + shortSecurity));

                        // Here the first output is what remains after the support requirement, not
                        // a gross total as in the Margin branch. Security 400, deposit 900, short
                        // value 1000 and SupportCoefficient 1.25 give 1300 - 1250 = 50, and the
                        // percentage is 130. The percentage stays 0 when the short value is 0.
                        totalMarketDepositValue = shortSecurity + smdv.MarketValue - (marketValueOfShortOrMarginShares * smsd.SupportCoefficient);
                        if (marketValueOfShortOrMarginShares != 0) calculatedPercentage = (shortSecurity + smdv.MarketValue) * 100 / marketValueOfShortOrMarginShares;
                        break;
                }
            }
            catch (Exception)
            {
            }

            return result;
        }

        public decimal ShortMarginGetSupportingRequrementSurplus(ShortMarginDepositType depositType,
                                                                 ShortMarginSettingsDetails smsd,
                                                                 ShortMarginDepositValue smdv)
        {
            decimal result = 0;
            try
            {
                // Same guard as the supporting-requirement check, returning 0 instead of false.
                if (smsd == null ||
                    smsd.DepositType != depositType ||
                    smdv == null)
                {
                    return 0;
                }

                decimal marginLoan = 0,
                        shortNetCapital = 0,
                        marketValueOfShortShares = 0;

                decimal calculatedSurplus = 0;

                switch (depositType)
                {
                    case ShortMarginDepositType.Margin:
                        marginLoan = ShortMarginGetMarginLoan(smsd);
                        marketValueOfShortShares = GetMarketValueOfShortMarginShares(ShortMarginDepositType.Margin);

                        result = 0;
                        if (smsd != null)
                        {
                            // The result ends as the smallest of three excesses over the loan
                            // times SupportCoefficient, 1.25 and 1.15; LiquidationCoefficient is
                            // not used here. Deposit 800, shares 500, loan 1000 and
                            // SupportCoefficient 1.3 give 0, 50 and 150, so 0 is returned. The
                            // result turns negative when coverage falls short.
                            result = smdv.MarketValue + marketValueOfShortShares - (smsd.SupportCoefficient * marginLoan);
                        }

                        calculatedSurplus = smdv.MarketValue + marketValueOfShortShares - (new decimal(1.25) * marginLoan);
                        if (result > calculatedSurplus)
                        {
                            result = calculatedSurplus;
                        }

                        calculatedSurplus = smdv.MarketValue + marketValueOfShortShares - (new decimal(1.15) * marginLoan);
                        if (result > calculatedSurplus)
                        {
                            result = calculatedSurplus;
                        }

                        break;
                    case ShortMarginDepositType.Short:
                        shortNetCapital = ShortMarginGetShortSecurity(smsd);
                        marketValueOfShortShares = GetMarketValueOfShortMarginShares(ShortMarginDepositType.Short);

                        result = 0;
                        if (smsd != null)
                        {
                            // The smallest excess of deposit plus short security over the weighted
                            // short value times SupportCoefficient, 1.3 and 1.2, taken by the two
                            // comparisons below.
                            result = smdv.MarketValue + shortNetCapital - (smsd.SupportCoefficient * marketValueOfShortShares);
                        }

                        calculatedSurplus = smdv.MarketValue + shortNetCapital - (new decimal(1.3) * marketValueOfShortShares);
                        if (result > calculatedSurplus)
                        {
                            result = calculatedSurplus;
                        }

                        calculatedSurplus = smdv.MarketValue + shortNetCapital - (new decimal(1.2) * marketValueOfShortShares);
                        if (result > calculatedSurplus)
                        {
                            result = calculatedSurplus;
                        }
                        break;
                }
            }
            catch (Exception)
            {
            }

            return result;
        }
    }
}
