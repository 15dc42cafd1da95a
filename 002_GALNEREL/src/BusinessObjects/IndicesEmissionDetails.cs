/*
 * Serializable record linking an emission to an index with a decimal percentage weight and a
 * description, plus a timestamp and a modifier ID. Every property is a DataMember, so
 * DataContractSerializer carries all seven.
 */
using System;
using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
	/// <summary>
	/// class for table IndicesEmissionDetails
	/// </summary>
    [DataContract(Namespace = "http://vendor.example/KUM")]
    public class IndicesEmissionDetails
	{
        [DataMember]
		public int IndicesEmissionID { get; set; }
        [DataMember]
		public int EmissionID { get; set; }
        [DataMember]
		public int IndiceID { get; set; }
        [DataMember]
		public decimal PercentageWeight { get; set; }
        [DataMember]
		public string IndicesEmissionDescription { get; set; }
        [DataMember]
        public Int64 TheTimeStamp { get; set; }
        [DataMember]
        public int ModifiedBy { get; set; }
	}
}
