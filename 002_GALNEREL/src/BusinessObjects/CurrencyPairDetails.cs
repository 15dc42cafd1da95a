/*
 * Data-contract record of one currency pair: the other currency's id, its change value and a
 * nullable DecimalRound, each serialized under the GALNEREL namespace.
 */
using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    [DataContract(Namespace = "http://veldetec.bg/GALNEREL")]
    public class CurrencyPairDetails
    {
        [DataMember]
        public int OtherCurrencyId { get; set; }
        [DataMember]
        public CurrencyPairValue ChangeValue { get; set; }
        [DataMember]
        public int? DecimalRound { get; set; }
    }
}
