using System.ServiceModel;
using Veldetec.GALNEREL.Common.Exceptions;

namespace Veldetec.GALNEREL.Common.Interfaces
{
    /// <summary>
    /// This contract uses the default namespace, while IKTSWebService sets an empty one, so the two
    /// Hi operations differ on the wire. This Hi takes no user id.
    /// </summary>
    [ServiceContract]
    public interface ILightHouse 
    {
        /// <summary>
        /// The method dummy web service method used to contol the login functionality.
        /// If the user is not logged the client will be logged out automaticly.
        /// The user validation is added in the messages headers. 
        /// </summary>
        [FaultContract(typeof(SessionExpirationException))]
        [OperationContract]
        void Hi();
    }
}
