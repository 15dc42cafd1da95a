/*
 * Declares the calls the chat service makes on a connected client: a new message, user and service
 * status, and a captioned notice.
 */
namespace Veldetec.GALNEREL.Common.Interfaces
{
    using System.ServiceModel;
    using Veldetec.GALNEREL.Common.BusinessObjects;

    /// <summary>
    /// Chatservice callback.
    /// </summary>
    public interface IChatServiceBack
    {
        /// <summary>
        /// All four are one-way, so the service gets no reply from the client.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void ChatNewMessage(ChatRoomDetails crd);

        [OperationContract(IsOneWay = true)]
        void NotifyUserChatStatus(
            int userId,
            UserChatStatus userChatStatus);

        [OperationContract(IsOneWay = true)]
        void NotifyChatServiceStatus(ChatServiceStatus chatServiceStatus);

        [OperationContract(IsOneWay = true)]
        void NotifyMessage(string caption, string msg);
    }
}
