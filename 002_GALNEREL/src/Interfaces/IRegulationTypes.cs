using Veldetec.GALNEREL.Common.BusinessObjects;
using System.Data;
using System.ServiceModel;
using Veldetec.GALNEREL.Common.Exceptions;

namespace Veldetec.GALNEREL.Common.Interfaces
{
    /// <summary>
    /// Defines operations used for work with the service
    /// </summary>
    [ServiceContract]
    public interface IRegulationTypes
    {
        /// <summary>
        /// Regulation the types insert.
        /// </summary>
        /// <param name="rtd">The RegulationTypeDetails object</param>
        /// <returns></returns>
        [FaultContract(typeof(SessionExpirationException))]
        [OperationContract]
        RegulationTypeDetails RegulationTypesInsert(RegulationTypeDetails rtd);
        
        /// <summary>
        /// Regulation the types update.
        /// </summary>
        /// <param name="rtd">The RegulationTypeDetails object</param>
        /// <returns></returns>
        [FaultContract(typeof(SessionExpirationException))]
        [OperationContract]
        RegulationTypeDetails RegulationTypesUpdate(RegulationTypeDetails rtd);
        
        /// <summary>
        /// Regulation the types delete.
        /// </summary>
        /// <param name="rtd">The RegulationTypeDetails object</param>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        void RegulationTypesDelete(RegulationTypeDetails rtd);
        
        /// <summary>
        /// Regulation the type by id.
        /// </summary>
        /// <param name="regulationTypeId">The regulation type id.</param>
        /// <returns></returns>
        [FaultContract(typeof(SessionExpirationException))]
        [OperationContract]
        RegulationTypeDetails RegulationTypeById(int regulationTypeId);
        
        /// <summary>
        /// Gets the regulation types.
        /// </summary>
        /// <returns></returns>
        [FaultContract(typeof(SessionExpirationException))]
        [OperationContract]
        DataSet GetRegulationTypes();
    }
}
