/*
 * Exposes one WCF operation that returns the web server's system time as a DateTime.
 */
using System;

using System.ServiceModel;

using Veldetec.GALNEREL.Common.BusinessObjects;
using Veldetec.GALNEREL.Common.Exceptions;

namespace Veldetec.GALNEREL.Common.Interfaces
{
    [ServiceContract]
    public interface IInnerNonSecureService
    {
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        DateTime WebServerGetSystemTime();
    }
}
