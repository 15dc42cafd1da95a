using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    /// <summary>
    /// Contains short information about current price and open price for one emission
    /// </summary>
    [DataContract(Namespace = "http://veldetec.example/GALNEREL")]
    public class ShortMetaDataDetails
    {
        /// <summary>
        /// The prices are decimal, so a price never assigned reads as 0 instead of null. A consumer
        /// cannot tell a missing price from a zero price by looking at this object alone.
        /// </summary>
        private int mEmissionID;
        private decimal mLastPrice;
        private decimal mPrevDifferentPrice;
        private decimal mOpenPrice;


        /// <summary>
        /// EmissionID
        /// </summary>
        [DataMember]
        public int EmissionID
        {
            get { return mEmissionID; }
            set { mEmissionID = value; }
        }

        /// <summary>
        /// Last price for the emission
        /// </summary>
        [DataMember]
        public decimal LastPrice
        {
            get { return mLastPrice; }
            set { mLastPrice = value; }
        }

        /// <summary>
        /// Last prce for the emission that is different from summary price
        /// </summary>
        [DataMember]
        public decimal PrevDifferentPrice
        {
            get { return mPrevDifferentPrice; }
            set { mPrevDifferentPrice = value; }
        }

        /// <summary>
        /// OpenPrice
        /// </summary>
        [DataMember]
        public decimal OpenPrice
        {
            // OpenPrice is independent of LastPrice, and nothing here keeps the two consistent.
            get { return mOpenPrice; }
            set { mOpenPrice = value; }
        }
    }
}
