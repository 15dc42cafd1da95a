using System;
using System.ServiceModel;
using Veldetec.GALNEREL.Common.BusinessObjects;
using System.Collections.Generic;
using Veldetec.GALNEREL.Common.Exceptions;
using System.Data;

namespace Veldetec.GALNEREL.Common.Interfaces
{
    [ServiceContract]
    public interface IEmissionTradeHistory
    {
        /// <summary>
        /// Method inserts new EmissionTradeHistory
        /// </summary>
        /// <param name="ethd">EmissionTradeHistoryDetails object</param>
        /// <returns><see cref="EmissionTradeHistoryDetails"/> EmissionTradeHistoryDetails object</returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        EmissionTradeHistoryDetails EmissionTradeHistoryInsert(EmissionTradeHistoryDetails ethd);

        /// <summary>
        /// Method inserts new EmissionTradeHistory
        /// </summary>
        /// <param name="ethd">EmissionTradeHistoryDetails object</param>
        /// <returns><see cref="EmissionTradeHistoryDetails"/> EmissionTradeHistoryDetails object</returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        EmissionTradeHistoryDetails EmissionTradeHistoryMirrorInsert(EmissionTradeHistoryDetails ethd);

        /// <summary>
        /// Method updates EmissionTradeHistory
        /// </summary>
        /// <param name="ethd">EmissionTradeHistoryDetails object</param>
        /// <returns><see cref="EmissionTradeHistoryDetails"/> EmissionTradeHistoryDetails object</returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        EmissionTradeHistoryDetails EmissionTradeHistoryUpdate(EmissionTradeHistoryDetails ethd);

        /// <summary>
        /// Metod checks if EmissionTradeHistory record exists.
        /// if exists than include it in the result object
        /// else inserts a new record.
        /// </summary>
        /// <param name="ethd">EmissionTradeHistoryDetails object</param>
        /// <returns><see cref="EmissionTradeHistoryDetails"/> EmissionTradeHistoryDetails object</returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        EmissionTradeHistoryDetails EmissionTradeHistorySaveByAllTradeDetails(EmissionTradeHistoryDetails ethd);

        /// <summary>
        /// Metod checks if EmissionTradeHistory record exists.
        /// if exists than include it in the result object
        /// else inserts a new record.
        /// </summary>
        /// <param name="ethd">EmissionTradeHistoryDetails object</param>
        /// <returns><see cref="EmissionTradeHistoryDetails"/> EmissionTradeHistoryDetails object</returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        EmissionTradeHistoryDetails EmissionTradeHistorySaveByTradeNo(EmissionTradeHistoryDetails ethd);

        /// <summary>
        /// Metod checks if EmissionTradeHistory record exists.
        /// if exists than include it in the result object
        /// else inserts a new record.
        /// </summary>
        /// <param name="ethd">EmissionTradeHistoryDetails object</param>
        /// <returns><see cref="EmissionTradeHistoryDetails"/> EmissionTradeHistoryDetails object</returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        EmissionTradeHistoryDetails EmissionTradeHistorySaveByMessageNo(EmissionTradeHistoryDetails ethd);

        /// <summary>
        /// Method deletes EmissionTradeHistory
        /// </summary>
        /// <param name="ethd">EmissionTradeHistory object</param>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        void EmissionTradeHistoryDelete(EmissionTradeHistoryDetails ethd);

        /// <summary>
        /// Method deletes EmissionTradeHistory by MessageNo
        /// </summary>
        /// <param name="ethd">EmissionTradeHistory object</param>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        void EmissionTradeHistoryDeleteByMessageNo(EmissionTradeHistoryDetails ethd);

        /// <summary>
        /// Method select EmissionTradeHistory
        /// </summary>
        /// <param name="emissionTradeId">EmissionTradeHistory Id</param>
        /// <returns><see cref="EmissionTradeHistoryDetails"/> EmissionTradeHistory object</returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        EmissionTradeHistoryDetails EmissionTradeHistorySelectById(int emissionTradeId);

        /// <summary>
        /// Selects the EmissionTradeHistory by AllTradeDetails
        /// </summary>
        /// <param name="tradeDateTime">trade Date Time</param>
        /// <param name="emissionID">emission ID</param>
        /// <param name="singlePrice">single Price</param>
        /// <param name="qty">qty</param>
        /// <param name="bseTradeType">bseTrade Type</param>
        /// <returns><see cref="EmissionTradeHistoryDetails"/> EmissionTradeHistoryDetails object</returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        EmissionTradeHistoryDetails EmissionTradeHistorySelectByAllTradeDetails
            (DateTime tradeDateTime, int emissionID, decimal singlePrice, int qty, int bseTradeType);

