using System.Collections.Generic;
using System.Data;
using Veldetec.GALNEREL.Common.BusinessObjects;

namespace Veldetec.GALNEREL.Common.Interfaces
{   
    /// <summary>
    /// Main data operations for the Pockets
    /// </summary>
    public interface IPocketData
    {
        /// <summary>
        /// Gets the list order details.
        /// </summary>
        /// <value>
        /// The list order details.
        /// </value>
        List<OrderDetails> Lod
        {
            // This interface has no [ServiceContract], so none of its members are exposed over
            // WCF. Its ActivatePocket overload takes a systemCurrency argument that IPocket's
            // three-argument version does not take. An IPocket implementation that delegates here
            // must therefore obtain the currency itself. The three PocketOrders members have the
            // same signatures as the first three members of IPocketOrders. In C#, one class can
            // implement both interfaces with a single method for each.
            get;
        }
                
        #region "Pockets && PocketOrders"
        /// <summary>
        /// Pocketses the insert.
        /// </summary>
        /// <param name="pd">The pd.</param>
        /// <returns></returns>
        PocketDetails PocketsInsert(PocketDetails pd);

        /// <summary>
        /// Pocketses the list insert.
        /// </summary>
        /// <param name="lpd">The LPD.</param>
        void PocketsListInsert(List<PocketDetails> lpd);
        
        /// <summary>
        /// Pocketses the update.
        /// </summary>
        /// <param name="pd">The pd.</param>
        /// <returns></returns>
        PocketDetails PocketsUpdate(PocketDetails pd);
        
        /// <summary>
        /// Pocketses the list update.
        /// </summary>
        /// <param name="lpd">The LPD.</param>
        void PocketsListUpdate(List<PocketDetails> lpd);

        /// <summary>
        /// Pocketses the select by id.
        /// </summary>
        /// <param name="pocketID">The pocket ID.</param>
        /// <returns></returns>
        PocketDetails PocketsSelectById(int pocketID);
        
        /// <summary>
        /// Pocketses the delete.
        /// </summary>
        /// <param name="pd">The pd.</param>
        void PocketsDelete(PocketDetails pd);
        
        /// <summary>
        /// Pocketses the delete list.
        /// </summary>
        /// <param name="lpd">The LPD.</param>
        void PocketsDeleteList(List<PocketDetails> lpd);

        /// <summary>
        /// Pocketses the delete pocket orders.
        /// </summary>
        /// <param name="pod">The pod.</param>
        void PocketsDeletePocketOrders(List<PocketOrdersDetails> pod);
        
        /// <summary>
        /// Pocketses the get list.
        /// </summary>
        /// <returns></returns>
        DataSet PocketsGetList();
        
        /// <summary>
        /// Gets the list of a pockets for specified user in a dataset.
        /// </summary>
        /// <param name="userID">The user ID.</param>
        /// <returns>Dataset with list of pockets for specified user</returns>
        DataSet PocketsGetListByUser(int userID);

        /// <summary>
        /// Pocketses the get list by user localized.
        /// </summary>
        /// <param name="userID">The user ID.</param>
        /// <param name="langCodeID">The lang code ID.</param>
        /// <returns></returns>
        DataSet PocketsGetListByUserLocalized(int userID, int langCodeID);

        /// <summary>
        /// Pocketses the orders get list by user.
        /// </summary>
        /// <param name="userID">The user ID.</param>
        /// <param name="langCodeID">The lang code ID.</param>
        /// <param name="bActive">if set to <c>true</c> [b active].</param>
        /// <returns></returns>
        List<PocketDetails> PocketsOrdersGetListByUser(int userID, int langCodeID, bool bActive);

        /// <summary>
        /// Pockets the get pocket orders list.
        /// </summary>
        /// <param name="pocketID">The pocket ID.</param>
        /// <returns></returns>
        DataSet PocketGetPocketOrdersList(int pocketID);

        /// <summary>
        /// Activates the pocket.
        /// </summary>
        /// <param name="pd">The pd.</param>
        /// <param name="isFromBroker">if set to <c>true</c> [is from broker].</param>
        /// <param name="autoCheck">if set to <c>true</c> [automatic check].</param>
        /// <param name="systemCurrency">The current system currency.</param>
        /// <returns></returns>
        List<OrderDetails> ActivatePocket(PocketDetails pd, bool isFromBroker, bool autoCheck, Currency systemCurrency);

        /// <summary>
        /// Activates the pocket.
        /// </summary>
        /// <param name="pd">The pd.</param>
        void ActivatePocket(PocketDetails pd);
        #endregion

        #region "PocketOrders"
        /// <summary>
        /// Pocketses the insert.
        /// </summary>
        /// <param name="pod">The pod.</param>
        /// <returns></returns>
        PocketOrdersDetails PocketOrdersInsert(PocketOrdersDetails pod);

        /// <summary>
        /// Pocketses the update.
        /// </summary>
        /// <param name="pod">The pod.</param>
        /// <returns></returns>
        PocketOrdersDetails PocketOrdersUpdate(PocketOrdersDetails pod);

        /// <summary>
        /// Pocketses the delete.
        /// </summary>
        /// <param name="pod">The pod.</param>
        void PocketOrdersDelete(PocketOrdersDetails pod);
        #endregion
    }
}
