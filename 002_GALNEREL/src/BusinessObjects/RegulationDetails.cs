/*
 * Serializable record for a regulation. It combines user and department IDs, type and status
 * enums, a date, LockedBy and LockedTo fields, and two nested detail objects, so one contract
 * carries the whole regulation.
 */
using System;
using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    /// <summary>
    /// Class for table RegulationDetails
    /// </summary>
    [DataContract(Namespace = "http://vendor.example/GALNEREL")]
    public class RegulationDetails
    {
        [DataMember]
        public int RegulationID { get; set; }
        [DataMember]
        public int UserID { get; set; }
        [DataMember]
        public int DepartmentID { get; set; }
        [DataMember]
        public RegulationType RegulationTypeID { get; set; }
        [DataMember]
        public DateTime RegulationDate { get; set; }
        [DataMember]
        public RegulationStatus RegulationStatusID { get; set; }
        [DataMember]
        public int LockedBy { get; set; }
        /// <summary>
        /// A non-nullable DateTime, so an unset value reads as DateTime.MinValue rather than null.
        /// </summary>
        [DataMember]
        public DateTime LockedTo { get; set; }
        [DataMember]
        public long TheTimeStamp { get; set; }
        [DataMember]
        public int ModifiedBy { get; set; }
        /// <summary>
        /// Nested contract object that serializes inside this one; it is null unless assigned, as
        /// is RegulationTransfer.
        /// </summary>
        [DataMember]
        public RegulationFreeTextDetails RegulationFreeText { get; set; }
        [DataMember]
        public RegulationTransferDetails RegulationTransfer { get; set; }
        [DataMember]
        public string MoneyOrigin { get; set; }
        [DataMember]
        public int Pages { get; set; }
        [DataMember]
        public int TotalRecords { get; set; }
    }
}