        /// <summary>
        /// Selects the EmissionTradeHistory by TradeNo
        /// </summary>
        /// <param name="tradeDateTime">trade Date Time</param>
        /// <param name="bseTradeNo">bse Trade No</param>
        /// <param name="emissionID">emission ID</param>
        /// <returns><see cref="EmissionTradeHistoryDetails"/> EmissionTradeHistoryDetails object</returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        EmissionTradeHistoryDetails EmissionTradeHistorySelectByTradeNo
            (DateTime tradeDateTime, int bseTradeNo, int emissionID);

        /// <summary>
        /// Select the EmissionTradeHistoryDetails object for specified emissionID
        /// </summary>
        /// <param name="emissionID">Emission id</param>
        /// <returns><see cref="EmissionTradeHistoryDetails"/> EmissionTradeHistoryDetails object</returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        EmissionTradeHistoryDetails EmissionTradeHistorySelectEmissionLastTrade(int emissionID);

        /// <summary>
        /// Select the EmissionTradeHistoryDetails object for specified emissionID so the 
        /// the retrived object singlePrice & tradeDateTime object should be different from the
        /// object of the last retrieved record
        /// </summary>
        /// <param name="emissionID">Emission id</param>
        /// <returns><see cref="EmissionTradeHistoryDetails"/> EmissionTradeHistoryDetails object</returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        EmissionTradeHistoryDetails EmissionTradeHistorySelectEmissionLastTradeDifferent(int emissionID);

        /// <summary>
        /// Select the EmissionTradeHistoryDetails object for specified emissionID and for before specificed datetime!
        /// </summary>
        /// <param name="emissionID">Emission id</param>
        /// <param name="dateBefore">Date to get the last EmissionTradeHistory before it.</param>
        /// <returns><see cref="EmissionTradeHistoryDetails"/> EmissionTradeHistoryDetails object</returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        EmissionTradeHistoryDetails EmissionTradeHistorySelectEmissionLastTradeBeforeDate(int emissionID, DateTime dateBefore);

        /// <summary>
        /// Metod selects paged EmissionTradeHistory
        /// </summary>
        /// <param name="emissionId">emissionId, could be -1, if filtering is not used</param>
        /// <param name="dateFrom">dateFrom, could be null if filtering is not used</param>
        /// <param name="dateTo">dateTo, could be null if filtering is not used</param>
        /// <param name="pageNumber">pageNumber</param>
        /// <param name="pageSize">pageSize</param>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        List<EmissionTradeHistoryDetails> EmissionTradeHistorySelectPaged
            (int emissionId, DateTime? dateFrom, DateTime? dateTo, int pageNumber, int pageSize);

        /// <summary>
        /// Metod selects the EmissionTradeHistory by time period
        /// </summary>
        /// <param name="dateFrom">dateFrom</param>
        /// <param name="dateTo">dateTo</param>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        List<EmissionTradeHistoryDetails> EmissionTradeHistorySelectByTimePeriod(DateTime dateFrom, DateTime dateTo);

        /// <summary>
        /// Method select the EmissionTradeHistory
        /// </summary>
        /// <param name="emissionID">EmissionTradeHistory emissionID</param>
        /// <returns><see cref="EmissionTradeHistoryDetails"/> EmissionTradeHistory object list</returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        List<EmissionTradeHistoryDetails> EmissionTradeHistorySelByEmissionId(int emissionID);

        /// <summary>
        /// Method select the EmissionTradeHistory
        /// </summary>
        /// <param name="emissionID">EmissionTradeHistory emissionID</param>
        /// <returns><see cref="DataSet"/> >EmissionTradeHistory DataSet</returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        DataSet EmissionTradeHistoryByEmissionId(int emissionID);

        /// <summary>
        /// Metod selects the EmissionTradeHistory by time period
        /// </summary>
        /// <param name="emissionID">EmissionTradeHistory emissionID</param>
        /// <param name="periodStart">periodStart</param>
        /// <param name="periodEnd">periodEnd</param>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        List<EmissionTradeHistoryDetails> EmissionTradeHistorySelectPeriod(int emissionID, DateTime periodStart, DateTime periodEnd);

