using System;
using System.Collections.Generic;
using System.ServiceModel;
using Veldetec.GALNEREL.Common.BusinessObjects;

namespace Veldetec.GALNEREL.Common.Interfaces
{
    /// <summary>
    /// Defines the common interface for the service
    /// </summary>
    [ServiceContract(Namespace = "")]
    public interface IKTSWebService
    {
        /// <summary>
        /// Perform user authentication
        /// </summary>
        /// <param name="userName">UserName, 50 symbols maximum.</param>
        /// <param name="applicationId">application ID</param>
        /// <returns>"OK" On success</returns>        
        [FaultContract(typeof(FaultException))]
        [OperationContract]
        string ValidateUser(
            string userName, 
            string hash, 
            int applicationId,
            string clientAppVersion,
            string clientCertificateThumbprint,
            string controlNumber);

        /// <summary>
        /// Logout by userId
        /// </summary>
        /// <param name="userId">The identifier of the user.</param>
        [OperationContract]
        [FaultContract(typeof(FaultException))]
        string Logout(int userId, string xmlLUISD);

        /// <summary>
        /// Logs out the by application.
        /// </summary>
        /// <param name="userId">The user id.</param>
        /// <param name="applicationId">The application id.</param>
        [OperationContract]
        [FaultContract(typeof(FaultException))]
        string LogoutByApplication(int userId, int applicationId);

        /// <summary>
        /// UserChangePassword
        /// </summary>
        /// <param name="userId">The identifier of the user whos password will change.</param>
        /// <param name="oldPassword">The old password.</param>
        /// <param name="newPassword">The new password.</param>
        [OperationContract]
        [FaultContract(typeof(FaultException))]
        string UserChangePassword(int userId, string oldPassword, string newPassword);

        /// <summary>
        /// UserLoginUpdate
        /// </summary>
        /// <param name="userID">The user ID.</param>
        [FaultContract(typeof(FaultException))]
        [OperationContract]
        void UserLoginUpdate(int userID, int applicatioID, bool isLogged);

