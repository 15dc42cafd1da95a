using System.Data.Common;
using System.ServiceModel;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Veldetec.GALNEREL.Common.BusinessObjects;
using Veldetec.GALNEREL.Common.Exceptions;

namespace Veldetec.GALNEREL.Common.Interfaces
{
    /// <summary>
    /// Обединяава всички методи, свързани със статуса на системата.
    /// </summary>
    [ServiceContract(SessionMode = SessionMode.Required, CallbackContract = typeof(ISysBack))]
    public interface ISys
    {
        /// <summary>
        /// Субскрайба Клиента за callback съобщения от сървъра
        /// </summary>
        [OperationContract(IsInitiating = true)]
        [FaultContract(typeof(SessionExpirationException))]
        void SubscribeSysCallback();

        /// <summary>
        /// One-way, so the caller gets no reply and no fault; WCF forbids a FaultContract here.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void ChangeSystemStatus(SystemStatus status);

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        SystemStatus GetSystemStatus();

        /// <summary>
        /// Unsubscribes the sys callback.
        /// </summary>
        [OperationContract(IsTerminating = true)]
        [FaultContract(typeof(SessionExpirationException))]
        void UnsubscribeSysCallback();
    }

    /// <summary>
    /// Callback contract for ISys; clients receive these calls after SubscribeSysCallback starts
    /// the session.
    /// </summary>
    public interface ISysBack
    {
        /// <summary>
        /// Not one-way: the server waits for the client to return.
        /// </summary>
        [OperationContract]
         void SystemStatusChanged(SystemStatus ChangedStatus);
    }    
}
