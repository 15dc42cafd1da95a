/*
 * Kinds of web object; None is 0, which is the default value, and later members count up from 1.
 */
namespace Veldetec.GALNEREL.Common.Utils
{
    public enum GALNERELWebObjectType
    {
        None = 0,
        Message,
        Deal,
        Deals,
        EmissionFinancialDataCharts,
        IndiceValues,
        InsideMarket,
        InsideMarkets,
        MarketWatcher,
        MarketWatchers,
        Order,
        Orders,
        Portfolio,
        StateChangeInfo,
        Trade,
        Trades,
        UserFinancialData,
    }
}
