/*
 * Declares a WCF contract with a single operation, XETRAResponseDispatch, which takes a batch of
 * XETRAResponse objects and their sent time; the signature matches the dispatch operation of the
 * other subscribe contracts.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Veldetec.GALNEREL.Common.Exceptions;
using Veldetec.GALNEREL.Common.BusinessObjects;
using Veldetec.GALNEREL.Common.XETRAObjects;

namespace Veldetec.GALNEREL.Common.Interfaces
{
    [ServiceContract]
    public interface IXETRASubscribeInsideMarketInternational
    {
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        void XETRAResponseDispatch(List<XETRAObjects.XETRAResponse> lxr, System.DateTime sentToWebServicesTime);
    }
}
