using Veldetec.GALNEREL.Common.Interfaces;
using System;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    /// <summary>
    /// Recives the callback and the UserDetails which registers the callbacks of the clients
    /// </summary>
    [Serializable]
    public struct UserCallbackContainerMarketWatcher
    {
        /// <summary>
        /// user details related to particular client's market watcher instrument callback registered
        /// </summary>
        public UserDetails userDetails;

        /// <summary>
        /// delegate callback of the sending method
        /// </summary>
       public IMarketWatcherServiceBack callback;
    }
}