        /// <summary>
        /// Takes the same arguments as EmissionTradeHistorySelectPeriod, an emission id plus a
        /// start and end of the period, and returns a DataSet instead of a typed list. Like the
        /// other operations, it declares SessionExpirationException and FaultException as faults.
        /// The DataSet travels over WCF as XML that carries its own schema, so clients read it by
        /// table and column name rather than through a data contract. The data layer exposes a
        /// method with the same signature.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        DataSet EmissionTradeHistorySelectPeriodDS(int emissionID, DateTime periodStart, DateTime periodEnd);

        /// <summary>
        /// EmissionTradeHistorySelectPeriodCD
        /// </summary>
        /// <param name="emissionID">EmissionTradeHistory emissionID</param>
        /// <param name="periodStart">periodStart</param>
        /// <param name="periodEnd">periodEnd</param>
        /// <param name="pageNum">pageNum</param>
        /// <param name="pageSize">pageSize</param>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        List<EmissionTradeHistoryChartDetails> EmissionTradeHistorySelectPeriodCD(int emissionID, DateTime periodStart, DateTime periodEnd, int pageNum, int pageSize);

        /// <summary>
        /// EmissionTradeHistorySelLatestRecords
        /// </summary>
        /// <param name="emissionID">EmissionTradeHistory emissionID</param>
        /// <param name="rowCount">rowCount</param>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        List<EmissionTradeHistoryChartDetails> EmissionTradeHistorySelLatestRecords(int emissionID, int rowCount);
        
        /// <summary>
        /// EmissionsTradeHistory
        /// </summary>
        /// <param name="nPageNumber">page number</param>
        /// <param name="nPageSize">page size</param>
        /// <param name="nEmissionId">Emission id</param>
        /// <param name="dateFrom">Datefrom</param>
        /// <param name="dateTo">Dateto</param>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        WorkArroundContainer EmissionsTradeHistory(int nPageNumber, int nPageSize, int nEmissionId, DateTime dateFrom, DateTime dateTo);
    }

    /// <summary>
    /// Data-layer counterpart of the IEmissionTradeHistory service contract. It has no
    /// ServiceContract attribute, so it is never exposed over WCF and is called in process. Its
    /// methods and parameters match the service contract one for one, so a change to either
    /// interface should be made to both. The exceptions are Insert, Update and the three Save
    /// methods, which take an extra Currency systemCurrency argument. The inherited doc comments do
    /// not list that argument. For the Save methods, the caller passes one details object and gets
    /// back either the existing matching record or the newly inserted one. The select methods
    /// return a single details object, a list, a DataSet or a WorkArroundContainer. The paged
    /// select keeps the service contract's convention: -1 for the emission id and null dates mean
    /// no filter.
    /// </summary>
    public interface IEmissionTradeHistoryData
    {
        /// <summary>
        /// Method inserts new EmissionTradeHistory
        /// </summary>
        /// <param name="ethd">EmissionTradeHistoryDetails object</param>
        /// <returns><see cref="EmissionTradeHistoryDetails"/> EmissionTradeHistoryDetails object</returns>
        EmissionTradeHistoryDetails EmissionTradeHistoryInsert(EmissionTradeHistoryDetails ethd, Currency systemCurrency);

        /// <summary>
        /// Method inserts new EmissionTradeHistory
        /// </summary>
        /// <param name="ethd">EmissionTradeHistoryDetails object</param>
        /// <returns><see cref="EmissionTradeHistoryDetails"/> EmissionTradeHistoryDetails object</returns>
        EmissionTradeHistoryDetails EmissionTradeHistoryMirrorInsert(EmissionTradeHistoryDetails ethd);

        /// <summary>
        /// Method updates EmissionTradeHistory
        /// </summary>
        /// <param name="ethd">EmissionTradeHistoryDetails object</param>
        /// <returns><see cref="EmissionTradeHistoryDetails"/> EmissionTradeHistoryDetails object</returns>
        EmissionTradeHistoryDetails EmissionTradeHistoryUpdate(EmissionTradeHistoryDetails ethd, Currency systemCurrency);

        /// <summary>
        /// Metod checks if EmissionTradeHistory record exists.
        /// if exists than include it in the result object
        /// else inserts a new record.
        /// </summary>
        /// <param name="ethd">EmissionTradeHistoryDetails object</param>
        /// <returns><see cref="EmissionTradeHistoryDetails"/> EmissionTradeHistoryDetails object</returns>
        EmissionTradeHistoryDetails EmissionTradeHistorySaveByAllTradeDetails(EmissionTradeHistoryDetails ethd, Currency systemCurrency);

