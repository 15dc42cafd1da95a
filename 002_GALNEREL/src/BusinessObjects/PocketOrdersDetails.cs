/*
 * Wraps one order together with the pocket it belongs to as a data contract. PocketID is nullable,
 * so an order may have no pocket.
 */
using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    [DataContract(Namespace = "http://veldetec.bg/GALNEREL")]
    public class PocketOrdersDetails
    {
        private int pocketOrderID;

        [DataMember]
        public int PocketOrderID
        {
            get { return pocketOrderID; }
            set { pocketOrderID = value; }
        }
        private int? pocketID;

        [DataMember]
        public int? PocketID
        {
            get { return pocketID; }
            set { pocketID = value; }
        }

        /// <summary>
        /// Every new instance gets a non-null Order. DataContractSerializer does not run
        /// constructors when it deserializes, so a received instance has whatever Order the message
        /// carried, and that can be null.
        /// </summary>
        public PocketOrdersDetails()
        {
            Order = new OrderDetails();
        }

        private OrderDetails order;

        [DataMember]
        public OrderDetails Order
        {
            get { return order; }
            set { order = value; }
        }

        private long theTimeStamp;

        [DataMember]
        public long TheTimeStamp
        {
            get { return theTimeStamp; }
            set { theTimeStamp = value; }
        }
        private int modifiedBy;

        [DataMember]
        public int ModifiedBy
        {
            get { return modifiedBy; }
            set { modifiedBy = value; }
        }
    }
}
