/*
 * Declares a WCF service contract for chat rooms: storing and reading ChatRoomDetails, listing
 * them by user, by time or between two users, login and logout, reading user chat statuses and
 * sending a message. Every operation declares FaultException; only the last four also declare
 * SessionExpirationException.
 */
namespace Veldetec.GALNEREL.Common.Interfaces
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;
    using Veldetec.GALNEREL.Common.BusinessObjects;
    using Veldetec.GALNEREL.Common.Exceptions;

    /// <summary>
    /// Chat rooms
    /// </summary>
    [ServiceContract]
    public interface IChatRoom
    {
        [OperationContract]
        [FaultContract(typeof(FaultException))]
        ChatRoomDetails ChatRoomInsert(ChatRoomDetails cd);

        [OperationContract]
        [FaultContract(typeof(FaultException))]
        ChatRoomDetails ChatRoomUpdate(ChatRoomDetails cd);

        [OperationContract]
        [FaultContract(typeof(FaultException))]
        void ChatRoomDelete(ChatRoomDetails cd);

        [OperationContract]
        [FaultContract(typeof(FaultException))]
        ChatRoomDetails ChatRoomSelectById(int chatID);

        /// <summary>
        /// Returns IList, unlike the other list operations here, which return List.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(FaultException))]
        IList<ChatRoomDetails> ChatRoomGetListByUserId(int userId);

        [OperationContract]
        [FaultContract(typeof(FaultException))]
        List<ChatRoomDetails> ChatRoomGetListByUserIdAfterTime(int userId, DateTime afterTime);

        /// <summary>
        /// Takes two user ids and a cut-off time, narrowing the history to one pair of users;
        /// afterTime is not nullable, so a value must always be passed.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(FaultException))]
        List<ChatRoomDetails> ChatRoomGetListChatHistory(
            int userId,
            int peerUserId,
            DateTime afterTime);

        /// <summary>
        /// Login and logout take no arguments, so the user they act on is decided on the service
        /// side.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(FaultException))]
        [FaultContract(typeof(SessionExpirationException))]
        void ChatRoomLogin();

        [OperationContract]
        [FaultContract(typeof(FaultException))]
        [FaultContract(typeof(SessionExpirationException))]
        void ChatRoomLogout();

        [OperationContract]
        [FaultContract(typeof(FaultException))]
        [FaultContract(typeof(SessionExpirationException))]
        List<UserChatDetails> ChatRoomGetUserChatStatuses();

        [OperationContract]
        [FaultContract(typeof(FaultException))]
        [FaultContract(typeof(SessionExpirationException))]
        ChatRoomDetails ChatRoomSendNewMessage(ChatRoomDetails cd);
    }
}
