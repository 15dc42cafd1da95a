using System.Collections.Generic;
using Veldetec.GALNEREL.Common.BusinessObjects;

namespace Veldetec.GALNEREL.Common.Interfaces
{
    /// <summary>
    /// Provides the methods to manipulate Market Watchers data
    /// </summary>
    public interface IMarketWatchers
    {
        /// <summary>
        /// Inserts a new Market Watcher
        /// </summary>
        /// <param name="md">Market Watcher object containing the info needed</param>
        /// <returns>Returns a Market Watcher object containing the new Market Watcher </returns>
        MarketWatcherDetails MarketWatchersInsert(MarketWatcherDetails md);

        /// <summary>
        /// Updates an existing Market Watcher
        /// </summary>
        /// <param name="md">Market Watcher object containing the info needed</param>
        /// <returns>Returns the updated Market Watcher data</returns>
        MarketWatcherDetails MarketWatchersUpdate(MarketWatcherDetails md);

        /// <summary>
        /// Deletes a Market Watcher
        /// </summary>
        /// <param name="md">Market Watcher object containing the info needed</param>
        void MarketWatchersDelete(MarketWatcherDetails md);

        List<MarketWatcherDetails> MarketWatchersByUserId(int UserId);

        /// <summary>
        /// Returns ids only, not emission details.
        /// </summary>
        List<int> UserEmissions(int UserId);

        List<EmissionTradeHistoryDetails> GetLastEmissionHistory(int UserId, System.DateTime FromDate);

        List<OrderHistoryDetails> GetOrderHistory(int UserId, System.DateTime FromDate);

        List<EmissionTradePhaseHistoryDetails> GetLastTradePhaseHistory(int UserId, System.DateTime FromDate);

        MarketWatcherResultContainer GetMarketWatcherResultContainer(int EmissionId, System.DateTime FromDate);

        /// <summary>
        /// Overload of the single-emission version. This is allowed because this interface is not a
        /// WCF contract.
        /// </summary>
        List<MarketWatcherResultContainer> GetMarketWatcherResultContainer(int[] emissionIDs, System.DateTime FromDate);

        List<TradePhaseDetails> TradePhaseList();

       
        /// <summary>
       /// EmissionsTradeHistory
       /// </summary>
        List<EmissionTradeHistoryDetails> EmissionsTradeHistory(
            int nPageNumber,
            int nPageSize,
            int nEmissionId,
            System.DateTime dateFrom,
            System.DateTime dateTo,
            out int pagesCount
            );

        /// <summary>
        /// EmissionId holds several ids. modifiedBy is supplied by the caller here, while the
        /// service contract versions have no such parameter.
        /// </summary>
        void AddEmissionsToMarketWatcher(int MarketWatcherId, int[] EmissionId, int modifiedBy);

        void RemoveEmissionsFromMarketWatcher(int MarketWatcherId, int[] EmissionId, int modifiedBy);

        /// <summary>
        /// Looks the watcher up by name together with userId rather than by its id.
        /// </summary>
        List<int> MarketWatcherEmissionsSelectEmissionIDsByMarketWatcherName(int userId , string marketWatcherName);

        List<EmissionTradePhaseHistoryDetails> GetMarketWatchersDataByMarketWatcherId(int marketWatcherId);

        List<EmissionTradePhaseHistoryDetails> GetMarketWatchersData(int UserId);

        List<EmissionTradePhaseHistoryDetails> GetEmissionsDataForMarketWatcher(int[] emissions);

    }
}
