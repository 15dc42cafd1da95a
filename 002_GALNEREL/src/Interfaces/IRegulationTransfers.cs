using Veldetec.GALNEREL.Common.BusinessObjects;
using System.Data;
using System.ServiceModel;
using Veldetec.GALNEREL.Common.Exceptions;

namespace Veldetec.GALNEREL.Common.Interfaces
{
    /// <summary>
    /// Functional interface for the WCF service
    /// </summary>
    [ServiceContract]
    public interface IRegulationTransfers
    {
        /// <summary>
        /// Regulation the transfers insert.
        /// </summary>
        /// <param name="rtd">The RegulationTransferDetails object</param>
        /// <returns></returns>
        [FaultContract(typeof(SessionExpirationException))]
        [OperationContract]
        RegulationTransferDetails RegulationTransfersInsert(RegulationTransferDetails rtd);
        
        /// <summary>
        /// Regulation the transfers update.
        /// </summary>
        /// <param name="rtd">The RegulationTransferDetails object</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        RegulationTransferDetails RegulationTransfersUpdate(RegulationTransferDetails rtd);
        
        /// <summary>
        /// Regulation the transfers delete.
        /// </summary>
        /// <param name="rtd">The RegulationTransferDetails object</param>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        void RegulationTransfersDelete(RegulationTransferDetails rtd);
        
        /// <summary>
        /// Regulation the transfers by id.
        /// </summary>
        /// <param name="regulationId">The regulation id.</param>
        /// <returns></returns>
        [FaultContract(typeof(SessionExpirationException))]
        [OperationContract]
        RegulationTransferDetails RegulationTransfersById(int regulationId);
        
        /// <summary>
        /// Gets the regulation transfers.
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        DataSet GetRegulationTransfers();
    }
}
