/*
 * Declares a WCF service contract for saving, reading and deleting ChatInfoDetails records, by
 * record, by user id or with no argument at all. Every operation declares both a
 * SessionExpirationException fault and a FaultException fault.
 */
namespace Veldetec.GALNEREL.Common.Interfaces
{
    using System.ServiceModel;
    using Veldetec.GALNEREL.Common.BusinessObjects;
    using Veldetec.GALNEREL.Common.Exceptions;

    /// <summary>
    /// Chat info
    /// </summary>
    [ServiceContract]
    public interface IChatInfo
    {
        /// <summary>
        /// Returns a ChatInfoDetails rather than void, so the client receives the service's result
        /// as a separate deserialized object.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        ChatInfoDetails ChatInfoSave(ChatInfoDetails cid);

        [OperationContract]
        [FaultContract(typeof(FaultException))]
        [FaultContract(typeof(SessionExpirationException))]
        void ChatInfoDelete(ChatInfoDetails cid);

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        void ChatInfoDeleteByUserId(int userId);

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        ChatInfoDetails ChatInfoDetailsSelectByUserId(int userId);

        /// <summary>
        /// Takes no argument, so the user it selects for is decided on the service side, not sent
        /// in the request.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        ChatInfoDetails ChatInfoDetailsSelectByCurrentUser();
    }
}
