/*
 * Declares a WCF service contract for work-group records: insert, update, delete, list and lookup
 * by integer id, all exchanging WorkGroupDetails. Each operation declares
 * SessionExpirationException as a fault, so a client can catch it as a typed fault rather than a
 * generic one.
 */
using Veldetec.GALNEREL.Common.BusinessObjects;
using Veldetec.GALNEREL.Common.Exceptions;
using System.Collections.Generic;
using System.ServiceModel;

namespace Veldetec.GALNEREL.Common.Interfaces
{
    [ServiceContract]
    public interface IWorkGroups
    {
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        WorkGroupDetails WorkGroupsInsert(WorkGroupDetails wgd);

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        WorkGroupDetails WorkGroupsUpdate(WorkGroupDetails wgd);

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        void WorkGroupsDelete(WorkGroupDetails wgd);

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        List<WorkGroupDetails> WorkGroupsGetList();

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        WorkGroupDetails WorkGroupsSelectById(int workGroupId);

    }

}
