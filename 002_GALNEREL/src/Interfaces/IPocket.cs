using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using Veldetec.GALNEREL.Common.BusinessObjects;
using System.Data;
using Veldetec.GALNEREL.Common.Exceptions;

namespace Veldetec.GALNEREL.Common.Interfaces
{
    /// <summary>
    /// Contract decleration for the WCF services. Main operations
    /// </summary>
    [ServiceContract]
    public interface IPocket
    {
        /// <summary>
        /// Gets the list order details.
        /// </summary>
        /// <value>
        /// The list order details.
        /// </value>
        List<OrderDetails> Lod
        {
            // Lod carries no [OperationContract], so WCF leaves it out of the service contract and
            // remote clients never see it. Only code holding the implementing object directly can
            // read it. The same applies to the three-argument ActivatePocket overload, so remote
            // callers can reach only ActivatePocket(PocketDetails). WCF requires operation names
            // within a contract to be unique. If [OperationContract] is added to that overload,
            // the contract fails to load unless one of the two gets a distinct Name. Every exposed
            // operation declares SessionExpirationException as a fault contract. A client
            // therefore receives it as FaultException<SessionExpirationException> rather than as
            // the exception type itself. Any new operation that can hit an expired session needs
            // the same attribute, or the fault reaches the client as an undeclared fault. The
            // [OperationContract] and [FaultContract] attributes may appear in either order; their
            // order changes nothing.
            get;
        }

        #region "Pockets && PocketOrders"

        /// <summary>
        /// Pockets the insert.
        /// </summary>
        /// <param name="pd">The PocketDetails object</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        PocketDetails PocketsInsert(PocketDetails pd);

        /// <summary>
        /// Pockets the list insert.
        /// </summary>
        /// <param name="lpd">List<typeparamref name="PocketDetails"/>.</param>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        void PocketsListInsert(List<PocketDetails> lpd);

        /// <summary>
        /// Pockets the update.
        /// </summary>
        /// <param name="pd">The PocketDetails object</param>
        /// <returns></returns>
        [FaultContract(typeof(SessionExpirationException))]
        [OperationContract]
        PocketDetails PocketsUpdate(PocketDetails pd);

        /// <summary>
        /// Pockets the list update.
        /// </summary>
        /// <param name="lpd">List<typeparamref name="PocketDetails"/>.</param>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        void PocketsListUpdate(List<PocketDetails> lpd);

        /// <summary>
        /// Pockets the select by id.
        /// </summary>
        /// <param name="pocketID">The pocket ID.</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        PocketDetails PocketsSelectById(int pocketID);
        
        /// <summary>
        /// Pockets the delete.
        /// </summary>
        /// <param name="pd">The PocketDetails object</param>
        [FaultContract(typeof(SessionExpirationException))]
        [OperationContract]
        void PocketsDelete(PocketDetails pd);

        /// <summary>
        /// Pockets the delete list.
        /// </summary>
        /// <param name="lpd">List<typeparamref name="PocketDetails"/>.</param>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        void PocketsDeleteList(List<PocketDetails> lpd);

        /// <summary>
        /// Pockets the delete POCKET orders.
        /// </summary>
        /// <param name="pod">List<typeparamref name="PocketOrdersDetails"/>.</param>
        [FaultContract(typeof(SessionExpirationException))]
        [OperationContract]
        void PocketsDeletePocketOrders(List<PocketOrdersDetails> pod);

        /// <summary>
        /// Pockets the get list.
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        DataSet PocketsGetList();

        /// <summary>
        /// Pockets the get list by user.
        /// </summary>
        /// <param name="userID">The user ID.</param>
        /// <returns></returns>
        [FaultContract(typeof(SessionExpirationException))]
        [OperationContract]
        DataSet PocketsGetListByUser(int userID);

        /// <summary>
        /// Pockets the get list by user localized.
        /// </summary>
        /// <param name="userID">The user ID.</param>
        /// <param name="langCodeID">The Language Code ID.</param>
        /// <returns></returns>
        [FaultContract(typeof(SessionExpirationException))]
        [OperationContract]
        DataSet PocketsGetListByUserLocalized(int userID, int langCodeID);

        /// <summary>
        /// Get a list of Pockets and their orders by user id.
        /// </summary>
        /// <param name="userID">User ID</param>
        /// <param name="langCodeID">Language Code ID</param>
        /// <param name="bActive">Flag indicates whether to load active Pockets only or not</param>
        /// <returns>A list of Pockets and their orders</returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        List<PocketDetails> PocketsOrdersGetListByUser(int userID, int langCodeID, bool bActive);
        
        /// <summary>
        /// Get Pocket's orders list
        /// </summary>
        /// <param name="pocketID">Pocket ID</param>
        /// <returns>List of orders</returns>
        [FaultContract(typeof(SessionExpirationException))]
        [OperationContract]
        DataSet PocketGetPocketOrdersList(int pocketID);

        /// <summary>
        /// Activates the pocket.
        /// </summary>
        /// <param name="pd">PocketDetails.</param>
        /// <param name="isFromBroker">if set to <c>true</c> [is from broker].</param>
        /// <param name="autoCheck">if set to <c>true</c> [automatic check].</param>
        /// <returns></returns>
        List<OrderDetails> ActivatePocket(PocketDetails pd, bool isFromBroker, bool autoCheck);

        /// <summary>
        /// Activates the pocket.
        /// </summary>
        /// <param name="pd">PocketDetails.</param>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        void ActivatePocket(PocketDetails pd);

        /// <summary>
        /// Pockets the orders insert.
        /// </summary>
        /// <param name="pod">The PocketOrdersDetails object</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        PocketOrdersDetails PocketOrdersInsert(PocketOrdersDetails pod);

        /// <summary>
        /// Pockets the orders update.
        /// </summary>
        /// <param name="pod">The PocketOrdersDetails object</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        PocketOrdersDetails PocketOrdersUpdate(PocketOrdersDetails pod);

        /// <summary>
        /// Pockets the orders delete.
        /// </summary>
        /// <param name="pod">The PocketOrdersDetails object</param>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        void PocketOrdersDelete(PocketOrdersDetails pod);
        #endregion
    }
}
