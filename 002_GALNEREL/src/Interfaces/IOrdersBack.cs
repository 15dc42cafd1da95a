/*
 * Callback contract the service calls on IOrders clients when an order is made, changed or
 * deleted.
 */
using System.ServiceModel;
using Veldetec.GALNEREL.Common.BusinessObjects;

namespace Veldetec.GALNEREL.Common.Interfaces
{
    public interface IOrdersBack
    {
        /// <summary>
        /// IsOneWay stops the service from waiting for the client's reply, which is why each method
        /// returns void.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void OrderMaked(OrderDetails order);

        [OperationContract(IsOneWay = true)]
        void OrderChanged(OrderDetails ChangedOrder);

        [OperationContract(IsOneWay = true)]
        void OrderDeleted(OrderDetails order);
    }
}
