/*
 * Describes an order status keyed by a short ID; it has no [DataContract], so it serializes as a
 * plain type with each public read-write property.
 */
namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    public class OrderStatusDetails
    {
        public short OrderStatusID { get; set; }
        public string OrderStatusName { get; set; }
        public string OrderStatusDescription { get; set; }
        public long TheTimeStamp { get; set; }
        public int ModifiedBy { get; set; }

        public OrderStatusDetails()
        {
        }
    }
}
