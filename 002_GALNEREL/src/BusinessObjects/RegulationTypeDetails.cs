using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    /// <summary>
    /// Info about RegulationType
    /// </summary>
    [DataContract(Namespace = "http://veldetec.example/GALNEREL")]
    public class RegulationTypeDetails
    {
        /// <summary>
        /// RegulationType id
        /// </summary>
        [DataMember]
        public int RegulationTypeId { get; set; }
        /// <summary>
        /// RegulationType name
        /// </summary>
        [DataMember]
        public string RegulationTypeName { get; set; }
        /// <summary>
        /// RegulationType description
        /// </summary>
        [DataMember]
        public string RegulationTypeDescription { get; set; }
        /// <summary>
        /// Timestamp
        /// </summary>
        [DataMember]
        public long TheTimeStamp { get; set; }

        /// <summary>
        /// Last modificator's ID
        /// </summary>
        [DataMember]
        public int ModifiedBy { get; set; }
    }
}
