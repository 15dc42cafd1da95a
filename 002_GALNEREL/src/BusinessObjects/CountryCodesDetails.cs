namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Represents reference data for countries and states.
    /// </summary>
    [DataContract(Namespace = "http://veldetec.example/GALNEREL")]
    public class CountryCodesDetails
    {
        /// <summary>
        /// Wire names are the property names under the namespace above, so renaming a property
        /// changes the contract.
        /// </summary>
        [DataMember]
        public int CountryCodeID { get; set; }

        [DataMember]
        public string CountryName { get; set; }

        /// <summary>
        /// record version
        /// </summary>
        [DataMember]
        public long TheTimeStamp { get; set; }

        [DataMember]
        public int ModifiedBy { get; set; }
    }
}
