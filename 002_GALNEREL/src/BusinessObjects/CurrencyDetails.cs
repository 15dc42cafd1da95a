/*
 * Describes a currency by id, code and description with TheTimeStamp and ModifiedBy, and nests its
 * CurrencyPairDetails list so one message carries the currency with its pairs.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    [DataContract(Namespace = "http://veldetec.bg/GALNEREL")]
    public class CurrencyDetails
    {
        [DataMember]
        public int CurrencyID { get; set; }
        [DataMember]
        public string Currency { get; set; }
        [DataMember]
        public string CurrencyDescription { get; set; }
        [DataMember]
        public long TheTimeStamp { get; set; }
        [DataMember]
        public int ModifiedBy { get; set; }
        /// <summary>
        /// Not initialized here, so it stays null until a caller assigns it; code reading it must
        /// handle null.
        /// </summary>
        [DataMember]
        public List<CurrencyPairDetails> CurrencyPairs { get; set; }
    }
}
