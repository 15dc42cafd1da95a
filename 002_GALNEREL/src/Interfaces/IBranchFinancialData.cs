namespace Veldetec.GALNEREL.Common.Interfaces
{
    using System.Collections.Generic;
    using System.ServiceModel;
    using Veldetec.GALNEREL.Common.BusinessObjects;
    using Veldetec.GALNEREL.Common.Exceptions;

    /// <summary>
    /// Interface for Branch Financial Data methods
    /// </summary>
    [ServiceContract]
    public interface IBranchFinancialData
    {
        /// <summary>
        /// Method to get a list two structs with information---id,description. 
        /// </summary>
        /// <returns>a list with object type- BranchFinancialDataDetails </returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))] 
        List<BranchFinancialDataDetails> BranchFinancialDataGetList();

        /// <summary>
        /// Method to get a defined bank with information---id,description.
        /// </summary>
        /// <param name="BranchFinancialDataId">id of the record</param>
        /// <returns>object type- BranchFinancialDataDetails</returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
	    BranchFinancialDataDetails BranchFinancialDataGetById(int BranchFinancialDataId);       

        /// <summary>
        /// Method to get all records with information about entrys banks from table Branch+Branch_FinancialData witch have a pair 
        /// </summary>
        /// <param name="aBranchId">BranchId for which we want to retrieve information</param>
        /// <returns>a list with object type- BranchFinancialDataDetails</returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))] 
        List<BranchFinancialDataDetails> BranchFinancialDataGetByBranchId(int aBranchId);
	
        /// <summary>
        /// Method to update information about entrys banks from table Branch+Branch_FinancialData witch have a pair 
        /// </summary>
        /// <param name="d">The object type- BranchFinancialDataDetails , containg new values that will be assigned to the specified bank</param>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
	    void BranchFinancialDataUpdate(BranchFinancialDataDetails d);

        /// <summary>
        /// Method to insert information about new connection between a Branch and a bank
        /// </summary>
        /// <param name="d">The object type- BranchFinancialDataDetails , containg new values that will be assigned to the specified bank</param>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        void BranchFinancialDataInsert(BranchFinancialDataDetails d);

        /// <summary>
        /// Method to delete a connection between a Branch and a bank
        /// </summary>
        /// <param name="d">The object type- BranchFinancialDataDetails , containg information about the connection to be removed</param>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
	    void BranchFinancialDataDelete(BranchFinancialDataDetails d);

        /// <summary>
        /// Method to delete many connections between a Branch and a bank
        /// </summary>
        /// <param name="lbfdd">The object type- list<BranchFinancialDataDetails> , containg information about the connections to be removed</param>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        void BranchFinancialDataDeleteList(List<BranchFinancialDataDetails> lbfdd);
    }
}
