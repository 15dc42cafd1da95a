using Veldetec.GALNEREL.Common.Interfaces;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    /// <summary>
    /// Recives the callback and the UserDetails which registers the callbacks of the clients
    /// </summary>
    [System.Serializable]
    public struct UserCallbackContainerDeals
    {
        /// <summary>
        /// user details related to particular client's deals callback registered
        /// </summary>
        public UserDetails   userDetails;

        /// <summary>
        /// delegate callback of the sending method
        /// </summary>
       public IDealsServiceBack callback;
    }
}
