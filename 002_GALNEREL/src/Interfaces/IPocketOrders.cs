using System;
using System.Data;
using Veldetec.GALNEREL.Common.BusinessObjects;

namespace Veldetec.GALNEREL.Common.Interfaces
{
    /// <summary>
    /// Operations with PocketOrders table
    /// </summary>
    public interface IPocketOrders
    {
        /// <summary>
        /// Insert new pocket order
        /// </summary>
        /// <param name="pod">PocketOrdersDetails object represents the new PocketOrders</param>
        /// <returns>Object of type PocketOrdersDetails</returns>
        PocketOrdersDetails PocketOrdersInsert(PocketOrdersDetails pod);

        /// <summary>
        /// Update pocketorder
        /// </summary>
        /// <param name="pod">PocketOrdersDetails that will be updated</param>
        /// <returns>PocketOrdersDetails type object</returns>
        PocketOrdersDetails PocketOrdersUpdate(PocketOrdersDetails pod);

        /// <summary>
        /// Delete pocketOrders 
        /// </summary>
        /// <param name="pod">PocketOrdersDetails object to delete</param>
        void PocketOrdersDelete(PocketOrdersDetails pod);
     
        /// <summary>
        /// Gets the pocketorders.
        /// </summary>
        /// <param name="pocketOrderID">The pocketOrder ID.</param>
        /// <returns></returns>
        PocketOrdersDetails PocketOrdersById(int pocketOrderID);

        /// <summary>
        /// Return DataSet conation list of all PocketOrders
        /// </summary>
        /// <returns>DataSet with all pocket orders data</returns>
        DataSet PocketOrdersGetList();

        /// <summary>
        /// Return DataSet conation list of PocketOrders for specified User
        /// </summary>
        /// <param name="userID">User ID</param>
        /// <returns>DataSet with pocket orders data</returns>
        DataSet PocketOrdersPerUser(int userID);
    }
}
