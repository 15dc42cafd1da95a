/*
 * Defines a WCF contract for financial data recorded per emission. It offers single and batch
 * saves keyed by time, a delete by id list, and a search using a filter object. It also provides
 * chart-oriented reads for a single date or a period. Most operations declare both FaultException
 * and SessionExpirationException as faults. UpdateAfterLastTrade and SelectByTime declare only the
 * session fault.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Veldetec.GALNEREL.Common.BusinessObjects;
using Veldetec.GALNEREL.Common.Exceptions;

namespace Veldetec.GALNEREL.Common.Interfaces
{
    [ServiceContract]
    public interface IEmissionFinancialData
    {
        [OperationContract]
        [FaultContract(typeof(FaultException))]
        [FaultContract(typeof(SessionExpirationException))]
        EmissionFinancialDataDetails EmissionFinancialDataInsert(EmissionFinancialDataDetails efdd);

        [OperationContract]
        [FaultContract(typeof(FaultException))]
        [FaultContract(typeof(SessionExpirationException))]
        EmissionFinancialDataDetails EmissionFinancialDataUpdate(EmissionFinancialDataDetails efdd);

        [OperationContract]
        [FaultContract(typeof(FaultException))]
        [FaultContract(typeof(SessionExpirationException))]
        void EmissionFinancialDataDelete(EmissionFinancialDataDetails efdd);

        /// <summary>
        /// Takes bare ids and a modifiedBy value instead of details objects, unlike
        /// EmissionFinancialDataDelete.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(FaultException))]
        [FaultContract(typeof(SessionExpirationException))]
        void EmissionFinDataDeleteList(List<int> ids, int modifiedBy);

        /// <summary>
        /// A save variant keyed by time, separate from Insert and Update. The list variant below
        /// applies it to many records and returns the resulting list.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(FaultException))]
        [FaultContract(typeof(SessionExpirationException))]
        EmissionFinancialDataDetails EmissionFinancialDataSaveByTime(EmissionFinancialDataDetails efdd);

        /// <summary>
        /// Declares only the session fault, so a FaultException from this call is not part of the
        /// contract.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        void EmissionFinancialDataUpdateAfterLastTrade(int emissionID, DateTime date);

        [OperationContract]
        [FaultContract(typeof(FaultException))]
        [FaultContract(typeof(SessionExpirationException))]
        List<EmissionFinancialDataDetails> EmissionFinancialDataSaveListByTime(List<EmissionFinancialDataDetails> listEmissionFinancialDataDetails);

        [OperationContract]
        [FaultContract(typeof(FaultException))]
        [FaultContract(typeof(SessionExpirationException))]
        List<EmissionFinancialDataDetails> EmissionFinancialDataSearch(EmissionFinancialDataFilter filter);

        /// <summary>
        /// Returns one record for an emission at a given time, using the plain details type rather
        /// than the chart type.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        EmissionFinancialDataDetails EmissionFinancialDataSelectByTime(int emissionID, DateTime date);

        /// <summary>
        /// Period reads return chart details over periodStart to periodEnd. The date variant below
        /// returns a single chart entry.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(FaultException))]
        [FaultContract(typeof(SessionExpirationException))]
        List<EmissionFinancialDataChartDetails> EmissionFinancialDataSelectPeriod(int emissionID, DateTime periodStart, DateTime periodEnd);

        [OperationContract]
        [FaultContract(typeof(FaultException))]
        [FaultContract(typeof(SessionExpirationException))]
        EmissionFinancialDataChartDetails EmissionFinancialDataSelectDate(int emissionID, DateTime date);
    }
}
