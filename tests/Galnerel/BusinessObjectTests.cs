/*
 * xUnit tests for GALNEREL business objects. They cover portfolio average prices, user lookups,
 * margin and short risk figures, balance formulas, Copy methods, and OnlineObject parameter
 * handling. They also check request round trips through DataContractSerializer and fault
 * exceptions. Investor builds one user that two tests share, with a VIP work group, two IBANs, one
 * trade setting, a margin deposit and a portfolio of margin shares.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Runtime.Serialization;
using Veldetec.GALNEREL.ClientUtils.Utils;
using Veldetec.GALNEREL.Common.BusinessObjects;
using Veldetec.GALNEREL.Common.Exceptions;
using Xunit;

namespace Tests.Galnerel
{
    public class BusinessObjectTests
    {
        [Fact]
        public void APositionAveragesItsPriceAfterABuyAndGivesItsValues()
        {
            // A buy of 100 at 12 onto 100 held at 10 averages (1000 + 1200) / 200 = 11.
            // PortfolioQtyTotal staying 100 shows the call changes only the price.
            var position = new PortfolioDetails { PortfolioQty = 100, PortfolioAvgPrice = 10, LastEmissionPrice = 13 };

            position.CalculatePortfolioAveragePrices(new DealDetails { TradeType = TradeType.BUY, SinglePrice = 12, DealQty = 100 });

            Assert.Equal(11m, position.PortfolioAvgPrice);
            Assert.Equal(100m, position.PortfolioQtyTotal);
            // 200 is (13 − 11) × 100. 1100 is 100 × 11 at the average, and 1300 is 100 × 13 at the
            // last price.
            Assert.Equal(200m, position.GainLoss);
            Assert.Equal(1100m, position.TotalValue);
            Assert.Equal(1300m, position.MarketValue);
            // Changing the copy leaves the original's quantity unchanged.
            var copy = position.Copy();
            copy.PortfolioQty = 1;
            Assert.Equal(100, position.PortfolioQty);

            // A null deal leaves the average as it was.
            position.CalculatePortfolioAveragePrices(null);
            Assert.Equal(11m, position.PortfolioAvgPrice);
        }

        [Fact]
        public void MarginAndShortDealsAverageTheirOwnPrices()
        {
            var position = new PortfolioDetails { MarginQty = 10, PortfolioAvgMarginPrice = 5, ShortQty = -10, PortfolioAvgShortPrice = 8 };

            // Margin: 10 at 5 plus 20 at 8 gives (50 + 160) / 30 = 7. Short: 10 at 8 plus 10 at 4
            // gives (80 + 40) / 20 = 6, with the short quantity counted by its size.
            position.CalculatePortfolioAveragePrices(new DealDetails { TradeType = TradeType.BUYMARGIN, SinglePrice = 8, DealQty = 20 });
            position.CalculatePortfolioAveragePrices(new DealDetails { TradeType = TradeType.SELLSHORT, SinglePrice = 4, DealQty = 10 });
            // A plain SELL changes none of the averages, and none of the calls changes the
            // quantities.
            position.CalculatePortfolioAveragePrices(new DealDetails { TradeType = TradeType.SELL, SinglePrice = 99, DealQty = 1 });

            Assert.Equal(7m, position.PortfolioAvgMarginPrice);
            Assert.Equal(6m, position.PortfolioAvgShortPrice);
            Assert.Equal(10m, position.MarginQtyTotal);
            Assert.Equal(-10m, position.ShortQtyTotal);
            // With no quantity set, the total is null.
            Assert.Null(new PortfolioDetails().PortfolioQtyTotal);
            var fresh = new PortfolioDetails();
            // A first buy onto an empty position sets the average to the deal price.
            fresh.CalculatePortfolioAveragePrices(new DealDetails { TradeType = TradeType.BUY, SinglePrice = 3, DealQty = 1 });
            Assert.Equal(3m, fresh.PortfolioAvgPrice);
        }

        private static UserDetails Investor()
        {
            return new UserDetails
            {
                UserName = "ipetrov",
                UserTypeId = 1,
                UserMetas = new UserMetaDetails { FirstName = "Ivan", LastName = "Petrov", EGNChar = "7501011234" },
                WorkGroupIDs = new List<int> { (int)WorkGroupType.VIPClient },
                UserIBANs = new List<UserIBANDetails> { new UserIBANDetails { UserIBANId = 3, IBANNumber = "BG01" }, new UserIBANDetails { UserIBANId = 4 } },
                UserSettingsList = new List<UserSettingDetails> { new UserSettingDetails { ServiceId = 2, Commission = 0.5m } },
                ShortMarginDepositValues = new List<ShortMarginDepositValue> { new ShortMarginDepositValue { DepositType = ShortMarginDepositType.Margin, MarketValue = 100 } },
                UserPortfolia = new List<UserPortfolioDetails>
                {
                    new UserPortfolioDetails
                    {
                        // DefaultIBANId -1 matches no IBAN, so DefaultPortfolioIBAN gives null.
                        // The portfolio holds 50 margin shares at a last price of 10, against a
                        // margin debit of -400.
                        UserPortfolioID = 1, IsActive = true, AnalyticalIBANId = 4, DefaultIBANId = -1,
                        UserFinData = new UserFinancialDataDetails { MarginDebit = -400 },
                        PortfolioIBANList = new List<UserPortfolioIBANDetails> { new UserPortfolioIBANDetails { UserIBANID = 3 } },
                        Shares = new List<PortfolioDetails> { new PortfolioDetails { MarginQty = 50, LastEmissionPrice = 10, MarginPercentageMarketWeight = 100 } }
                    }
                }
            };
        }

        [Fact]
        public void AUserGivesNameIdGroupsPortfolioMoneyAndSettings()
        {
            var user = Investor();
            // The full name is the first and last name joined by a space, and the EGN comes from
            // UserMetas.
            Assert.Equal("Ivan Petrov", user.FullUserName);
            Assert.Equal("7501011234", user.UserEGN);
            Assert.True(user.IsUserVIP);
            Assert.False(user.IsUserMemberOfWorkGroup(WorkGroupType.VIPBroker));
            Assert.Equal(-400, user.FinancialDataByPortfolio(1).MarginDebit);
            // The portfolio link to IBAN id 3 resolves to that IBAN's record.
            Assert.Equal("BG01", Assert.Single(user.PortfolioIBANs(1)).IBANNumber);
            Assert.Equal(4, user.AnalyticalPortfolioIBAN(1).UserIBANId);
            Assert.Null(user.DefaultPortfolioIBAN(1));
            Assert.Equal(0.5m, user.TradeSettings(2).Commission);
            Assert.Null(user.TradeSettings(9));
            Assert.Equal(100, user.GetShortMarginDepositMarketValue(ShortMarginDepositType.Margin).MarketValue);
            Assert.Null(user.GetShortMarginDepositMarketValue(ShortMarginDepositType.Short));
            Assert.Null(user.FindUserPortfolio(99));
            Assert.Null(user.FinancialDataByPortfolio(99));
            Assert.Empty(user.PortfolioIBANs(99));
            // Copy shares the portfolio list instead of copying it.
            Assert.Same(user.UserPortfolia, user.Copy().UserPortfolia);

            // For user type 2 the EGN is the Bulstat. For type 1 without metas it falls back to
            // the user name.
            var company = new UserDetails { UserName = "acme", UserTypeId = 2, UserMetas = new UserMetaDetails { Bulstat = "121212" } };
            Assert.Equal("121212", company.GetUserEGN());
            Assert.Equal("acme", company.GetUserName());
            Assert.Equal("acme", new UserDetails { UserName = "acme", UserTypeId = 1 }.GetUserEGN());
            Assert.False(new UserDetails().IsUserVIP);
        }

        [Fact]
        public void MarginRiskFiguresComeFromTheActivePortfolios()
        {
            var user = Investor();
            // An empty active portfolio is put first, so the figures below must skip portfolios
            // that have no data.
            user.UserPortfolia.Insert(0, new UserPortfolioDetails { IsActive = true });
            var margin = new ShortMarginSettingsDetails { DepositType = ShortMarginDepositType.Margin, InitialCoefficient = 1, SupportCoefficient = 1.25m, SurplusCoefficient = 1, LiquidationCoefficient = 1.15m };
            var deposit = user.GetShortMarginDepositMarketValue(ShortMarginDepositType.Margin);

            // The expected numbers fit these sums. The loan of 400 matches the margin debit of
            // -400. 500 is 50 shares at 10, and 100 is 500 − 400. The total of 600 adds the
            // deposit of 100. 150 is 600 / 400 as a percent, and the support surplus of 100 is 600
            // − 400 × 1.25.
            Assert.Equal(400m, user.ShortMarginGetMarginLoan(margin));
            Assert.Equal(500m, user.GetMarketValueOfShortMarginShares(ShortMarginDepositType.Margin));
            Assert.Equal(100m, user.ShortMarginGetMarginSurplus(margin));
            Assert.Equal(-400m, user.GetShortMarginMoney(ShortMarginDepositType.Margin));
            decimal total, percentage;
            Assert.True(user.ShortMarginIsSupportingRequrementOK(ShortMarginDepositType.Margin, margin, deposit, out total, out percentage));
            Assert.Equal(600m, total);
            Assert.Equal(150m, percentage);
            Assert.Equal(100m, user.ShortMarginGetSupportingRequrementSurplus(ShortMarginDepositType.Margin, margin, deposit));

            // The user has no short data, so the short figures come out 0 and the short support
            // check fails.
            var shortSettings = new ShortMarginSettingsDetails { DepositType = ShortMarginDepositType.Short, SurplusCoefficient = 1 };
            Assert.Equal(0m, user.ShortMarginGetMarginLoan(shortSettings));
            Assert.Equal(0m, user.ShortMarginGetMarginSurplus(shortSettings));
            Assert.Equal(0m, user.ShortMarginGetShortSurplus(margin));
            Assert.False(user.ShortMarginIsSupportingRequrementOK(ShortMarginDepositType.Short, margin, deposit, out total, out percentage));
            // The lambda builds a new instance on each call, so the two portfolios are separate
            // objects.
            Func<UserPortfolioDetails> shortPortfolio = () => new UserPortfolioDetails
            {
                IsActive = true,
                UserFinData = new UserFinancialDataDetails { ShortDebit = 300 },
                Shares = new List<PortfolioDetails> { new PortfolioDetails { ShortQty = -10, LastEmissionPrice = 10 } }
            };
            var shortSeller = new UserDetails { UserPortfolia = new List<UserPortfolioDetails> { shortPortfolio(), shortPortfolio() } };
            // Two portfolios, each with a short debit of 300 and 10 shorted shares at 10, give
            // 400, which is 600 − 200. A third with only a debit of 300 gives 700.
            Assert.Equal(400m, shortSeller.ShortMarginGetShortSecurity(shortSettings));
            shortSeller.UserPortfolia.Insert(0, new UserPortfolioDetails { IsActive = true, UserFinData = new UserFinancialDataDetails { ShortDebit = 300 } });
            Assert.Equal(700m, shortSeller.ShortMarginGetShortSecurity(shortSettings));
            // Index 1 is the investor's portfolio after the insert. Once it is inactive, nothing
            // is counted.
            user.UserPortfolia[1].IsActive = false;
            Assert.Equal(0m, user.ShortMarginGetMarginLoan(margin));
            Assert.Equal(0m, user.GetMarketValueOfShortMarginShares(ShortMarginDepositType.Margin));
        }

        [Fact]
        public void BalanceFiguresFollowTheMarginAndShortRules()
        {
            var settled = new UserFinancialBalanceDetails(new UserFinancialDataDetails { CashDebit = 1000, CashCredit = 100, CashVirtualDebit = 300, CashVirtualCredit = 50, MarginDebit = -400, MarginDeposit = 20, MarginCredit = 30 });
            Assert.Equal(750m, settled.VirtualBalance);
            Assert.Equal(650m, settled.OrderFreeMoney);
            Assert.Equal(700m, settled.TransactionFreeMoney);
            Assert.Equal(410m, settled.CalculateMarginLoan(1));

            var unsettled = new UserFinancialBalanceDetails(new UserFinancialDataDetails { CashMarginVirtualDebit = 50, MarginDebit = -400, MarginDeposit = 20, MarginCredit = 30 });
            // A CashMarginVirtualDebit of 50 leaves the loan at 410, and a positive margin debit
            // gives no loan.
            Assert.Equal(410m, unsettled.CalculateMarginLoan(1));
            var covered = new UserFinancialBalanceDetails(new UserFinancialDataDetails { CashMarginVirtualDebit = 50, MarginDebit = 10 });
            Assert.Equal(0m, covered.CalculateMarginLoan(1));

            var settings = new ShortMarginSettingsDetails { SurplusCoefficient = 1.5m, SupportCoefficient = 1.25m };
            Assert.Equal(100m, settled.CalculateMarginSurplus(200, settings, 400));
            Assert.Equal(100m, settled.CalculateMarginMoneyTake(100, 500, new ShortMarginDepositValue { MarketValue = 600 }, settings));
            // Null settings are accepted. Here they give 0.
            Assert.Equal(0m, settled.CalculateMarginMoneyTake(100, 0, new ShortMarginDepositValue { MarketValue = 10 }, null));

            var shortSide = new UserFinancialBalanceDetails(new UserFinancialDataDetails { ShortDeposit = 100, ShortDebit = 200, CashShortVirtualDebit = 50 });
            Assert.Equal(350m, shortSide.CalculateShortLoan(1));
            Assert.Equal(50m, shortSide.CalculateShortSurplus(350, settings, 200));
            // With null settings the short money take is 50; with the settings and a deposit of
            // 100 it is 0.
            Assert.Equal(50m, shortSide.CalculateShortMoneyTake(50, 100, new ShortMarginDepositValue { MarketValue = 1000 }, null));
            Assert.Equal(0m, shortSide.CalculateShortMoneyTake(50, 100, new ShortMarginDepositValue { MarketValue = 100 }, settings));
        }

        [Fact]
        public void CopiesAreIndependentOfTheirOriginals()
        {
            var data = new UserFinancialDataDetails { CashDebit = 5 };
            // Each Copy, and GetCopy, returns a separate object, so changing the copy leaves the
            // original's value in place.
            data.Copy().CashDebit = 6;
            var iban = new UserIBANDetails { IBANNumber = "BG01" };
            iban.Copy().IBANNumber = "BG02";
            var link = new UserPortfolioIBANDetails { UserIBANID = 1 };
            link.Copy().UserIBANID = 2;
            var setting = new UserSettingDetails { Commission = 1 };
            setting.Copy().Commission = 2;
            var best = new OrderBestBidAsk { BestBidPrice = 3 };
            var bestCopy = best.GetCopy();
            bestCopy.BestBidPrice = 4;

            Assert.Equal(5m, data.CashDebit);
            Assert.Equal("BG01", iban.IBANNumber);
            Assert.Equal(1, link.UserIBANID);
            Assert.Equal(1m, setting.Commission);
            Assert.Equal(3m, best.BestBidPrice);
            Assert.NotSame(best, bestCopy);
        }

        /// <summary>
        /// A plain class with a string and a list property. OnlineObject reads its properties: the
        /// list becomes nested objects, and the values are kept as strings.
        /// </summary>
        private sealed class Basket
        {
            public string Name { get; set; }
            public List<CurrencyPairDetails> Pairs { get; set; }
        }

        [Fact]
        public void OnlineObjectsKeepListsFormatMoneyAndAnswerForParameters()
        {
            var basket = new Basket { Name = "EUR", Pairs = new List<CurrencyPairDetails> { new CurrencyPairDetails { OtherCurrencyId = 1 }, new CurrencyPairDetails { OtherCurrencyId = 2 } } };
            var online = new OnlineObject(basket);
            Assert.Equal("EUR", online.GetParam("Name"));
            var pairs = online.parameters.Find(p => p.name == "Pairs");
            Assert.Equal(2, pairs.objects.Count);
            Assert.Equal("2", pairs.objects[1].GetParam("OtherCurrencyId"));

            var table = new DataTable();
            table.Columns.Add("Currency", typeof(string));
            table.Columns.Add("MarketValue", typeof(decimal));
            table.Columns.Add("TradeTypeId", typeof(int));
            table.Columns.Add("Qty", typeof(int));
            table.Rows.Add("EUR", 1234.5m, (int)TradeType.BUY, 7);
            var reader = table.CreateDataReader();
            reader.Read();
            // A row from the reader gives a decimal as currency in the de-DE format, a TradeTypeId
            // as the enum name, and an int as plain text.
            var row = new OnlineObject(reader);
            Assert.Equal(1234.5m.ToString("C", new System.Globalization.CultureInfo("de-DE")), row.GetParam("MarketValue"));
            Assert.Equal("BUY", row.GetParam("TradeTypeId"));
            Assert.Equal("7", row.GetParam("Qty"));

            // AddOrUpdateParam replaces a parameter that exists and adds one that is missing.
            // GetParam with a default returns the default for a missing name.
            row.AddOrUpdateParam("Qty", 8);
            row.AddOrUpdateParam("Side", "B");
            Assert.Equal("8", row.GetParam("Qty"));
            Assert.Equal("B", row.GetParam("Side", "x"));
            Assert.Equal("x", row.GetParam("None", "x"));
            // SetFieldLength pads on the left with &nbsp; up to the length. "42" to 4 gives two,
            // and "" to 10 gives ten.
            Assert.Equal("&nbsp;&nbsp;42", OnlineObject.SetFieldLength("42", 4));
            Assert.Equal(new string(' ', 10).Replace(" ", "&nbsp;"), OnlineObject.SetFieldLength("", 10));
            Assert.Equal("x", new OnlineObject().GetParam("None", "x"));

            var response = new OnlineResponseDetails();
            response.AddObject(row);
            Assert.Same(row, response.GetFirstObject());
            // A response with no objects gives null.
            Assert.Null(new OnlineResponseDetails().GetFirstObject());

            // The request survives a DataContractSerializer round trip. GetParam without a default
            // throws for a missing name, and the message names it.
            var sent = new OnlineRequestDetails { onlineMethod = "GetOrders", onlineParam = new[] { new OnlineParam("id", "5") } };
            var serializer = new DataContractSerializer(typeof(OnlineRequestDetails));
            var stream = new MemoryStream();
            serializer.WriteObject(stream, sent);
            stream.Position = 0;
            var request = (OnlineRequestDetails)serializer.ReadObject(stream);
            Assert.Equal("GetOrders", request.GetMethod());
            Assert.Equal("5", request.GetParam("id"));
            Assert.Equal("d", request.GetParam("x", "d"));
            Assert.Equal("There is not param x", Assert.Throws<Exception>(() => request.GetParam("x")).Message);
        }

        [Fact]
        public void SmallRulesOfTheBusinessObjects()
        {
            // An empty TextBG falls back to Text for Bulgarian. English always gives Text.
            var message = new MessageDetails { Text = "Hello", TextBG = "" };
            Assert.Equal("Hello", message.GetMessageTextByLang(Language.Bulgarian));
            message.TextBG = "Здравей";
            Assert.Equal("Здравей", message.GetMessageTextByLang(Language.Bulgarian));
            Assert.Equal("Hello", message.GetMessageTextByLang(Language.English));

            // The name parts are trimmed. With no names set, the full name falls back to the BSE
            // number.
            Assert.Equal("Ivan Petrov", new BrokerDetails { BrokerFirstName = " Ivan ", BrokerLastName = "Petrov" }.BrokerFullName);
            Assert.Equal("42", new BrokerDetails { BrokerBseNumber = 42 }.BrokerFullName);

            var filter = new DocumentFilter();
            // The defaults run from 1970-01-01 to the last millisecond of today.
            Assert.Equal(new DateTime(1970, 1, 1), filter.DateFrom);
            Assert.Equal(DateTime.Today.AddDays(1).AddTicks(-TimeSpan.TicksPerMillisecond), filter.DateTo);
            Assert.True(filter.DoEqual(new DocumentFilter()));
            // UserID set on another filter shows up on this one, so the value is shared between
            // instances. Constructing a new filter does not reset Records.
            Assert.False(filter.DoEqual(new DocumentFilter { UserID = 3 }));
            Assert.Equal(3, filter.UserID);
            filter.Records = 5;
            new DocumentFilter();
            Assert.Equal(5, filter.Records);

            // 33 is 11 × 3. 0.1 matches a change of 1 over the price before it, 11 − 1. With no
            // values the percentage is 0.
            var trade = new EmissionTradeHistoryDetails { SinglePrice = 11, PriceDelta = 1, NetChangePrice = 1, Qty = 3 };
            Assert.Equal(33m, trade.TotalAmount);
            Assert.Equal(0.1m, trade.PriceDeltaPercentage);
            Assert.Equal(0.1m, trade.NetChangePricePercentage);
            Assert.Equal(0m, new EmissionTradeHistoryDetails().PriceDeltaPercentage);

            Assert.True(new AddOrderAutoArgs { AddOrderAutoType = AddOrderAutoType.AddOrderUsing }.IsAddOrderType);
            Assert.False(new AddOrderAutoArgs { AddOrderAutoType = AddOrderAutoType.EditOrder }.IsAddOrderType);

            // Dispose closes the stream and clears Data.
            var stream = new MemoryStream(new byte[] { 1 });
            var transfer = new FileTransfer { Data = stream };
            transfer.Dispose();
            Assert.Null(transfer.Data);
            Assert.False(stream.CanRead);
        }

        [Fact]
        public void FaultDetailsReachTheClient()
        {
            // The fault's deal survives a serializer round trip, so the client still gets DealID
            // 12.
            var serializer = new DataContractSerializer(typeof(NegativeBalanceException));
            var stream = new MemoryStream();
            serializer.WriteObject(stream, new NegativeBalanceException(new DealDetails { DealID = 12 }));
            stream.Position = 0;
            Assert.Equal(12, ((NegativeBalanceException)serializer.ReadObject(stream)).deal.DealID);

            // The English text goes to Message and the Bulgarian one to MessageBG.
            var check = new OrderCheckException("Too big", "Твърде голяма");
            Assert.Equal("Too big", check.Message);
            Assert.Equal("Твърде голяма", check.MessageBG);
            var inner = new Exception("first");
            Assert.Same(inner, new GALNERELAlreadyLoggedException("again", inner).InnerException);
            // A session expiry fault is read back as the same type.
            var expired = new DataContractSerializer(typeof(SessionExpirationException));
            stream = new MemoryStream();
            expired.WriteObject(stream, new SessionExpirationException());
            stream.Position = 0;
            Assert.IsType<SessionExpirationException>(expired.ReadObject(stream));
        }
    }
}
