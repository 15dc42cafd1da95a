namespace Veldetec.GALNEREL.Common.Interfaces
{
    using System.Collections.Generic;

    using Veldetec.GALNEREL.Common.BusinessObjects;

    /// <summary>
    /// Interface for Custodian methods
    /// </summary>
    public interface ICustodian
    {
        /// <summary>
        /// This interface carries no service contract attributes, so it is called in-process and
        /// nothing here is serialized. The list returns every custodian record. Insert, update and
        /// delete return void, so callers get nothing back from those calls.
        /// </summary>
        List<CustodianDetails> CustodianGetList();
        
        /// <summary>
        /// Method to get one custodian type with information---id,description.
        /// </summary>
        /// <param name="CustodianId">id of custodian type</param>
        /// <returns>one custodian type with information</returns>
	    CustodianDetails CustodianGetById(int CustodianId);       

        /// <summary>
        /// Method to update information about entrys custodian
        /// </summary>
        /// <param name="d">The object type- CustodianDetails , containg new values that will be assigned to the specified custodian type</param>
	    void CustodianUpdate(CustodianDetails d);

        /// <summary>
        /// Method to add a new custodian type
        /// </summary>
        /// <param name="d">The object type- CustodianDetails , containg new values that will be assigned to the specified custodian type</param>
        void CustodianInsert(CustodianDetails d);

        /// <summary>
        /// Method to delete a custodian type
        /// </summary>
        /// <param name="d">The object type- CustodianDetails , containg information about the custodian type to be removed</param>
	    void CustodianDelete(CustodianDetails d);
    }
}
