using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.XETRAObjects
{
    [DataContract]
    public class XETRADeleteOrderResponse
    {
        [DataMember]
        public int OrderID { get; set; }
        [DataMember]
        public int UserID { get; set; }
        [DataMember]
        public long BSEOrderID { get; set; } //BIGINT(20), Identifies the order within BSE system 
        [DataMember]
        public int OrdrQty { get; set; } //INT(11), Identifies the #remaining quantity of the order.
        /// <summary>
        /// Kept as a raw string, unlike the enum in XETRAEnterOrderResponse, so values are not
        /// checked against TradeRestrictionType.
        /// </summary>
        [DataMember]
        public string TrdResTypCod { get; set; } //CHAR(1), Identifying the trade restriction type; values are specified in T7
    }
}
