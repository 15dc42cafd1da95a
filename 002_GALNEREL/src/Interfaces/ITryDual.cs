/*
 * Declares a session-bound duplex WCF contract: calling TryDual starts the session, and the server
 * can answer through the client's TryDualBack callback, which is one-way so the server does not
 * wait.
 */
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.ServiceModel;
using Veldetec.GALNEREL.Common.Exceptions;
namespace Veldetec.GALNEREL.Common.Interfaces
{
    //Define a service contract.
    [ServiceContract(SessionMode = SessionMode.Required, CallbackContract = typeof(ITryDualServiceBack))]
    public interface ITryDual
    {
        [OperationContract(IsInitiating = true)]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        void TryDual();
    }
    
    public interface ITryDualServiceBack
    {
        [OperationContract(IsOneWay = true)]
        void TryDualBack();
    }
}
