/*
 * Exposes the list of financial transaction operations over WCF, either all of them or those for
 * one language. Both operations declare the session-expiration fault and the generic fault.
 */
using System.ServiceModel;
using System.Collections.Generic;

using Veldetec.GALNEREL.Common.BusinessObjects;
using Veldetec.GALNEREL.Common.Exceptions;


namespace Veldetec.GALNEREL.Common.Interfaces
{
    [ServiceContract]
    public interface IFinancialTransactionOperations
    {
        #region FinancialTransactionOperations

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        List<FinancialTransactionOperationDetails> FinancialTransactionOperationsGetList();

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        List<FinancialTransactionOperationDetails> FinancialTransactionOperationsSelectByLangCode(int langCodeId);
        #endregion
    }
}
