using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    /// <summary>
    /// Class, holding the details of a regulation free text object
    /// </summary>
    [DataContract(Namespace = "http://veldetec.example/GALNEREL")]
    public class RegulationFreeTextDetails
    {
        /// <summary>
        /// The ID of the regulation
        /// </summary>
        [DataMember]
        public int RegulationID               { get; set; }
        /// <summary>
        /// The subject of the regulationFreeText
        /// </summary>
        [DataMember]
        public string RegulationSubject       { get; set; }
        /// <summary>
        /// The Text of the regulationFreeText
        /// </summary>
        [DataMember]
        public string RegulationFreeText      { get; set; }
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
