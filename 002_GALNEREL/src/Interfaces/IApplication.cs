/*
 * WCF contract to create, read, update and delete application records; every operation declares
 * SessionExpirationException as a fault, so callers can catch it as a typed FaultException.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Veldetec.GALNEREL.Common.BusinessObjects;
using Veldetec.GALNEREL.Common.Exceptions;

namespace Veldetec.GALNEREL.Common.Interfaces
{
    [ServiceContract]
    public interface IApplication
    {
        /// <summary>
        /// Insert and update both return the record, while the two delete operations return
        /// nothing.
        /// </summary>
        [OperationContract]
        [FaultContractAttribute(typeof(SessionExpirationException))]
        ApplicationDetails ApplicationsInsert(ApplicationDetails ad);
        
        [OperationContract]
        [FaultContractAttribute(typeof(SessionExpirationException))]
		ApplicationDetails ApplicationsUpdate(ApplicationDetails ad);
        
        [OperationContract]
        [FaultContractAttribute(typeof(SessionExpirationException))]
        void ApplicationsDelete(ApplicationDetails ad);
        
        /// <summary>
        /// Bulk form of delete that takes a whole list in one call.
        /// </summary>
        [OperationContract]
        [FaultContractAttribute(typeof(SessionExpirationException))]
        void ApplicationsDeleteList(List<ApplicationDetails> lad);
        
        [OperationContract]
        [FaultContractAttribute(typeof(SessionExpirationException))]
        ApplicationDetails ApplicationsGetById(int applicationId);
        
        [OperationContract]
        [FaultContractAttribute(typeof(SessionExpirationException))]
        List<ApplicationDetails> ApplicationsGetList();
    }
}
