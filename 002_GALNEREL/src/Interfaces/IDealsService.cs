/*
 * Defines a duplex WCF contract that requires a session. A client opens the session by subscribing
 * and ends it by unsubscribing. In between, the service can push DealMade and DealChanged
 * notifications through the IDealsServiceBack callback channel.
 */
using System.ServiceModel;
using Veldetec.GALNEREL.Common.BusinessObjects;
using Veldetec.GALNEREL.Common.Exceptions;

namespace Veldetec.GALNEREL.Common.Interfaces
{
    [ServiceContract(SessionMode = SessionMode.Required, CallbackContract = typeof(IDealsServiceBack))]    
    public interface IDealsService
    {
        [OperationContract(IsInitiating = true)]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        void SubscribeDealsCallbacks();


        /// <summary>
        /// IsTerminating makes WCF close the session once this call completes. No further calls can
        /// go over the same channel.
        /// </summary>
        [OperationContract(IsTerminating = true)]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        void UnsubscribeDealsCallbacks();
    }

    /// <summary>
    /// Both callbacks are one-way, so the service does not wait for the client to process a deal
    /// notification.
    /// </summary>
    public interface IDealsServiceBack
    {
        [OperationContract(IsOneWay = true)]
        void DealMade(DealDetails deal);

        [OperationContract(IsOneWay = true)]
        void DealChanged(DealDetails deal);
    }
}
