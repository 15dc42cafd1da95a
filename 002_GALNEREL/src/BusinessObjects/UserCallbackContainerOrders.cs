using System;
using Veldetec.GALNEREL.Common.Interfaces;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{   
    /// <summary>
    /// Recives the callback and the UserDetails which registers the callbacks of the clients
    /// </summary>
    [Serializable]
    public struct UserCallbackContainerOrders
    {
        /// <summary>
        /// user details related to particular client's order callback registered
        /// </summary>
         public UserDetails   userDetails;

        /// <summary>
        /// delegate callback of the sending method
        /// </summary>
         public IOrdersBack callback;
    }
}