        /// <summary>
        /// Metod checks if EmissionTradeHistory record exists.
        /// if exists than include it in the result object
        /// else inserts a new record.
        /// </summary>
        /// <param name="ethd">EmissionTradeHistoryDetails object</param>
        /// <returns><see cref="EmissionTradeHistoryDetails"/> EmissionTradeHistoryDetails object</returns>
        EmissionTradeHistoryDetails EmissionTradeHistorySaveByTradeNo(EmissionTradeHistoryDetails ethd, Currency systemCurrency);

        /// <summary>
        /// Metod checks if EmissionTradeHistory record exists.
        /// if exists than include it in the result object
        /// else inserts a new record.
        /// </summary>
        /// <param name="ethd">EmissionTradeHistoryDetails object</param>
        /// <returns><see cref="EmissionTradeHistoryDetails"/> EmissionTradeHistoryDetails object</returns>
        EmissionTradeHistoryDetails EmissionTradeHistorySaveByMessageNo(EmissionTradeHistoryDetails ethd, Currency systemCurrency);

        /// <summary>
        /// Method deletes EmissionTradeHistory
        /// </summary>
        /// <param name="ethd">EmissionTradeHistory object</param>
        void EmissionTradeHistoryDelete(EmissionTradeHistoryDetails ethd);

        /// <summary>
        /// Method deletes EmissionTradeHistory by MessageNo
        /// </summary>
        /// <param name="ethd">EmissionTradeHistory object</param>
        void EmissionTradeHistoryDeleteByMessageNo(EmissionTradeHistoryDetails ethd);

        /// <summary>
        /// Method select EmissionTradeHistory
        /// </summary>
        /// <param name="emissionTradeId">EmissionTradeHistory Id</param>
        /// <returns><see cref="EmissionTradeHistoryDetails"/> EmissionTradeHistory object</returns>
        EmissionTradeHistoryDetails EmissionTradeHistorySelectById(int emissionTradeId);

        /// <summary>
        /// Selects the EmissionTradeHistory by AllTradeDetails
        /// </summary>
        /// <param name="tradeDateTime">trade Date Time</param>
        /// <param name="emissionID">emission ID</param>
        /// <param name="singlePrice">single Price</param>
        /// <param name="qty">qty</param>
        /// <param name="bseTradeType">bseTrade Type</param>
        /// <returns><see cref="EmissionTradeHistoryDetails"/> EmissionTradeHistoryDetails object</returns>
        EmissionTradeHistoryDetails EmissionTradeHistorySelectByAllTradeDetails
            (DateTime tradeDateTime, int emissionID, decimal singlePrice, int qty, int bseTradeType);

        /// <summary>
        /// Selects the EmissionTradeHistory by TradeNo
        /// </summary>
        /// <param name="tradeDateTime">trade Date Time</param>
        /// <param name="bseTradeNo">bse Trade No</param>
        /// <param name="emissionID">emission ID</param>
        /// <returns><see cref="EmissionTradeHistoryDetails"/> EmissionTradeHistoryDetails object</returns>
        EmissionTradeHistoryDetails EmissionTradeHistorySelectByTradeNo
            (DateTime tradeDateTime, int bseTradeNo, int emissionID);

        /// <summary>
        /// Select the EmissionTradeHistoryDetails object for specified emissionID
        /// </summary>
        /// <param name="emissionID">Emission id</param>
        /// <returns><see cref="EmissionTradeHistoryDetails"/> EmissionTradeHistoryDetails object</returns>
        EmissionTradeHistoryDetails EmissionTradeHistorySelectEmissionLastTrade(int emissionID);

        /// <summary>
        /// Select the EmissionTradeHistoryDetails object for specified emissionID so the 
        /// the retrived object singlePrice & tradeDateTime object should be different from the
        /// object of the last retrieved record
        /// </summary>
        /// <param name="emissionID">Emission id</param>
        /// <returns><see cref="EmissionTradeHistoryDetails"/> EmissionTradeHistoryDetails object</returns>
        EmissionTradeHistoryDetails EmissionTradeHistorySelectEmissionLastTradeDifferent(int emissionID);

