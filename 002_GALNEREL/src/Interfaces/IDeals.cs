namespace Veldetec.GALNEREL.Common.Interfaces
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;
    using Veldetec.GALNEREL.Common.BusinessObjects;
    using Veldetec.GALNEREL.Common.Exceptions;

    /// <summary>
    /// Interface Deals
    /// </summary>
    [ServiceContract]
    public interface IDeals
    {
        /// <summary>
        /// Insert new deal
        /// </summary>
        /// <param name="d">deal data</param>
        /// <returns>DealDetails object</returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        [FaultContract(typeof(NegativeBalanceException))]
        DealDetails DealsInsert(DealDetails d);

        /// <summary>
        /// Update deal by deal ID
        /// </summary>
        /// <param name="d">deal data</param>
        /// <returns>DealDetails object</returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        [FaultContract(typeof(NegativeBalanceException))]
        DealDetails DealsUpdate(DealDetails d);

        /// <summary>
        /// Mark sale as settled by setting the DateFinalization column to the value of
        /// the DateFinalization field of the passed structure.
        /// </summary>
        /// <param name="d">
        /// DealDetails object that contains the DateFinalization, a new sale and a existing sale.
        /// </param>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        DealDetails DealsMakeSettled(DealDetails d);

        /// <summary>
        /// Method Update new deal
        /// </summary>
        /// <param name="dd">deal data</param>
        /// <returns>deal data</returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        DealDetails DealsUpdateOnly(DealDetails dd);

        /// <summary>
        /// Deletes deal.
        /// </summary>
        /// <param name="d">
        /// DealDetails object that contains information about deal to delete.
        /// </param>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(NegativeBalanceException))]
        [FaultContract(typeof(FaultException))]
        void DealsDelete(DealDetails d);

        /// <summary>
        /// Method select deal by dealID
        /// </summary>
        /// <param name="dealID">deal id</param>
        /// <returns>DealDetails data</returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        DealDetails DealsSelectById(int dealID);

        /// <summary>
        /// Method select deal by deal.BSETradeNo
        /// </summary>
        /// <param name="dealDate">deal date</param>
        /// <param name="bseTradeNo">bse trade number</param>
        /// <returns>DealDetails data</returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        List<DealDetails> DealsSelectByBSETradeNo(DateTime? dealDate, string bseTradeNo);

        /// <summary>
        /// Method select deal by deal.BSETradeNo
        /// </summary>
        /// <param name="dealDate">deal date</param>
        /// <param name="bseTradeNo">BSE Trade Number</param>
        /// <param name="orderID">Order ID</param>
        /// <returns>DealDetails</returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        DealDetails DealsSelectByBSETradeNoOrderID(DateTime dealDate, string bseTradeNo, int orderID);

        /// <summary>
        /// Method select deal by deal.BSETradeNo from other side
        /// </summary>
        /// <param name="dealDate">deal date</param>
        /// <param name="bseTradeNo">BSE Trade Number</param>
        /// <param name="orderID">Order ID</param>
        /// <returns>DealDetails</returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        DealDetails DealsSelectByBSETradeNoOrderIDOtherSide(DateTime dealDate, string bseTradeNo, int orderID);

        /// <summary>
        /// Method select deal by userId
        /// </summary>
        /// <param name="userID"> userId</param>
        /// <returns> DealDetails data by userId </returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        List<DealDetails> DealsSelectByUser(int userID);

        /// <summary>
        /// Method select deal by paging
        /// </summary>
        /// <param name="requestUserId">request userId</param>
        /// <param name="userId">userId</param>
        /// <param name="emissionId">emission id</param>
        /// <param name="tradeTypeId">type id of trade</param>
        /// <param name="dealStatusId">deal status</param>
        /// <param name="dateFrom">The start date to filter the data.</param>
        /// <param name="dateTo">the end date of the filtering</param>
        /// <param name="pageNumber">page number</param>
        /// <param name="pageSize">page size</param>
        /// <returns>deal by type paging</returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        List<DealDetails> DealsSelectPaged(int requestUserId, int userId, int emissionId, int tradeTypeId, int dealStatusId, DateTime? dateFrom, DateTime? dateTo, int pageNumber, int pageSize);

        /// <summary>
        /// Method select deal by paging
        /// </summary>
        /// <param name="userID">userId</param>
        /// <param name="pageNumber">page number</param>
        /// <param name="pageSize">page size</param>
        /// <returns>deal by user paging</returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        List<DealDetails> DealsSelectByUserPaging(int userID, int pageNumber, int pageSize);

        /// <summary>
        /// List deals by user and order status.
        /// </summary>
        /// <param name="userID">User Id.</param>
        /// <param name="orderStatusID">Order status Id.</param>
        /// <returns>List of the users data linked to the user.</returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        List<DealDetails> DealsByUserAndOrderStatus(int userID, int orderStatusID);

        /// <summary>
        /// Gets the deals linked to a specific order
        /// </summary>
        /// <param name="orderID">Id of the order</param>
        /// <returns>A list with the deals</returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        List<DealDetails> DealsSelectByOrder(int orderID);

        /// <summary>
        /// Method select deal by current user
        /// </summary>
        /// <param name="pageNumber">page number</param>
        /// <param name="pageSize">page size</param>
        /// <returns> DealDetails data by current user </returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        List<DealDetails> DealsSelectByCurrentUserPaging( int pageNumber, int pageSize);

        /// <summary>
        /// Method select deal for all users
        /// </summary>
        /// <param name="pageNumber">page number</param>
        /// <param name="pageSize">page size</param>
        /// <returns>DealDetails data for all users</returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        List<DealDetails> DealsSelectByAllUsersPaging(int pageNumber, int pageSize);

        /// <summary>
        /// Method select deal by selected date
        /// </summary>
        /// <param name="userID">userId</param>
        /// <param name="from">from date</param>
        /// <param name="to">to date</param>
        /// <returns>DealDetails object by date period</returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        List<DealDetails> DealsSelect4Period(int userID, DateTime from, DateTime to);

        /// <summary>
        /// Method select deal by selected date with paging
        /// </summary>
        /// <param name="userID">userId</param>
        /// <param name="from">from date</param>
        /// <param name="to">to date</param>
        /// <param name="pageNumber">page number</param>
        /// <param name="pageSize">page size</param>
        /// <returns>DealDetails object by date period with paging</returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        List<DealDetails> DealsSelect4PeriodPaging(int userID, DateTime from, DateTime to, int pageNumber, int pageSize);

        /// <summary>
        /// The method performs an advanced search to the data that will count for the current user in the system.
        /// </summary>
        /// <param name="userID">The User ID.</param>
        /// <param name="emissionID">The Emission ID.</param>
        /// <param name="status">The Deals Status.</param>
        /// <param name="trade">The Deals Trade Type.</param>
        /// <param name="from">The date to start from.</param>
        /// <param name="to">The date to end search.</param>
        /// <param name="pageNumber">The page number of the search results.</param>
        /// <param name="pageSize">The page size to return.</param>
        /// <returns>
        /// A list of deals who are responding to the passed criteria
        /// </returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        List<DealDetails> DealsSearchByUser(int? userID, int? emissionID, DealStatus status, TradeType trade, DateTime from, DateTime to, int pageNumber, int pageSize);

        /// <summary>
        /// The method performs an advanced search to the data that will count for the current user in the system.
        /// </summary>
        /// <param name="emissionID">The Emission ID.</param>
        /// <param name="status">The Deals Status.</param>
        /// <param name="trade">The Deals Trade Type.</param>
        /// <param name="from">The date to start from.</param>
        /// <param name="to">The date to end search.</param>
        /// <param name="pageNumber">The page number of the search results.</param>
        /// <param name="pageSize">The page size to return.</param>
        /// <returns>
        /// A list of deals who are responding to the passed criteria
        /// </returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        List<DealDetails> DealsSearch(int? emissionID, DealStatus status, TradeType trade, DateTime from, DateTime to, int pageNumber, int pageSize);
        
        /// <summary>
        /// The method select deals by order id
        /// </summary>
        /// <param name="orderID">The Order ID.</param>
        /// <returns>
        /// A DataSet with all deals linked to the order.
        /// </returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        System.Data.DataSet DealsSelectByOrderId(int orderID);

        /// <summary>
        /// Gets the all trades from XETRA.
        /// </summary>
        /// <param name="userID">The user ID.</param>
        /// <param name="transactionDate">The transaction date.</param>
        /// <param name="minTime">The min time.</param>
        /// <param name="maxTime">The max time.</param>
        /// <param name="minPrice">The min price.</param>
        /// <param name="maxPrice">The max price.</param>
        /// <param name="listISINs">The list ISINs.</param>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        bool XETRAInquireAllTrades(int userID, DateTime transactionDate, DateTime minTime, DateTime maxTime, decimal minPrice, decimal maxPrice, List<string> listISINs);

        /// <summary>
        /// Inquires the inside market on XETRA.
        /// </summary>
        /// <param name="userID">The user ID.</param>
        /// <param name="listISINs">The list ISINs.</param>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        bool XETRAInquireInsideMarket(int userID, List<string> listISINs);

        /// <summary>
        /// Gets the public order book XETRA.
        /// </summary>
        /// <param name="userID">The user ID.</param>
        /// <param name="isin">The isin.</param>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        bool XETRAInquirePublicOrderBook(int userID, string isin);

        /// <summary>
        /// Gets the public order book cache.
        /// </summary>
        /// <param name="isin">The isin.</param>
        /// <param name="startIndex">The start index.</param>
        /// <param name="count">The count.</param>
        /// <returns>
        /// List OrderBestBidAsk
        /// </returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        List<OrderBestBidAsk> XETRAGetPublicOrderBookCache(string isin, int startIndex, int count);

        /// <summary>
        /// Inquire trade
        /// </summary>
        /// <param name="userIdDB">User id</param>
        /// <param name="transactionDate">Transaction date</param>
        /// <param name="minTime">Min time</param>
        /// <param name="maxTime">Max time</param>
        /// <param name="minPrice">Min price</param>
        /// <param name="maxPrice">Max price</param>
        /// <param name="bseTradeNo">BSE Trade Number</param>
        /// <param name="exchangeTradeType">Exchange trade type</param>
        /// <param name="exchangeAccountType">Exchange account type</param>
        /// <param name="listISINs">isin list</param>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        bool XETRAInquireTrade(int userIdDB, DateTime transactionDate, DateTime minTime, DateTime maxTime, decimal minPrice, decimal maxPrice, long bseTradeNo, ExchangeTradeType exchangeTradeType, ExchangeAccountType exchangeAccountType, List<string> listISINs);

        /// <summary>
        /// Saves the deal to XETRA.
        /// </summary>
        /// <param name="dd">The dd.</param>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        DealDetails DealsXETRASave(DealDetails dd);
    }
}
