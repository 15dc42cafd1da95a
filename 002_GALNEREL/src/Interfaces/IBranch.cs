/*
 * WCF contract for branch records, covering list, single and DataSet reads, update, insert, a
 * delete that names a successor branch, and hierarchy lookups by user; each operation declares
 * SessionExpirationException as a fault.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Veldetec.GALNEREL.Common.BusinessObjects;
using Veldetec.GALNEREL.Common.Exceptions;

namespace Veldetec.GALNEREL.Common.Interfaces
{
    [ServiceContract]
    public interface IBranch
    {
        [OperationContract]
        [FaultContractAttribute(typeof(SessionExpirationException))]
        List<BranchDetails> BranchGetList();
        
        [OperationContract]
        [FaultContractAttribute(typeof(SessionExpirationException))]
        BranchDetails BranchGetById(int BranchId);

        /// <summary>
        /// Returns the same branch data as an ADO.NET DataSet instead of typed details objects.
        /// </summary>
        [OperationContract]
        [FaultContractAttribute(typeof(SessionExpirationException))]
        System.Data.DataSet BranchGetDataSet();
        
        [OperationContract]
        [FaultContractAttribute(typeof(SessionExpirationException))]
        void BranchUpdate(BranchDetails bd);
        
        [OperationContract]
        [FaultContractAttribute(typeof(SessionExpirationException))]
        BranchDetails BranchInsert(BranchDetails bd);
        
        /// <summary>
        /// Takes a second branch alongside the one being deleted and passes it as the successor.
        /// </summary>
        [OperationContract]
        [FaultContractAttribute(typeof(SessionExpirationException))]
        void BranchDelete(BranchDetails bd, BranchDetails successorBd);

        /// <summary>
        /// Both hierarchy lookups take a user id and return branch ids as plain integers, one going
        /// upward and one downward.
        /// </summary>
        [OperationContract]
        [FaultContractAttribute(typeof(SessionExpirationException))]
        List<int> BranchSelectUserBranchHierarchyUp(int userId);

        [OperationContract]
        [FaultContractAttribute(typeof(SessionExpirationException))]
        List<int> BranchSelectUserBranchHierarchyDown(int userId);
    } 
}
