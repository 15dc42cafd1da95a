using Veldetec.GALNEREL.Common.BusinessObjects;
using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    /// <summary>
    /// Class PriceRangeDetails containts information for allowed price ranges for orders
    /// </summary>
    [DataContract(Namespace = "http://veldetec.bg/KUM")]
    public class PriceRangeDetails
    {
        /// <summary>
        /// This is serialized under the KUM contract namespace, which clients must match. Renaming
        /// it or its members changes the wire format.
        /// </summary>
        [DataMember]
        public int Id { get; set; }
        /// <summary>
        /// Nothing here enforces that LowerLimit is at most UpperLimit.
        /// </summary>
        [DataMember]
        public decimal LowerLimit { get; set; }
        [DataMember]
        public decimal UpperLimit { get; set; }
    }
}
