/*
 * Describes an order type by an int ID, name and description; like OrderStatusDetails, it is a
 * plain class without data-contract attributes.
 */
namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    public class OrderTypeDetails
    {
        public int OrderTypeID { get; set; }
        public string OrderTypeName { get; set; }
        public string OrderTypeDescription { get; set; }
        public long TheTimeStamp { get; set; }
        public int ModifiedBy { get; set; }

        public OrderTypeDetails()
        {
        }
    }
}
