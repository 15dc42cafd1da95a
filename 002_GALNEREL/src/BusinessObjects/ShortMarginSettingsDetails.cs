/*
 * Data-contract record of short-margin settings: a deposit type and four decimal coefficients,
 * initial, support, surplus and liquidation, all serialized under the GALNEREL contract namespace.
 */
using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    [DataContract(Namespace = "http://veldetec.bg/GALNEREL")]
    public class ShortMarginSettingsDetails
    {
        [DataMember]
        public ShortMarginDepositType DepositType { get; set; }
        [DataMember]
        public decimal InitialCoefficient { get; set; }
        [DataMember]
        public decimal SupportCoefficient { get; set; }
        [DataMember]
        public decimal SurplusCoefficient { get; set; }
        [DataMember]
        public decimal LiquidationCoefficient { get; set; }
    }
}
