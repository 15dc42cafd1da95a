/*
 * Carries one segment record as a data contract under the KUM namespace. It holds three integer
 * keys (the segment's own and two that point to a service and a market type), a name, a code, a
 * description, two decimal volatility percentages, a time stamp and a ModifiedBy integer. All
 * members are plain get/set properties with no range or null checks, so any value a caller assigns
 * is sent as is.
 */
using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    [DataContract(Namespace = "http://veldetec.bg/KUM")]
    public class SegmentDetails
    {
        private int _SegmentID;

        [DataMember]
        public int SegmentID
        {
            get { return _SegmentID; }
            set { _SegmentID = value; }
        }

        private int _ServiceID;

        [DataMember]
        public int ServiceID
        {
            get { return _ServiceID; }
            set { _ServiceID = value; }
        }

        private int _MarketTypeID;

        [DataMember]
        public int MarketTypeID
        {
            get { return _MarketTypeID; }
            set { _MarketTypeID = value; }
        }

        private string _SegmentName;

        [DataMember]
        public string SegmentName
        {
            get { return _SegmentName; }
            set { _SegmentName = value; }
        }

        private string _SegmentCode;

        [DataMember]
        public string SegmentCode
        {
            get { return _SegmentCode; }
            set { _SegmentCode = value; }
        }

        /// <summary>
        /// A decimal, so the value keeps its exact base-10 digits on the wire, and an unset value
        /// reads as 0 rather than null. This class places no bound on it.
        /// </summary>
        private decimal _PercentagePriceVolatility;

        [DataMember]
        public decimal PercentagePriceVolatility
        {
            get { return _PercentagePriceVolatility; }
            set { _PercentagePriceVolatility = value; }
        }

        /// <summary>
        /// Same rules as the price volatility above: exact decimal, 0 when unset, no range enforced
        /// here.
        /// </summary>
        private decimal _PercentageAuctionVolatility;

        [DataMember]
        public decimal PercentageAuctionVolatility
        {
            get { return _PercentageAuctionVolatility; }
            set { _PercentageAuctionVolatility = value; }
        }

        private string _SegmentDescription;

        [DataMember]
        public string SegmentDescription
        {
            get { return _SegmentDescription; }
            set { _SegmentDescription = value; }
        }

        private long _TheTimeStamp;

        [DataMember]
        public long TheTimeStamp
        {
            get { return _TheTimeStamp; }
            set { _TheTimeStamp = value; }
        }

        private int _ModifiedBy;

        [DataMember]
        public int ModifiedBy
        {
            get { return _ModifiedBy; }
            set { _ModifiedBy = value; }
        }
    }
}
