/*
 * Pairs a user's details with that user's chat callback channel in one serializable value.
 */
using Veldetec.GALNEREL.Common.Interfaces;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    [System.Serializable]
    public struct UserCallbackContainerChatRooms 
    {
        public UserDetails   userDetails;
        public IChatServiceBack callback;
    } 
}