        /// <summary>
        /// Select the EmissionTradeHistoryDetails object for specified emissionID and for before specificed datetime!
        /// </summary>
        /// <param name="emissionID">Emission id</param>
        /// <param name="dateBefore">Date to get the last EmissionTradeHistory before it.</param>
        /// <returns><see cref="EmissionTradeHistoryDetails"/> EmissionTradeHistoryDetails object</returns>
        EmissionTradeHistoryDetails EmissionTradeHistorySelectEmissionLastTradeBeforeDate(int emissionID, DateTime dateBefore);

        /// <summary>
        /// Metod selects paged EmissionTradeHistory
        /// </summary>
        /// <param name="emissionId">emissionId, could be -1, if filtering is not used</param>
        /// <param name="dateFrom">dateFrom, could be null if filtering is not used</param>
        /// <param name="dateTo">dateTo, could be null if filtering is not used</param>
        /// <param name="pageNumber">pageNumber</param>
        /// <param name="pageSize">pageSize</param>
        List<EmissionTradeHistoryDetails> EmissionTradeHistorySelectPaged
            (int emissionId, DateTime? dateFrom, DateTime? dateTo, int pageNumber, int pageSize);

        /// <summary>
        /// Metod selects the EmissionTradeHistory by time period
        /// </summary>
        /// <param name="dateFrom">dateFrom</param>
        /// <param name="dateTo">dateTo</param>
        List<EmissionTradeHistoryDetails> EmissionTradeHistorySelectByTimePeriod(DateTime dateFrom, DateTime dateTo);

        /// <summary>
        /// Method select the EmissionTradeHistory
        /// </summary>
        /// <param name="emissionID">EmissionTradeHistory emissionID</param>
        /// <returns><see cref="EmissionTradeHistoryDetails"/> EmissionTradeHistory object list</returns>
        List<EmissionTradeHistoryDetails> EmissionTradeHistorySelByEmissionId(int emissionID);

        /// <summary>
        /// Method select the EmissionTradeHistory
        /// </summary>
        /// <param name="emissionID">EmissionTradeHistory emissionID</param>
        /// <returns><see cref="DataSet"/> >EmissionTradeHistory DataSet</returns>
        DataSet EmissionTradeHistoryByEmissionId(int emissionID);

        /// <summary>
        /// Metod selects the EmissionTradeHistory by time period
        /// </summary>
        /// <param name="emissionID">EmissionTradeHistory emissionID</param>
        /// <param name="periodStart">periodStart</param>
        /// <param name="periodEnd">periodEnd</param>
        List<EmissionTradeHistoryDetails> EmissionTradeHistorySelectPeriod(int emissionID, DateTime periodStart, DateTime periodEnd);

        /// <summary>
        /// Same arguments as EmissionTradeHistorySelectPeriod: an emission id and the period start
        /// and end. The result comes back as a DataSet rather than a list of
        /// EmissionTradeHistoryDetails. The service contract exposes a matching operation with the
        /// same parameters, so the two signatures should change together.
        /// </summary>
        DataSet EmissionTradeHistorySelectPeriodDS(int emissionID, DateTime periodStart, DateTime periodEnd);

        /// <summary>
        /// EmissionTradeHistorySelectPeriodCD
        /// </summary>
        /// <param name="emissionID">EmissionTradeHistory emissionID</param>
        /// <param name="periodStart">periodStart</param>
        /// <param name="periodEnd">periodEnd</param>
        /// <param name="pageNum">pageNum</param>
        /// <param name="pageSize">pageSize</param>
        List<EmissionTradeHistoryChartDetails> EmissionTradeHistorySelectPeriodCD(int emissionID, DateTime periodStart, DateTime periodEnd, int pageNum, int pageSize);

        /// <summary>
        /// EmissionTradeHistorySelLatestRecords
        /// </summary>
        /// <param name="emissionID">EmissionTradeHistory emissionID</param>
        /// <param name="rowCount">rowCount</param>
        List<EmissionTradeHistoryChartDetails> EmissionTradeHistorySelLatestRecords(int emissionID, int rowCount);

        /// <summary>
        /// EmissionsTradeHistory
        /// </summary>
        /// <param name="nPageNumber">page number</param>
        /// <param name="nPageSize">page size</param>
        /// <param name="nEmissionId">Emission id</param>
        /// <param name="dateFrom">Datefrom</param>
        /// <param name="dateTo">Dateto</param>
        WorkArroundContainer EmissionsTradeHistory(int nPageNumber, int nPageSize, int nEmissionId, DateTime dateFrom, DateTime dateTo);
    }
}
