namespace Veldetec.GALNEREL.Common.Interfaces
{
    using System.Collections.Generic;
    using System.ServiceModel;
    using Veldetec.GALNEREL.Common.BusinessObjects;
    using Veldetec.GALNEREL.Common.Exceptions;

    /// <summary>
    /// Interface for Currency methods
    /// </summary>
    [ServiceContract]
    public interface ICurrency
    {
        /// <summary>
        /// Insert and update return the resulting details object, which the caller should use in
        /// place of the one it passed in.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        CurrencyDetails CurrencyInsert(CurrencyDetails cd);

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        CurrencyDetails CurrencyUpdate(CurrencyDetails cd);

        /// <summary>
        /// Delete returns nothing, and only session expiry is a declared fault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        void CurrencyDelete(CurrencyDetails cd);

        /// <summary>
        /// Method to get all data from the Currencies table
        /// </summary>
        /// <returns>List with Currency objects</returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        List<CurrencyDetails> CurrencyList();
    }
}
