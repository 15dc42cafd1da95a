/*
 * WCF contract for branch bank accounts, covering list, lookup by account id or by branch id,
 * insert, update, delete and bulk delete; each operation declares SessionExpirationException as a
 * fault.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Veldetec.GALNEREL.Common.BusinessObjects;
using Veldetec.GALNEREL.Common.Exceptions;

namespace Veldetec.GALNEREL.Common.Interfaces
{
    [ServiceContract]
    public interface IBranchBankAccount
    {
        /// <summary>
        /// FaultContract and FaultContractAttribute here name the same attribute, since C# lets the
        /// Attribute suffix be dropped.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        List<BranchBankAccountDetails> BranchBankAccountGetList();
        
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        BranchBankAccountDetails BranchBankAccountGetById(int BranchBankAccountID);

        /// <summary>
        /// Returns every account of one branch, so a branch may own several accounts.
        /// </summary>
        [OperationContract]
        [FaultContractAttribute(typeof(SessionExpirationException))]
        List<BranchBankAccountDetails> BranchBankAccountGetByBranchId(int aBranchId);
        
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        void BranchBankAccountUpdate(BranchBankAccountDetails d);
        
        /// <summary>
        /// Insert returns nothing, unlike IBranch.BranchInsert, which returns the stored details.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        void BranchBankAccountInsert(BranchBankAccountDetails d);

        [OperationContract]
        [FaultContractAttribute(typeof(SessionExpirationException))]
        void BranchBankAccountDelete(BranchBankAccountDetails d);

        [OperationContract]
        [FaultContractAttribute(typeof(SessionExpirationException))]
        void BranchBankAccountDeleteList(List<BranchBankAccountDetails> lbbad);
    }
}
