/*
 * Serializable per-emission margin settings: an active flag, two decimal percentage weights, a
 * concurrency timestamp, the last modifier and a Pages count. All are auto-properties with no
 * validation.
 */
using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    [DataContractAttribute(Namespace = "http://veldetec.bg/GALNEREL")]
    public class EmissionMarginSettingsDetails
    {
        [DataMember]
        public int EmissionID { get; set; }

        [DataMember]
        public bool IsActive { get; set; }

        [DataMember]
        public decimal PercentageMarketWeight { get; set; }

        [DataMember]
        public decimal PercentageInitialWeight { get; set; }

        [DataMember]
        public long TheTimeStamp { get; set; }

        [DataMember]
        public int ModifiedBy { get; set; }

        [DataMember]
        public int Pages { get; set; }
    }
}
