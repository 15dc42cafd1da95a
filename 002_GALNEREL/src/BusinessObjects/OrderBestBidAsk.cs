/*
 * Holds the top-of-book snapshot for one emission: the best bid and best ask price, their
 * quantities and order counts, plus two integer flags about own orders in the top ten on each
 * side. It is a WCF data contract, so each property marked DataMember is sent by name within the
 * given namespace. GetCopy gives callers a separate instance they can change without touching the
 * original.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using Veldetec.GALNEREL.Common.Utils;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    /// <summary>
    /// Structure for Order BestBid and BestAsk
    /// </summary>
    [DataContract(Namespace = "http://veldetec.example/GALNEREL")]
    public class OrderBestBidAsk
    {
        /// <summary>
        /// Backing fields start at zero, so a snapshot that was never filled reports price 0 and
        /// quantity 0 on both sides rather than null.
        /// </summary>
        int mEmissionID;
        decimal mBestBidPrice;
        long mBestBidQty;
        int mNumberOfOrdersBid;
        decimal mBestAskPrice;
        long mBestAskQty;
        int mNumberOfOrdersAsk;
        /// <summary>
        /// These are stored as int, not bool, so any integer passes through unchanged; nothing here
        /// limits them to 0 or 1.
        /// </summary>
        int mOwnOrderIsInTopTenAsk;
        int mOwnOrderIsInTopTenBid;

        [DataMember]
        public int EmissionID
        {
            get { return mEmissionID; }
            set { mEmissionID = value; }
        }

        [DataMember]
        public decimal BestBidPrice
        {
            get { return mBestBidPrice; }
            set { mBestBidPrice = value; }
        }

        [DataMember]
        public long BestBidQty
        {
            get { return mBestBidQty; }
            set { mBestBidQty = value; }
        }

        [DataMember]
        public int NumberOfOrdersBid
        {
            get { return mNumberOfOrdersBid; }
            set { mNumberOfOrdersBid = value; }
        }

        [DataMember]
        public decimal BestAskPrice
        {
            get { return mBestAskPrice; }
            set { mBestAskPrice = value; }
        }

        [DataMember]
        public long BestAskQty
        {
            get { return mBestAskQty; }
            set { mBestAskQty = value; }
        }

        [DataMember]
        public int NumberOfOrdersAsk
        {
            get { return mNumberOfOrdersAsk; }
            set { mNumberOfOrdersAsk = value; }
        }

        [DataMember]
        public int OwnOrderIsInTopTenAsk
        {
            get { return mOwnOrderIsInTopTenAsk; }
            set { mOwnOrderIsInTopTenAsk = value; }
        }

        [DataMember]
        public int OwnOrderIsInTopTenBid
        {
            get { return mOwnOrderIsInTopTenBid; }
            set { mOwnOrderIsInTopTenBid = value; }
        }

        /// <summary>
        /// Creates copy of current object
        /// </summary>
        /// <returns>Copy of the object</returns>
        public OrderBestBidAsk GetCopy()
        {
            // Every member is a value type, so assigning each property gives a fully independent
            // copy. A field added to the class must also be added here, or the copy silently keeps
            // that field's default.
            OrderBestBidAsk copy = new OrderBestBidAsk();

            copy.EmissionID = this.EmissionID;

            copy.BestBidPrice = this.BestBidPrice;
            copy.BestBidQty = this.BestBidQty;
            copy.NumberOfOrdersBid = this.NumberOfOrdersBid;

            copy.BestAskPrice = this.BestAskPrice;
            copy.BestAskQty = this.BestAskQty;
            copy.NumberOfOrdersAsk = this.NumberOfOrdersAsk;
            copy.OwnOrderIsInTopTenAsk = this.OwnOrderIsInTopTenAsk;
            copy.OwnOrderIsInTopTenBid = this.OwnOrderIsInTopTenBid;

            return copy;
        }
    }
}
