using System.Runtime.Serialization;
using Veldetec.GALNEREL.Common.BusinessObjects;

namespace Veldetec.GALNEREL.Common.XETRAObjects
{
    [DataContract]
    public class XETRAEnterOrderResponse
    {
        [DataMember]
        public int OrderID { get; set; }
        [DataMember]
        public int UserID { get; set; }
        /// <summary>
        /// Kept as long because BIGINT(20) values do not fit in int.
        /// </summary>
        [DataMember]
        public long BSEOrderID { get; set; } //BIGINT(20), Identifies the order within BSE system 
        [DataMember]
        public int OrdrExeQty { get; set; } //INT(11), Identifies the #quantity which has been executed for the order
        [DataMember]
        public int OrdrBkQty { get; set; } //INT(11), Identifies the #quantity which has been booked for the order
        [DataMember]
        public int OrdrCnclQty { get; set; } //INT(11), Identifies the #quantity which has been canceled for the order
        /// <summary>
        /// Serialized by enum member name; a value that is not a defined member makes serialization
        /// fail.
        /// </summary>
        [DataMember]
        public TradeRestrictionType TradeRestrictionType { get; set; } //CHAR(1), Identifying the trade restriction type, coded values as specified in T7
        /// <summary>
        /// A separate long from the TheTimeStamp fields on other types; do not mix the two.
        /// </summary>
        [DataMember]
        public long BSETimeStamp { get; set; } //BIGINT(20) Time stamp of the order event (BSE system time stamp (user time zone) when BSE trading system booked the transaction locally i.e. Post Trade Functions application)
    }
}
