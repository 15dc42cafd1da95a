using System.Collections.Generic;
using System.ServiceModel;
using Veldetec.GALNEREL.Common.BusinessObjects;
using Veldetec.GALNEREL.Common.Exceptions;

namespace Veldetec.GALNEREL.Common.Interfaces
{
    /// <summary>
    /// WCF service contract for emission trade phase history. Unlike IEmissionTradeHistory, its
    /// operations declare only SessionExpirationException as a fault contract, so other errors do
    /// not reach clients as a declared typed fault. EmissionTradePhaseHistorySaveList takes a list
    /// of records and returns a list. Both select operations return a single details object.
    /// </summary>
    [ServiceContract]
    public interface IEmissionTradePhaseHistory
    {
        /// <summary>
        /// Inserts a trade phase history record
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        EmissionTradePhaseHistoryDetails EmissionTradePhaseHistoryInsert(EmissionTradePhaseHistoryDetails etphd);

        /// <summary>
        /// Updates a trade phase history record
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        EmissionTradePhaseHistoryDetails EmissionTradePhaseHistoryUpdate(EmissionTradePhaseHistoryDetails etphd);

        /// <summary>
        /// Deletes a trade phase history record
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        void EmissionTradePhaseHistoryDelete(EmissionTradePhaseHistoryDetails etphd);

        /// <summary>
        /// Save a trade phase history record
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        EmissionTradePhaseHistoryDetails EmissionTradePhaseHistorySave(EmissionTradePhaseHistoryDetails etphd);

        /// <summary>
        /// Save a list of trade phase history records
        /// </summary>
        /// <param name="listInsideMarket"> List of emission trade phase history objects</param>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        List<EmissionTradePhaseHistoryDetails> EmissionTradePhaseHistorySaveList
            (List<EmissionTradePhaseHistoryDetails> listInsideMarket);

        /// <summary>
        /// Gets all trade phase history records for a concrete emission
        /// </summary>
        /// <param name="emissionID">ID of the emission</param>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        EmissionTradePhaseHistoryDetails EmissionTradePhaseHistorySelectByEmission(int emissionID);


        /// <summary>
        /// Gets all trade phase history records for a concrete emission and trade phase
        /// </summary>
        /// <param name="emissionID">ID of the emission</param>
        /// <param name="tradePhaseID">Trade phase ID</param>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        EmissionTradePhaseHistoryDetails EmissionTradePhaseHistoryByEmissionAndPhase(int emissionID, int tradePhaseID);
    }
}
