/*
 * Defines the WCF contracts for market watchers. A client opens a session on IMarketWatcherService
 * with SubscribeMarketWatcherCallbacks, receives pushed updates through IMarketWatcherServiceBack,
 * and ends the session with UnSubscribeMarketWatcherCallbacks. IMarketWatcherSingleService is a
 * separate request/reply contract for watcher CRUD, emission mapping and data queries. Its query
 * calls return the same detail types the callbacks push (EmissionTradeHistoryDetails,
 * OrderHistoryDetails, EmissionTradePhaseHistoryDetails, OrderBestBidAsk), so results from both
 * contracts can be handled by the same client code.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Veldetec.GALNEREL.Common.BusinessObjects;
using Veldetec.GALNEREL.Common.Exceptions;

namespace Veldetec.GALNEREL.Common.Interfaces
{
    /// <summary>
    /// SessionMode.Required means this contract needs a session-capable binding. That session is
    /// the channel the server uses to call IMarketWatcherServiceBack on this client.
    /// </summary>
    [ServiceContract(SessionMode = SessionMode.Required, CallbackContract = typeof(IMarketWatcherServiceBack))]

    public interface IMarketWatcherService
    {
        #region DuplexWCFService

        /// <summary>
        /// Marked IsInitiating, so this call may start the session that later callbacks are
        /// delivered on.
        /// </summary>
        [FaultContract(typeof(FaultException))]
        [FaultContract(typeof(SessionExpirationException))]
        [OperationContract(IsInitiating=true)]
        void SubscribeMarketWatcherCallbacks();

        /// <summary>
        /// Marked IsTerminating, so WCF closes the session once this call returns. Any further call
        /// on the same channel, including a new subscribe, needs a new channel.
        /// </summary>
        [FaultContract(typeof(FaultException))]
        [FaultContract(typeof(SessionExpirationException))]
        [OperationContract(IsTerminating = true)]
        void UnSubscribeMarketWatcherCallbacks();

        #endregion
    }

    /// <summary>
    /// Request/reply only, with no session or callback, so every call stands on its own.
    /// </summary>
    [ServiceContract]
    public interface IMarketWatcherSingleService
    {


        /// <summary>
        /// EmissionsTradeHistory
        /// </summary>
        [FaultContract(typeof(FaultException))]
        [OperationContract]
        List<EmissionTradeHistoryDetails> EmissionsTradeHistory(
             int nPageNumber,
             int nPageSize,
             int nEmissionId,
             DateTime dateFrom,
             DateTime dateTo,
             out int pagesCount);

        #region MarketWatcher CRUD
        /// <summary>
        /// Creates a MarketWatcher with the given name.
        /// </summary>
        /// <param name="MarketWatcherName">The watcher name.</param>
        /// <returns>The newly created MarketWatcherDetails object.</returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        MarketWatcherDetails CreateMarketWatcher(string MarketWatcherName);

        /// <summary>
        /// Removes a selected MarketWatcher.
        /// </summary>
        /// <param name="watcher">The watcher to remove.</param>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        void RemoveMarketWatcher(MarketWatcherDetails watcher);

        /// <summary>
        /// Takes only the watcher id; no user id is passed.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        void RemoveMarketWatcherById(int marketWatcherId);

        /// <summary>
        /// Takes no parameters at all, so the current user is not identified by any argument.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        List<MarketWatcherDetails> MarketWatcherSelectByCurrentUser();

        /// <summary>
        /// Takes and returns the whole details object rather than single fields.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        MarketWatcherDetails UpdateMarketWatcher(MarketWatcherDetails details);
        #endregion

        /// <summary>
        /// Like the other From-based queries below, this takes a start time and no emission or
        /// watcher id.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        List<EmissionTradeHistoryDetails> GetLastEmissionHistoryDetails(DateTime From);

        /// <summary>
        /// Returns OrderHistoryDetails, the same type passed to the OrderMaked, OrderChanged and
        /// OrderDeleted callbacks.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        List<OrderHistoryDetails> GetAllOrderHistoryDetails(DateTime From);

        /// <summary>
        /// Returns EmissionTradePhaseHistoryDetails, the same type passed to TradePhaseChanged.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        List<EmissionTradePhaseHistoryDetails> GetLastTradaPhaseDetails(DateTime From);

        /// <summary>
        /// Takes no arguments and returns the same list type that the BestOrdersBidAsk callback
        /// pushes.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        List<OrderBestBidAsk> GetLastEmissionBestOrdersBidAsk();


        /// <summary>
        /// Declares only FaultException, not SessionExpirationException, unlike most operations on
        /// this contract.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(FaultException))]
        MarketWatcherResultContainer GetMarketWatcherResultContainer(int EmissionId, DateTime From);


        /// <summary>
        /// Batch form of the previous call, returning a list of MarketWatcherResultContainer for an
        /// array of emission ids.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(FaultException))]
        List<MarketWatcherResultContainer> GetMarketWatcherResultContainerForEmissions(int[] emissionIDs, DateTime From);

        #region Emission/MarketWatcher Mapping

        /// <summary>
        /// Adds an emission to the given MarketWatcher.
        /// </summary>
        /// <param name="MarketWatcherId">The market watcher id.</param>
        /// <param name="EmissionId">The emission id</param>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        void AddEmissionToMarketWatcher(int MarketWatcherId , int EmissionId);

        /// <summary>
        /// Array form of AddEmissionToMarketWatcher, adding several emissions to one watcher in a
        /// single call.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        void AddEmissionsToMarketWathcer(int MarketWatcherId, int[] EmissionId);


        /// <summary>
        /// Removes an emission from the given MarketWatcher.
        /// </summary>
        /// <param name="MarketWatcherId">The market watcher id.</param>
        /// <param name="EmissionId">The emission id</param>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        void RemoveEmissionFromMarketWatcherById(int MarketWatcherId, int EmissionId);


        /// <summary>
        /// Array form of RemoveEmissionFromMarketWatcherById, removing several emissions in a
        /// single call.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        void RemoveEmissionsFromMarketWathcer(int MarketWatcherId, int[] EmissionId);


        #endregion

        /// <summary>
        /// Takes no watcher or user id.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        List<EmissionTradePhaseHistoryDetails> GetMarketWatchersData();

        /// <summary>
        /// Returns the same data shape as GetMarketWatchersData, but for an explicit array of
        /// emission ids.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        List<EmissionTradePhaseHistoryDetails> GetEmissionsDataForMarketWatcher(int[] emissions);
        
    }

    /// <summary>
    /// Callback contract named by IMarketWatcherService, implemented by the client and invoked by
    /// the server over the subscribed session.
    /// </summary>
    public interface IMarketWatcherServiceBack
    {
        /// <summary>
        /// IsOneWay means the server does not wait for the client to handle the call, and no return
        /// value or fault comes back.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void DealMaked(EmissionTradeHistoryDetails deal);

        [OperationContract(IsOneWay = true)]
        void OrderMaked(OrderHistoryDetails order);

        [OperationContract(IsOneWay = true)]
        void OrderChanged(OrderHistoryDetails order);

        [OperationContract(IsOneWay = true)]
        void OrderDeleted(OrderHistoryDetails order);

        [OperationContract(IsOneWay = true)]
        void TradePhaseChanged(EmissionTradePhaseHistoryDetails phase);

        /// <summary>
        /// Sends the whole list in one call instead of one call per item.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void BestOrdersBidAsk(System.Collections.Generic.List<OrderBestBidAsk> ordersBestBidAsk);

        [OperationContract(IsOneWay = true)]
        void InsideMarketNotifier(EmissionTradePhaseHistoryDetails insideMarket);

        /// <summary>
        /// List form of InsideMarketNotifier, sending several trade phase records in one call.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void InsideMarketNotifierList(System.Collections.Generic.List<EmissionTradePhaseHistoryDetails> tradePhases);
    }
}
