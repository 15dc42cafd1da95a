/*
 * Carries one active order's id, emission, user, trade side, price, quantity and page count as a
 * data contract; all seven properties are [DataMember] and serialize under the default namespace.
 */
using System.Runtime.Serialization;
using Veldetec.GALNEREL.Common.BusinessObjects;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    [DataContract]
    public class ActiveOwnOrdersDetails
    {

        [DataMember]
        public int OrderID { get; set; }
        [DataMember]
        public int EmissionID { get; set; }
        [DataMember]
        public int UserID { get; set; }
        [DataMember]
        public TradeType TradeTypeID { get; set; }
        /// <summary>
        /// Only SinglePrice is nullable, so an order can travel without a price; the other numbers
        /// default to 0 when unset.
        /// </summary>
        [DataMember]
        public decimal? SinglePrice { get; set; }
        [DataMember]
        public int Qty { get; set; }
        [DataMember]
        public int Pages { get; set; }
    }
}
