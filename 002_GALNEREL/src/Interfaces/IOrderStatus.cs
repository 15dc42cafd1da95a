/*
 * Insert, update and delete for OrderStatusDetails, with no WCF attributes, unlike the
 * neighbouring service contracts.
 */
using Veldetec.GALNEREL.Common.BusinessObjects;

namespace Veldetec.GALNEREL.Common.Interfaces
{
    public interface IOrderStatus
    {
        OrderStatusDetails OrderStatusInsert(OrderStatusDetails osd);

        OrderStatusDetails OrderStatusUpdate(OrderStatusDetails osd);

        void OrderStatusDelete(OrderStatusDetails osd);
    }
}
