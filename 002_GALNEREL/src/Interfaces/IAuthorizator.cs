/*
 * Session-required WCF contract: ValidateUser initiates the session and LogoutUser terminates it,
 * closing the channel's session.
 */
using System.ServiceModel;
using Veldetec.GALNEREL.Common.BusinessObjects;
using Veldetec.GALNEREL.Common.Exceptions;

namespace Veldetec.GALNEREL.Common.Interfaces
{
    [ServiceContract(SessionMode = SessionMode.Required)]
    public interface IAuthorizator
    {
        [OperationContract(IsInitiating = true)]
        [FaultContractAttribute(typeof(SessionExpirationException))]
        UserDetails ValidateUser(string username, string hash, int applicationId, string clientAppVersion, long? theTimeStamp);

        /// <summary>
        /// This overload has no OperationContract, takes an explicit SessionID and is not exposed
        /// as a service operation.
        /// </summary>
        UserDetails ValidateUser(string SessionID, string username, string hash, int applicationId,long? theTimeStamp);

        [OperationContract(IsTerminating = true)]
        [FaultContractAttribute(typeof(SessionExpirationException))]
        void LogoutUser();

        void LogoutUser(string SessionID);
    }
}
