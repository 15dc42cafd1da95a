/*
 * Insert, update and delete for OrderTypeDetails, with no WCF attributes, unlike the neighbouring
 * service contracts.
 */
using Veldetec.GALNEREL.Common.BusinessObjects;

namespace Veldetec.GALNEREL.Common.Interfaces
{
    public interface IOrderTypes
    {
        OrderTypeDetails OrderTypesInsert(OrderTypeDetails otd);

        OrderTypeDetails OrderTypesUpdate(OrderTypeDetails otd);

        void OrderTypesDelete(OrderTypeDetails otd);
    }
}
