/*
 * Declares a duplex WCF contract that requires a session; the service calls the client back
 * through IChatServiceBack. SubscribeChatRoomCallbacks can open the session, and
 * UnsubscribeChatRoomCallbacks closes it once it returns.
 */
namespace Veldetec.GALNEREL.Common.Interfaces
{
    using System.ServiceModel;
    using Veldetec.GALNEREL.Common.Exceptions;

    /// <summary>
    /// The IChatService service.
    /// </summary>
    [ServiceContract(SessionMode = SessionMode.Required, CallbackContract =
        typeof(IChatServiceBack))]
    public interface IChatService
    {
        /// <summary>
        /// subscribes me to the service callback for the lifetime of the session/connext
        /// </summary>
        [OperationContract(IsInitiating = true)]
        [FaultContract(typeof(FaultException))]
        [FaultContract(typeof(SessionExpirationException))]
        void SubscribeChatRoomCallbacks();

        /// <summary>
        /// Sets neither IsInitiating nor IsTerminating, so by WCF defaults it can also open the
        /// session and leaves it open.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(FaultException))]
        [FaultContract(typeof(SessionExpirationException))]
        void SubscribeSilently();

        [OperationContract(IsTerminating = true)]
        [FaultContract(typeof(FaultException))]
        [FaultContract(typeof(SessionExpirationException))]
        void UnsubscribeChatRoomCallbacks();
    }
}
