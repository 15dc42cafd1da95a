/*
 * Holds one exchange unit: ObjectType and ActionType describe it, and the other properties are
 * payload slots for the business objects involved. Every property is a plain get/set with no
 * logic, so nothing ties ObjectType or ActionType to which slot is filled. A consumer has to pick
 * the slot itself and check it for null. Reference properties stay null until assigned, and the
 * two enum-typed properties start at their zero value.
 */
namespace Veldetec.GALNEREL.Common.Utils
{
    using System.Collections.Generic;
    using System.ServiceModel;
    using Veldetec.GALNEREL.Common.BusinessObjects;
    using Veldetec.GALNEREL.Common.BusinessObjects.GALNERELWeb;
    using Veldetec.GALNEREL.Common.XETRAObjects;

    /// <summary>
    /// The GALNERELWebBridge class is bridge between GALNERELClient and GALNERELWeb.
    /// </summary>
    public class GALNERELWebBridge
    {
        #region Members
        /// <summary>
        /// Until set, this holds the GALNERELWebObjectType member with value 0.
        /// </summary>
        private GALNERELWebObjectType m_eObjectType;
        /// <summary>
        /// Until set, this holds Operation's zero value.
        /// </summary>
        private Operation m_nActionType;
        private GALNERELWebMessage m_oMessage;
        /// <summary>
        /// Single-item and list slots exist side by side for deals, inside markets, market
        /// watchers, orders and trades; both may be set at once, and nothing here says which one
        /// counts.
        /// </summary>
        private DealDetails m_oDeal;
        /// <summary>
        /// Getters return the stored list itself, so a caller that adds to Deals or any other list
        /// changes the bridge's contents directly.
        /// </summary>
        private List<DealDetails> m_lstDeals;
        private List<EmissionFinancialDataChartDetails> m_lstEmissionFinancialDataCharts;
        private List<IndicesValueHistoryDetails> m_lstIndiceValues;
        private EmissionTradePhaseHistoryDetails m_oInsideMarket;
        private List<EmissionTradePhaseHistoryDetails> m_lstInsideMarkets;
        private MarketWatcherDetails m_oMarketWatcher;
        private List<MarketWatcherDetails> m_lstMarketWatchers;
        private OrderDetails m_oOrder;
        private List<OrderDetails> m_lstOrders;
        private PortfolioDetails m_oPortfolio;
        private StateChangeInformation m_oStateChangeInfo;
        private EmissionTradeHistoryDetails m_oTrade;
        private List<EmissionTradeHistoryDetails> m_lstTrades;
        private UserFinancialDataDetails m_oUserFinData;
        /// <summary>
        /// Like every other slot, this list is null unless a sender assigns it.
        /// </summary>
        private List<UserDetails> m_lstSubscribers;
        #endregion

        #region # Properties
        /// <summary>
        /// ObjectType and ActionType are value types and never null, so a bridge that was never
        /// filled still looks like a message of the zero type and operation.
        /// </summary>
        public GALNERELWebObjectType ObjectType
        {
            get { return m_eObjectType; }
            set { m_eObjectType = value; }
        }

        public Operation ActionType
        {
            get { return m_nActionType; }
            set { m_nActionType = value; }
        }

        public GALNERELWebMessage Message
        {
            get { return m_oMessage; }
            set { m_oMessage = value; }
        }

        public DealDetails Deal
        {
            get { return m_oDeal; }
            set { m_oDeal = value; }
        }

        /// <summary>
        /// The setter stores the caller's list without copying, so later changes the caller makes
        /// show through the bridge.
        /// </summary>
        public List<DealDetails> Deals
        {
            get { return m_lstDeals; }
            set { m_lstDeals = value; }
        }

        public List<EmissionFinancialDataChartDetails> EmissionFinancialDataCharts
        {
            get { return m_lstEmissionFinancialDataCharts; }
            set { m_lstEmissionFinancialDataCharts = value; }
        }

        public List<IndicesValueHistoryDetails> IndiceValues
        {
            get { return m_lstIndiceValues; }
            set { m_lstIndiceValues = value; }
        }

        public EmissionTradePhaseHistoryDetails InsideMarket
        {
            get { return m_oInsideMarket; }
            set { m_oInsideMarket = value; }
        }

        public List<EmissionTradePhaseHistoryDetails> InsideMarkets
        {
            get { return m_lstInsideMarkets; }
            set { m_lstInsideMarkets = value; }
        }

        public MarketWatcherDetails MarketWatcher
        {
            get { return m_oMarketWatcher; }
            set { m_oMarketWatcher = value; }
        }

        public List<MarketWatcherDetails> MarketWatchers
        {
            get { return m_lstMarketWatchers; }
            set { m_lstMarketWatchers = value; }
        }

        public OrderDetails Order
        {
            get { return m_oOrder; }
            set { m_oOrder = value; }
        }

        public List<OrderDetails> Orders
        {
            get { return m_lstOrders; }
            set { m_lstOrders = value; }
        }

        public PortfolioDetails Portfolio
        {
            get { return m_oPortfolio; }
            set { m_oPortfolio = value; }
        }

        public StateChangeInformation StateChangeInfo
        {
            get { return m_oStateChangeInfo; }
            set { m_oStateChangeInfo = value; }
        }

        public EmissionTradeHistoryDetails Trade
        {
            get { return m_oTrade; }
            set { m_oTrade = value; }
        }

        public List<EmissionTradeHistoryDetails> Trades
        {
            get { return m_lstTrades; }
            set { m_lstTrades = value; }
        }

        public UserFinancialDataDetails UserFinData
        {
            get { return m_oUserFinData; }
            set { m_oUserFinData = value; }
        }

        public List<UserDetails> Subscribers
        {
            get { return m_lstSubscribers; }
            set { m_lstSubscribers = value; }
        }
        #endregion
    }
}
