/*
 * Defines the order contracts at three levels. IOrders is a session-based WCF contract whose only
 * operations open and close a session, in which the service can push order events through the
 * IOrdersBack callback. IOrdersData has no WCF attributes; its write methods take a system
 * Currency, and its searches take the requesting user's id. It also offers overloads that run
 * inside a caller-supplied Enterprise Library Database and DbTransaction. IOrdersFilter is the WCF
 * facade with mostly the same operations, but without the Currency argument and, in the search
 * methods, without the requesting-user id.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.ServiceModel;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Veldetec.GALNEREL.Common.BusinessObjects;
using Veldetec.GALNEREL.Common.Exceptions;

namespace Veldetec.GALNEREL.Common.Interfaces
{
    /// <summary>
    /// SessionMode.Required means this contract only works over a binding that supports sessions.
    /// CallbackContract lets the service call IOrdersBack on the client within that session.
    /// </summary>
    [ServiceContract(SessionMode = SessionMode.Required, CallbackContract = typeof (IOrdersBack))]
    public interface IOrders
    {
        /// <summary>
        /// IsInitiating = true allows this call to open the session that the callback channel lives
        /// in.
        /// </summary>
        [OperationContract(IsInitiating = true)]
        [FaultContract(typeof (SessionExpirationException))]
        [FaultContract(typeof (FaultException))]
        void SubscribeOrdersCallbacks();

        /// <summary>
        /// IsTerminating = true makes WCF close the session once this call completes, so no further
        /// calls can be made on that channel; subscribing again needs a new channel.
        /// </summary>
        [OperationContract(IsTerminating = true)]
        [FaultContract(typeof (SessionExpirationException))]
        [FaultContract(typeof (FaultException))]
        void UnsubscribeOrdersCallbacks();

    }

    /// <summary>
    /// Has no WCF attributes. Its write methods take the system Currency explicitly, and the
    /// Transactional region at the end adds overloads that join an existing transaction.
    /// </summary>
    public interface IOrdersData
    {
        OrderDetails OrdersInsert(OrderDetails od, Currency systemCurrency);

        /// <summary>
        /// Takes a list and reports the outcome only as a bool, instead of returning the saved
        /// orders.
        /// </summary>
        bool OrdersInsertTransactional(List<OrderDetails> orders);

        OrderDetails OrdersUpdate(OrderDetails od, Currency systemCurrency);

        void OrdersDelete(OrderDetails od, Currency systemCurrency);

        /// <summary>
        /// One Currency value applies to every order in lod.
        /// </summary>
        void OrdersDeleteList(List<OrderDetails> lod, Currency systemCurrency);

        OrderDetails OrdersRevertDeletedOrderToSentToBSE(OrderDetails od, Currency systemCurrency);

        /// <summary>
        /// Accept and reject take lists and no Currency, unlike the other write methods.
        /// </summary>
        void OrdersAcceptOrders(List<OrderDetails> lod);

        void OrdersRejectOrders(List<OrderDetails> lod);

        OrderDetails OrdersSetOrderStatusToSentToExchange(OrderDetails od);

        OrderDetails OrdersSelectById(int orderID);

        /// <summary>
        /// The lookup key is the long BSE order number, distinct from the int orderID used by
        /// OrdersSelectById.
        /// </summary>
        OrderDetails OrdersSelectByBSEOrderID(long bseOrderID);

        /// <summary>
        /// Takes no user id, so which user counts as current comes from state outside the
        /// arguments.
        /// </summary>
        List<OrderDetails> OrdersSelectByCurrentUser();

        List<OrderDetails> OrdersSelectByUser(int userID);

        List<OrderDetails> OrdersSelectByOrderStatus(int orderStatusID);

        List<OrderDetails> OrdersSelectByStatusReadyToExchange();

        DataSet OrdersDSSelectByUser(int userID);

        /// <summary>
        /// Mind the argument order: here pageNumber comes before pageSize, while ActiveOwnOrders
        /// and the OrdersSearchEmission methods take pageSize first. Both are int, so swapping them
        /// still compiles. The filter ids are plain ints, while the date bounds are nullable.
        /// </summary>
        List<OrderDetails> OrdersSelectPaged(int requestUserId, int userId, int orderTypeId, int tradeTypeId,
                                             int emissionId, int orderStatusId, DateTime? dateFrom, DateTime? dateTo,
                                             int pageNumber, int pageSize);

        /// <summary>
        /// Takes the same filters as OrdersSelectPaged plus sortField and sortExpression strings,
        /// and has no counterpart on IOrdersFilter.
        /// </summary>
        List<OrderDetails> OrdersActiveSelectPaged(int requestUserId, int userId, int orderTypeId, int tradeTypeId,
                    int emissionId, int orderStatusId, DateTime? dateFrom, DateTime? dateTo,
                    int pageNumber, int pageSize, string sortField, string sortExpression);

        /// <summary>
        /// UserId and OrderStatusId are nullable here while From and To are required, the reverse
        /// of OrdersSelectPaged.
        /// </summary>
        List<OrderDetails> OrdersSearch(int requestUserID, int? UserId, DateTime From, DateTime To, int? OrderStatusId);

        List<OrderDetails> OrdersSearchEmissionByUser(int requestUserID, int? UserId, DateTime From, DateTime To, int? OrderStatusId, TradeType trade, OrderType orderType, int emissionID, int pageSize, int pageNumber);

        List<OrderDetails> OrdersSearchEmission(int requestUserID, DateTime From, DateTime To, int? OrderStatusId, TradeType trade, OrderType orderType, int emissionID, int pageSize, int pageNumber);

        /// <summary>
        /// The Deleted searches take no OrderStatusId.
        /// </summary>
        List<OrderDetails> OrdersSearchEmissionDeleted(int requestUserID, DateTime From, DateTime To, TradeType trade, OrderType orderType, int emissionID, int pageSize, int pageNumber);

        List<OrderDetails> OrdersSearchEmissionDeletedByUser(int requestUserID, int? UserId, DateTime From, DateTime To, TradeType trade, OrderType orderType, int emissionID, int pageSize, int pageNumber);

        /// <summary>
        /// Returns ActiveOwnOrdersDetails rather than OrderDetails. The facade exposes it as
        /// ActiveOwnedOrders, without requestUserID.
        /// </summary>
        List<ActiveOwnOrdersDetails> ActiveOwnOrders(int requestUserID, int userId, int orderStatusId, int pageSize, int pageNumber);

        /// <summary>
        /// Takes separate date and time ranges, a price range, and both an order number and a user
        /// order number, and returns only a bool.
        /// </summary>
        bool XETRAInquireOrder(int userIdDB, List<string> listISINs, DateTime minDate, DateTime maxDate, DateTime minTime, DateTime maxTime, decimal minPrice, decimal maxPrice, TradeType tradeType, OrderType orderType, long orderNo, long userOrderNo);

        /// <summary>
        /// The WithCheck variants add isFromBroker, the modifying user id and an autocheck flag to
        /// the plain insert and update.
        /// </summary>
        OrderDetails OrdersInsertWithCheck(OrderDetails od, bool isFromBroker, int modifierUserId, bool autocheck, Currency systemCurrency);

        OrderDetails OrdersUpdateWithCheck(OrderDetails od, bool isFromBroker, int modifierUserId, bool autoCheck, Currency systemCurrency);

        /// <summary>
        /// Returns a long quantity for one emission, user, portfolio and trade side, and also takes
        /// an orderID.
        /// </summary>
        long OrdersSelectActiveOrdersQtyPerEmission(int emissionID, int userID, int userPortfolioID, TradeType tradeType, int orderID);

        /// <summary>
        /// Takes and returns one OrderDetails, while IOrdersFilter.OrdersFix takes a list of order
        /// ids and returns nothing.
        /// </summary>
        OrderDetails OrdersFix(OrderDetails od, Currency systemCurrency);

        #region Transactional             

        /// <summary>
        /// These overloads take the caller's Database and open DbTransaction, so several calls can
        /// share one transaction. The caller owns that transaction and must commit or roll it back.
        /// </summary>
        OrderDetails OrdersInsert(Database db, System.Data.Common.DbTransaction transaction, OrderDetails od, Currency systemCurrency);

        OrderDetails OrdersUpdate(Database db, System.Data.Common.DbTransaction transaction, OrderDetails od, Currency systemCurrency);

        void OrdersDelete(Database db, System.Data.Common.DbTransaction transaction, OrderDetails od, Currency systemCurrency);

        OrderDetails OrdersSelectByBSEOrderID(Database db, System.Data.Common.DbTransaction transaction, long bseOrderID);

        OrderDetails OrdersSelectById(Database db, System.Data.Common.DbTransaction transaction, int orderID);
        
        /// <summary>
        /// Sits in the Transactional region but, unlike the overloads above, takes no Database or
        /// DbTransaction. It works from an EmissionTradeHistoryDetails and a Currency.
        /// </summary>
        List<OrderDetails> OrdersSelectPotentialDeals(EmissionTradeHistoryDetails ethd, Currency systemCurrency);

        #endregion
    }

    #region Facade Interfaces

    /// <summary>
    /// Unlike IOrders, this contract sets no SessionMode or callback, so its calls do not require a
    /// session.
    /// </summary>
    [ServiceContract]
    public interface IOrdersFilter
    {
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        OrderDetails OrdersInsert(OrderDetails od);

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        bool OrdersInsertTransactional(List<OrderDetails> orders);

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        OrderDetails OrdersUpdate(OrderDetails od);

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        void OrdersDelete(OrderDetails od);


        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        void OrdersDeleteList(List<OrderDetails> lod);

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        void OrdersAcceptOrders(List<OrderDetails> lod);

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        void OrdersRejectOrders(List<OrderDetails> lod);

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        OrderDetails OrdersSetOrderStatusToSentToExchange(OrderDetails od);

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        OrderDetails OrdersSelectById(int orderID);

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        OrderDetails OrdersSelectByBSEOrderID(long bseOrderID);

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        List<OrderDetails> OrdersSelectByCurrentUser();

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        List<OrderDetails> OrdersSelectByUser(int userID);

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        List<OrderDetails> OrdersSelectByOrderStatus(int orderStatusID);

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        List<OrderDetails> OrdersSelectByStatusReadyToExchange();

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        DataSet OrdersDSSelectByUser(int userID);

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        List<OrderDetails> OrdersSelectPaged(int requestUserId, int userId, int orderTypeId, int tradeTypeId,
                                             int emissionId, int orderStatusId, DateTime? dateFrom, DateTime? dateTo,
                                             int pageNumber, int pageSize);

        /// <summary>
        /// Takes no requestUserID, unlike IOrdersData.OrdersSearch, even though OrdersSelectPaged
        /// above still takes requestUserId.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        List<OrderDetails> OrdersSearch(int? UserId, DateTime From, DateTime To, int? OrderStatusId);

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        List<OrderDetails> OrdersSearchEmissionByUser(int? UserId, DateTime From, DateTime To, int? OrderStatusId, TradeType trade, OrderType orderType, int emissionID, int pageSize, int pageNumber);

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        List<OrderDetails> OrdersSearchEmission(DateTime From, DateTime To, int? OrderStatusId, TradeType trade, OrderType orderType, int emissionID, int pageSize, int pageNumber);

        /// <summary>
        /// Named ActiveOwnedOrders here but ActiveOwnOrders on IOrdersData.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        List<ActiveOwnOrdersDetails> ActiveOwnedOrders(int userId, int orderStatusId, int pageSize, int pageNumber);
        

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        List<OrderDetails> OrdersSearchEmissionDeleted(DateTime From, DateTime To, TradeType trade, OrderType orderType, int emissionID, int pageSize, int pageNumber);

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        List<OrderDetails> OrdersSearchEmissionDeletedByUser(int? UserId, DateTime From, DateTime To, TradeType trade, OrderType orderType, int emissionID, int pageSize, int pageNumber);
        
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        bool XETRAInquireOrder(int userIdDB, List<string> listISINs, DateTime minDate, DateTime maxDate, DateTime minTime, DateTime maxTime, decimal minPrice, decimal maxPrice, TradeType tradeType, OrderType orderType, long orderNo, long userOrderNo);
        

        /// <summary>
        /// This method and OrdersUpdateWithCheck lack OperationContract, so WCF does not expose
        /// them to remote clients even though they belong to the interface.
        /// </summary>
        OrderDetails OrdersInsertWithCheck(OrderDetails od, bool isFromBroker, int modifierUserId, bool autocheck);

        OrderDetails OrdersUpdateWithCheck(OrderDetails od, bool isFromBroker, int modifierUserId, bool autoCheck);

        [OperationContract]
        [FaultContract(typeof(FaultException))]
        [FaultContract(typeof(SessionExpirationException))]
        long OrdersSelectActiveOrdersQtyPerEmission(int emissionID, int userID, int userPortfolioID, TradeType tradeType, int orderID);

        /// <summary>
        /// Takes a list of order ids and returns nothing, where IOrdersData.OrdersFix takes one
        /// OrderDetails.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        void OrdersFix(List<int> orderID);        
    }

    #endregion
}
