/*
 * WCF contract with one quote operation over online request and response details, declaring both
 * session expiry and a general FaultException as faults.
 */
using System.ServiceModel;
using Veldetec.GALNEREL.Common.BusinessObjects;
using Veldetec.GALNEREL.Common.Exceptions;
namespace Veldetec.GALNEREL.Common.Interfaces
{
    [ServiceContract]
    public interface IBannerService
    {      
        [OperationContract]
        [FaultContractAttribute(typeof(SessionExpirationException))]
        [FaultContractAttribute(typeof(FaultException))]
        OnlineResponseDetails QuotesServiceOnline(OnlineRequestDetails request);
    }
}
