using System;
using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    /// <summary>
    /// Both attributes apply: data contract serializers use only the [DataMember] properties, while
    /// [Serializable] also lets runtime serializers handle the type field by field.
    /// </summary>
    [Serializable()]
    [DataContract(Namespace = "http://veldetec.bg/GALNEREL")]
    public class EmissionBannerDetails
    {
        /// <summary>
        /// Summarizes an emission for a banner: name, XetraCode, trade time, currency, price,
        /// quantity and PriceDelta.
        /// </summary>
        [DataMember]
        public int EmissionID { get; set; }
        [DataMember]
        public string EmissionName { get; set; }
        [DataMember]
        public string XetraCode { get; set; }
        [DataMember]
        public DateTime TradeDateTime { get; set; }
        [DataMember]
        public int CurrencyID { get; set; }
        [DataMember]
        public decimal SinglePrice { get; set; }
        [DataMember]
        public int Qty { get; set; }
        [DataMember]
        public decimal PriceDelta { get; set; }
    }
}
