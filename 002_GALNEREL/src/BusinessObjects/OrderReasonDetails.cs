/*
 * Describes an order reason, an ID with a name and description, as a data contract; the
 * TheTimeStamp and ModifiedBy pair also appears on most other types here.
 */
using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    [DataContract(Namespace = "http://trading.example/GALNEREL")]
    public class OrderReasonDetails
    {
        [DataMember]
        public int OrderReasonID { get; set; }
        [DataMember]
        public string OrderReasonName { get; set; }
        [DataMember]
        public string OrderReasonDescription { get; set; }
        [DataMember]
        public long TheTimeStamp { get; set; }
        [DataMember]
        public int ModifiedBy { get; set; }

        public OrderReasonDetails()
        {
        }
    }
}
