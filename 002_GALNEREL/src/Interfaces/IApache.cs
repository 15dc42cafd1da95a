/*
 * WCF contract with a single request/response operation that takes online request details and
 * returns online response details.
 */
using System.ServiceModel;
using Veldetec.GALNEREL.Common.BusinessObjects;

namespace Veldetec.GALNEREL.Common.Interfaces
{
    [ServiceContract]
    public interface IApache
    {      
        [OperationContract]
        OnlineResponseDetails OnlineApacheAction(OnlineRequestDetails request);
    }
}
