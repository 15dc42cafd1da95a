/*
 * Exposes create, update, delete, single-record and list access for financial transactions as a
 * WCF service contract. Insert and update return a FinancialTransactionDetails, so callers can use
 * the object the service sends back. The paged query combines user, portfolio, IBAN, branch,
 * account, operation and status filters with date ranges. Every operation declares the
 * session-expiration and generic fault contracts.
 */
using System;
using System.ServiceModel;
using System.Collections.Generic;

using Veldetec.GALNEREL.Common.BusinessObjects;
using Veldetec.GALNEREL.Common.Exceptions;


namespace Veldetec.GALNEREL.Common.Interfaces
{
    [ServiceContract]
    public interface IFinancialTransactions
    {
        #region FinancialTransactions
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        FinancialTransactionDetails FinancialTransactionsInsert(FinancialTransactionDetails ftd);

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        FinancialTransactionDetails FinancialTransactionsUpdate(FinancialTransactionDetails ftd);

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        void FinancialTransactionsDelete(FinancialTransactionDetails ftd);

        /// <summary>
        /// Deletes a batch in one call, where FinancialTransactionsDelete removes a single
        /// transaction.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        void FinancialTransactionsDeleteList(List<FinancialTransactionDetails> lftd);

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        FinancialTransactionDetails FinancialTransactionsSelectById(int financialTransactionId);

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        List<FinancialTransactionDetails> FinancialTransactionsGetList();

        /// <summary>
        /// The four date bounds are nullable, so a caller can leave either end of the transaction
        /// or valior range unset. The integer filters have no null form, and requestUserId is
        /// separate from the userId filter.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        List<FinancialTransactionDetails> FinancialTransactionsSelectPaged(int requestUserId, int userId,
        int userPortfolioId, int userIBANId, int branchId, int branchBankAccountId, DateTime? transactionDateFrom, 
            DateTime? transactionDateTo, DateTime? valiourDateFrom, DateTime? valiourDateTo, int operationId, int financialTransactionStatusId,
        int pageNumber, int pageSize);

        #endregion
    }
}
