/*
 * Declares a WCF service contract covering several kinds of operation: session creation, message
 * broadcast, reference-data lists (emissions, currencies, indices, segments, stock brokers), order
 * status changes, a set of XETRA...Response operations that carry results (often with a userID),
 * paged queries and cache refresh calls. Most operations declare two typed faults,
 * SessionExpirationException and FaultException. A few declare only the session fault, and
 * XETRAInquireTradeResponse adds NegativeBalanceException. The many void operations are not marked
 * one-way, so a caller still waits for completion and can receive a declared fault.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Veldetec.GALNEREL.Common.Exceptions;
using Veldetec.GALNEREL.Common.BusinessObjects;
using Veldetec.GALNEREL.Common.XETRAObjects;

namespace Veldetec.GALNEREL.Common.Interfaces
{
    [ServiceContract]
    public interface IXETRAAsyncResponse
    {
        /// <summary>
        /// The bool result and the declared faults are the only outcome a caller gets; the session
        /// id arrives as a plain string next to the user and application id.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        bool CreateSession(BusinessObjects.UserDetails ud, string SessionID, int applicationId);

        /// <summary>
        /// Takes text and textBG as two separate strings, along with a caption, a MessageType and a
        /// MessageCode from BusinessObjects.GALNERELWeb; broadcastToUserId is the only parameter
        /// that names a user.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        bool BroadcastMessage(MessageType msgType, BusinessObjects.GALNERELWeb.MessageCode msgCode, string caption, string text, string textBG, int broadcastToUserId);

        /// <summary>
        /// Unlike EmissionsGetList below, this one filters by a langCodeID integer; both return
        /// List&lt;EmissionDetails&gt;.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        List<EmissionDetails> EmissionsSelectByLangCode(int langCodeID);

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        List<EmissionTypeDetails> EmissionTypeGetList();

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        List<EmissionDetails> EmissionsGetList();

        /// <summary>
        /// Takes no arguments and returns nothing, so it can only act on state the service itself
        /// holds.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        void RefreshCachedEmissions();

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        List<CurrencyDetails> CurrencyGetList();

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        List<IndiceDetails> IndicesSelectExchangeIndices();

        /// <summary>
        /// Lists its two faults in the reverse order of its neighbours; the order of FaultContract
        /// attributes carries no meaning, so the set of declared faults is the same.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(FaultException))]
        [FaultContract(typeof(SessionExpirationException))]
        List<OrderDetails> OrdersSelectByStatusReadyToExchange();

        /// <summary>
        /// Takes and returns an OrderDetails, so the caller gets an order object back after the
        /// status change instead of keeping only its own copy.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        OrderDetails OrdersSetOrderStatusToSentToExchange(OrderDetails od);

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        List<SegmentDetails> SegmentsGetList();

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        List<StockBrokerDetails> StockBrokersGetList();

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        void XETRAMessage(XETRAMessageDetails xmd);

        /// <summary>
        /// XETRADeleteOrderResponse and XETRADeleteStopOrderResponse take the same parameter type,
        /// so only the operation called tells the service which kind of delete the result belongs
        /// to.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        void XETRADeleteOrderResponse(XETRADeleteOrderResponse xetraDeleteOrderResponse);

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        void XETRADeleteStopOrderResponse(XETRADeleteOrderResponse xetraDeleteOrderResponse);

        /// <summary>
        /// The same holds for the two enter operations: both take XETRAEnterOrderResponse, and only
        /// the operation called separates a stop order from a plain one.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        void XETRAEnterOrderResponse(XETRAEnterOrderResponse xetraEnterOrderResponse);

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        void XETRAEnterStopOrderResponse(XETRAEnterOrderResponse xetraEnterOrderResponse);

        /// <summary>
        /// The order, trade and inside-market response operations take a userID with the result
        /// list, tying each result to one user; the instrument, index and ticker responses below
        /// take no user id.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        void XETRAInquireOrderResponse(int userID, List<OrderDetails> listOrderDetails);

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        void XETRAInquireAllTradesResponse(int userID, List<EmissionTradeHistoryDetails> listTrades);

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        void XETRAInquireInsideMarketResponse(int userID, List<EmissionTradePhaseHistoryDetails> listInsideMarket);

        /// <summary>
        /// Besides the list, carries the isin the book belongs to and a bool named final, so one
        /// isin's book can span several calls with the flag set on the last.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        void XETRAInquirePublicOrderBookResponse(int userID, string isin, List<OrderBestBidAsk> listOrderBestBidAsk, bool final);

        /// <summary>
        /// refreshAll here and on XETRAInquireFullInstrumentResponse is the only extra input beside
        /// the result list.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        void XETRAInquireExchangeIndicesListResponse(List<IndiceDetails> listIndiceDetails, bool refreshAll);

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        void XETRAInquireInstrumentListResponse(List<EmissionDetails> listEmissionDetails);

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        void XETRAInquireFullInstrumentResponse(List<EmissionDetails> listEmissionDetails, bool refreshAll);

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        NewsDetails NewsSaveByTime(NewsDetails nd);

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        void XETRAOTCTradeResponse(BusinessObjects.XETRAOTCTradeResponse xetraOTCTradeResponse);

        /// <summary>
        /// Declares only SessionExpirationException, unlike XETRAOTCTradeResponse above, so
        /// FaultException is not part of this operation's contract.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        void XETRAInquireOTCTradeResponse(int userID, List<DealDetails> listDealDetails);

        /// <summary>
        /// The only operation in this contract that declares NegativeBalanceException, so a client
        /// can catch a negative-balance condition as a typed fault here.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(NegativeBalanceException))]
        [FaultContract(typeof(FaultException))]
        void XETRAInquireTradeResponse(int userID, List<DealDetails> listDealDetails);

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        void XETRAStateChangeInformationResponse(XETRAObjects.StateChangeInformation sci);

        /// <summary>
        /// Takes a batch of XETRAResponse objects and the time they were sent to web services; the
        /// same signature appears on each IXETRASubscribe contract.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        void XETRAResponseDispatch(List<XETRAObjects.XETRAResponse> lxr, System.DateTime sentToWebServicesTime);

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        void XETRASubscribeTickerResponse(List<IndicesValueHistoryDetails> listTickers);


        #region GetById

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        EmissionLastTradeHolder EmissionGetLastData(int emissionId);

        #endregion //GetById
        #region SelectPaged

        /// <summary>
        /// requestUserId is separate from the userId filter; the transaction and valiour date
        /// bounds are nullable, while the integer filters and pageNumber with pageSize are not.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        List<FinancialTransactionDetails> FinancialTransactionsSelectPaged(int requestUserId, int userId, int userPortfolioId, int userIBANId, int branchId, int branchBankAccountId, System.DateTime? transactionDateFrom, System.DateTime? transactionDateTo, System.DateTime? valiourDateFrom, System.DateTime? valiourDateTo, int operationId, int financialTransactionStatusId, int pageNumber, int pageSize);

        /// <summary>
        /// Here branchId is a nullable int, unlike in FinancialTransactionsSelectPaged, and only
        /// SessionExpirationException is declared.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        List<NewsDetails> NewsSelectPaged(int requestUserId, int emissionId, int newsSourceId, int newsClassId, int? branchId, System.DateTime? dateFrom, System.DateTime? dateTo, int newsPriority, bool newsUnread, int langCodeId, int pageNumber, int pageSize);
        #endregion
        #region Restore Cache
        /// <summary>
        /// Takes a single bool, bCache, and returns nothing; only the session fault is declared.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        void RestoreCachedData(bool bCache);
        #endregion

        #region Mobile
        /// <summary>
        /// Acts on one user given by userId and declares only the session fault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        void RefreshUserToMobileCache(int userId);
        #endregion

    }
}
