/*
 * Declares a WCF service contract for order reasons: insert, update and delete of
 * OrderReasonDetails, plus two lookups by language code id. Unlike IOrderHistory, each operation
 * declares only SessionExpirationException as a fault.
 */
using System.Collections.Generic;
using System.Data;
using System.ServiceModel;
using Veldetec.GALNEREL.Common.BusinessObjects;
using Veldetec.GALNEREL.Common.Exceptions;

namespace Veldetec.GALNEREL.Common.Interfaces
{
    [ServiceContract]
    public interface IOrderReason
    {
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        OrderReasonDetails OrderReasonInsert(OrderReasonDetails ord);

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        OrderReasonDetails OrderReasonUpdate(OrderReasonDetails ord);

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        void OrderReasonDelete(OrderReasonDetails ord);

        /// <summary>
        /// Both selectors take the same langCodeID. This one returns a DataSet, while
        /// OrderReasonByLangCode returns a typed list.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof (SessionExpirationException))]
        DataSet OrderReasonSelByLangCode(int langCodeID);

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        List<OrderReasonDetails> OrderReasonByLangCode(int langCodeID);
    }
}