        /// <summary>
        /// Method for paging deals
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(FaultException))]
        string DealsSelectPaged(
            int requestUserId, 
            int userId, 
            int emissionId, 
            int tradeTypeId, 
            int dealStatusId, 
            DateTime? dateFrom, 
            DateTime? dateTo, 
            int pageNumber, 
            int pageSize);

        /// <summary>
        /// Gets emissions from view 'Emissions' by given preferables lang code
        /// </summary>
        /// <param name="langCodeId">given lang code</param>
        /// <returns>xml object string</returns>
        [FaultContract(typeof(FaultException))]
        [OperationContract]
        string EmissionsSelectByLangCodePaged(int langCodeId, int pageNumber, int pageSize);

        /// <summary>
        /// Gets emissions from view 'EmissionsInfo' by given preferables lang code
        /// </summary>
        /// <param name="langCodeId">given lang code</param>
        /// <returns>xml object string</returns>
        [OperationContract]
        [FaultContract(typeof(FaultException))]
        string EmissionsInfoSelectByLangCodePaged(int langCodeId, int pageNumber, int pageSize);

        /// <summary>
        /// Takes no language or paging arguments, unlike the two paged emission selects above, so
        /// the full list comes back in one string.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(FaultException))]
        string EmissionsInfoGetList();

        /// <summary>
        /// count limits how many records come back for the given emission.
        /// </summary>
        [FaultContract(typeof(FaultException))]
        [OperationContract]
        string EmissionTradeHistoryChartSelectLatestRecords(int emissionId, int count);

        /// <summary>
        /// Both dates are non-nullable here, so a client must always send a full period. The paged
        /// selects accept null bounds instead.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(FaultException))]
        string EmissionTradeHistoryChartSelectPeriod(int emissionId, DateTime dateFrom, DateTime dateTo);

        /// <summary>
        /// Same period shape as the trade history chart: both bounds are required.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(FaultException))]
        string EmissionFinancialDataChartSelectPeriod(int emissionId, DateTime dateFrom, DateTime dateTo);

        /// <summary>
        /// Takes a single date rather than a range.
        /// </summary>
        [FaultContract(typeof(FaultException))]
        [OperationContract]
        string EmissionFinancialDataSelectByDate(int emissionId, DateTime date);

        /// <summary>
        /// The signature carries only the name. No user id is passed, unlike the other market
        /// watcher operations in this contract.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(FaultException))]
        string CreateMarketWatcher(string marketWatcherName);

        /// <summary>
        /// This returns void but is not one-way, so the caller still waits for the reply and
        /// receives any FaultException.
        /// </summary>
        [FaultContract(typeof(FaultException))]
        [OperationContract]
        void RemoveMarketWatcherById(int userId, int marketWatcherId);

        [OperationContract]
        [FaultContract(typeof(FaultException))]
        string MarketWatcherSelectByCurrentUser(int userId);

        /// <summary>
        /// The watcher travels as a single string rather than a typed object, as do the order and
        /// regulation payloads.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(FaultException))]
        string UpdateMarketWatcher(string details);

        /// <summary>
        /// The misspelled "Wathcer" is the operation name on the wire, since WCF takes it from the
        /// method name; renaming it breaks existing clients.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(FaultException))]
        string AddEmissionsToMarketWathcer(int userId, int marketWatcherId,int[] emissionIds);

        /// <summary>
        /// Parameter names also become message element names, so EmissionIds must keep its casing
        /// even though the add operation uses emissionIds.
        /// </summary>
        [FaultContract(typeof(FaultException))]
        [OperationContract]
        void RemoveEmissionsFromMarketWathcer(int userId, int marketWatcherId, int[] EmissionIds);

        /// <summary>
        /// Selects by user. The next operation selects by watcher id and takes no user id.
        /// </summary>
        [FaultContract(typeof(FaultException))]
        [OperationContract]
        string GetMarketWatchersData(int userId);

        [FaultContract(typeof(FaultException))]
        [OperationContract]
        string GetMarketWatchersDataByWatcherId(int marketWatcherId);

        /// <summary>
        /// List&lt;int&gt; goes over the wire as a collection, the same shape as the int[]
        /// parameters of the add and remove operations.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(FaultException))]
        string GetMarketWatchersDataByEmissionIds(List<int> emissionIds);
        /// <summary>
        /// Gets the Orders according to an Order Id from the database
        /// </summary>
        /// <param name="orderId">The Order Id</param>
        /// <returns>Returns an object containing the Order data</returns>
        [OperationContract]
        [FaultContract(typeof(FaultException))]
        string OrdersGetByOrderId(int orderId);

        /// <summary>
        /// Inserting a new Order in the DB
        /// </summary>
        /// <param name="xmlOD">The data that will be inserted</param>
        [FaultContract(typeof(FaultException))]
        [OperationContract]
        string OrdersInsert(string xmlOD);

        /// <summary>
        /// Updating a selected existing Order
        /// </summary>
        /// <param name="xmlOD">The data that will be updated</param>
        [OperationContract]
        [FaultContract(typeof(FaultException))]
        string OrdersUpdate(string xmlOD);

        /// <summary>
        /// Deleting a selected Order
        /// </summary>
        /// <param name="xmlOD">The object we are going to delete</param>
        [OperationContract]
        [FaultContract(typeof(FaultException))]
        string OrdersDelete(string xmlOD);

        /// <summary>
        /// Method for deletring list order
        /// </summary>
        [FaultContract(typeof(FaultException))]
        [OperationContract]
        string OrdersDeleteList(string xmlLOD);

        /// <summary>
        /// Method for paging Order history
        /// </summary>
        [FaultContract(typeof(FaultException))]
        [OperationContract]
        string OrdersSelectPaged(
            int requestUserId, 
            int userId, 
            int orderTypeId, 
            int tradeTypeId, 
            int emissionId, 
            int orderStatusId, 
            DateTime dateFrom,
            DateTime dateTo,
            int pageNumber, 
            int pageSize);

        /// <summary>
        /// Unlike OrdersSelectPaged, the date bounds are nullable, and the sort field and
        /// expression are passed in as strings.
        /// </summary>
        [FaultContract(typeof(FaultException))]
        [OperationContract]
        string OrdersActiveSelectPaged(int requestUserId, int userId, int orderTypeId, int tradeTypeId, int emissionId,
            int orderStatusId , DateTime? dateFrom, DateTime? dateTo, int pageNumber, int pageSize,
            string sortField, string sortExpression);

        
        /// <summary>
        /// Gets a Portfolio object according to a user portfolio Id
        /// </summary>
        /// <param name="userPortfolioID">The user portfolio Id</param>
        /// <returns>Returns a portfolio object</returns>
        [OperationContract]
        [FaultContract(typeof(FaultException))]
        string PortfolioSelectByUserPortfolioId(int userPortfolioID);

        /// <summary>
        /// Gets all the portfolios of a user
        /// </summary>
        /// <param name="userId">The Id of the user</param>
        /// <returns>Returns a list of the portfolios</returns>
        [OperationContract]
        [FaultContract(typeof(FaultException))]
        string UserPortfolioSelectByUserId(int userId);

        /// <summary>
        /// This is the only operation here that returns bool. TradeType and OrderType are sent as
        /// business-object types, so they must stay serializable. price may be null; the other
        /// values are always sent.
        /// </summary>
        [FaultContract(typeof(FaultException))]
        [OperationContract]
        bool CheckOrder(int userId, int userPortfolioId, TradeType trade, OrderType order, int qty, decimal? price, Int32 emissionId, int orderId);

        /// <summary>
        /// Inserting a new Regulation in the DB
        /// </summary>
        /// <param name="xmlRD">The data that will be inserted</param>
        [FaultContract(typeof(FaultException))]
        [OperationContract]
        string RegulationsInsert(string xmlRD);

        /// <summary>
        /// Updating a selected existing Regulation
        /// </summary>
        /// <param name="xmlRD">The data that will be updated</param>
        [FaultContract(typeof(FaultException))]
        [OperationContract]
        string RegulationsUpdate(string xmlRD);

        /// <summary>
        /// Deleting a selected Regulation
        /// </summary>
        /// <param name="xmlRD">The object we are going to delete</param>
        [FaultContract(typeof(FaultException))]
        [OperationContract]
        string RegulationsDelete(string xmlRD);

        /// <summary>
        /// Method for deletring list cgRegulation
        /// </summary>
        [FaultContract(typeof(FaultException))]
        [OperationContract]
        string RegulationsDeleteList(string xmlLRD);

        /// <summary>
        /// Method for paging Regulation history
        /// </summary>
        [FaultContract(typeof(FaultException))]
        [OperationContract]
        string RegulationsSelectPaged(
            int requestUserId,
            int userId,
            int regulationTypeId,
            int regulationStatusId,            
            DateTime? dateFrom,
            DateTime? dateTo,
            int pageNumber,
            int pageSize);

        /// <summary>
        /// Method for paging emissions trade hisory
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(FaultException))]
        string EmissionTradeHistorySelectPaged(   int emissionId,
                                                    DateTime? dateFrom, 
                                                    DateTime? dateTo,
                                                    int pageNumber, 
                                                    int pageSize);

        /// <summary>
        /// A single settings record travels as one string; the list form follows.
        /// </summary>
        [FaultContract(typeof(FaultException))]
        [OperationContract]
        string UserInterfaceSettingsSave(
            string xmlUISD);

        /// <summary>
        /// Logout takes a parameter with this same name, xmlLUISD.
        /// </summary>
        [FaultContract(typeof(FaultException))]
        [OperationContract]
        string UserInterfaceSettingsSaveList(
            string xmlLUISD);

        /// <summary>
        /// Selects one form's settings for a given user and application.
        /// </summary>
        [FaultContract(typeof(FaultException))]
        [OperationContract]
        string UserInterfaceSettingsSelectByFormName(
            string formName
            , int applicationId
            , int userId);

        /// <summary>
        /// Returns all settings of a user within one application.
        /// </summary>
        [FaultContract(typeof(FaultException))]
        [OperationContract]
        string UserInterfaceSettingsSelectByUser(
             int userId
            , int applicationId);

        /// <summary>
        /// The method dummy web service method used to contol the login functionality.
        /// If the user is not logged the client will be logged out automaticly.
        /// The user validation is added in the messages headers. 
        /// </summary>
        /// <param name="userId">The Id of the user</param>
        [FaultContract(typeof(FaultException))]
        [OperationContract]
        void Hi(int userId);

        /// <summary>
        /// The whole exception list arrives as a single string in one call.
        /// </summary>
        [FaultContract(typeof(FaultException))]
        [OperationContract]
        void ExceptionLogsInsert(string exceptionsList);

        /// <summary>
        /// The only operation here returning a DateTime. It takes no user id.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(FaultException))]
        DateTime GetCurrentBusinessTime();
    }
}
