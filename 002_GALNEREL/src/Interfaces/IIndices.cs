/*
 * Declares three WCF service contracts for market indices. IIndices covers the index records
 * themselves, along with exchange-index lists, daily totals and a XETRA inquiry. IIndicesEmission
 * manages the links between an index and its emissions. IIndicesValueHistory manages the stored
 * index values over time. Every exposed operation declares the session-expiration and generic
 * fault contracts. IndicesValueHistorySelectExchangeIndices appears in both IIndices and
 * IIndicesValueHistory with the same signature, so one implementation can serve both.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;

using Veldetec.GALNEREL.Common.BusinessObjects;
using Veldetec.GALNEREL.Common.Exceptions;


namespace Veldetec.GALNEREL.Common.Interfaces
{
    #region Indices

    [ServiceContract]
    public interface IIndices
    {
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        IndiceDetails IndicesInsert(IndiceDetails id);

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        IndiceDetails IndicesUpdate(IndiceDetails id);

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        void IndicesDelete(IndiceDetails id);

        /// <summary>
        /// Saves using the ISIN as the key, in the same way as EmissionsSaveByISIN, and returns the
        /// saved IndiceDetails.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        IndiceDetails IndicesSaveByISIN(IndiceDetails id);

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        void IndicesDeleteList(List<IndiceDetails> lid);

        /// <summary>
        /// Takes the full list of indices in one call, in the same way as EmissionsRefreshAll for
        /// emissions.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        void IndicesRefreshAll(List<IndiceDetails> lid);

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        IndiceDetails IndicesSelectById(int indexId);

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        List<IndiceDetails> IndicesSelectByServiceId(int serviceId);

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        IndiceDetails IndicesSelectByISIN(string isin);

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        List<IndiceDetails> IndicesGetList();

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        List<IndiceDetails> IndicesSelectExchangeIndices();

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        List<IndicesValueHistoryDetails> IndicesValueHistorySelectExchangeIndices();

        /// <summary>
        /// Takes one index id and returns an int quantity, unlike IndicesTotalDailyAmount below,
        /// which takes no index and returns a decimal.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        int IndicesTotalDailyQty(int indiceID);

        /// <summary>
        /// Has no OperationContract attribute, so WCF leaves it out of the published contract. Only
        /// callers that hold the interface directly can invoke it.
        /// </summary>
        decimal IndicesTotalDailyAmount();

        /// <summary>
        /// Narrows the inquiry with an ISIN prefix, and only a bool result comes back to the
        /// caller.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        bool XETRAInquireExchangeIndicesList(int userIdDB, string isinPrefix);
    }

    [ServiceContract]
    public interface IIndicesEmission
    {
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        IndicesEmissionDetails IndicesEmissionInsert(IndicesEmissionDetails ied);

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        IndicesEmissionDetails IndicesEmissionUpdate(IndicesEmissionDetails ied);

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        void IndicesEmissionDelete(IndicesEmissionDetails ied);       

        /// <summary>
        /// Deletes every link for one index and records who made the change, where
        /// IndicesEmissionDelete removes a single link.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        void IndicesEmissionDeleteByIndiceId(int indiceId, int modifiedBy);

        /// <summary>
        /// Sits beside the separate Insert and Update operations, and takes and returns the same
        /// IndicesEmissionDetails type.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        IndicesEmissionDetails IndicesEmissionSave(IndicesEmissionDetails ied);

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        List<IndicesEmissionDetails> IndicesEmissionSelectByIndexId(int indexId);
    }

    [ServiceContract]
    public interface IIndicesValueHistory
    {
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        IndicesValueHistoryDetails IndicesValueHistoryInsert(IndicesValueHistoryDetails ivhd);

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        IndicesValueHistoryDetails IndicesValueHistoryUpdate(IndicesValueHistoryDetails ivhd);

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        void IndicesValueHistoryDelete(IndicesValueHistoryDetails ivhd);

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        List<IndicesValueHistoryDetails> IndicesValueHistorySelectExchangeIndices();

        /// <summary>
        /// Returns one history record: the last value of the given index dated before dateBefore.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        IndicesValueHistoryDetails IndicesValueHistorySelectLastIndiceValueBeforeDate(int indiceID, DateTime dateBefore);
    }

    #endregion
}
