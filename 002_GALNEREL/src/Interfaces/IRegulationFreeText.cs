using Veldetec.GALNEREL.Common.BusinessObjects;
using System.Data;
using System.ServiceModel;
using Veldetec.GALNEREL.Common.Exceptions;

namespace Veldetec.GALNEREL.Common.Interfaces
{
    /// <summary>
    /// Interface defines the functions needed for work with the WCF service
    /// </summary>
    [ServiceContract]
    public interface IRegulationFreeText
    {
        /// <summary>
        /// Regulation the free texts insert.
        /// </summary>
        /// <param name="rftd">The RegulationFreeTextDetails object</param>
        /// <returns></returns>
        [FaultContract(typeof(SessionExpirationException))]
        [OperationContract]
        RegulationFreeTextDetails RegulationFreeTextInsert(RegulationFreeTextDetails rftd);
        
        /// <summary>
        /// Regulation the free texts update.
        /// </summary>
        /// <param name="rftd">The RegulationFreeTextDetails object</param>
        /// <returns></returns>
        [FaultContract(typeof(SessionExpirationException))]
        [OperationContract]
        RegulationFreeTextDetails RegulationFreeTextUpdate(RegulationFreeTextDetails rftd);
        
        /// <summary>
        /// Regulation the free texts delete.
        /// </summary>
        /// <param name="rftd">The RegulationFreeTextDetails object</param>
        [FaultContract(typeof(SessionExpirationException))]
        [OperationContract]
        void RegulationFreeTextDelete(RegulationFreeTextDetails rftd);
        
        /// <summary>
        /// Regulation the free texts by id.
        /// </summary>
        /// <param name="regulationId">The regulation id.</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        RegulationFreeTextDetails RegulationFreeTextById(int regulationId);
        
        /// <summary>
        /// Gets the regulation free text.
        /// </summary>
        /// <returns></returns>
        [FaultContract(typeof(SessionExpirationException))]
        [OperationContract]
        DataSet GetRegulationFreeText();
    }
}
