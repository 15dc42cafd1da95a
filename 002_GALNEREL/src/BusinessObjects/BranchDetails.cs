/*
 * Describes a branch by ids, town, name, code and description, plus TheTimeStamp and ModifiedBy,
 * as a data contract whose members all serialize.
 */
using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    /// <summary>
    /// The explicit contract namespace replaces the default one built from the CLR namespace;
    /// clients expect it, so changing it breaks their deserialization.
    /// </summary>
    [DataContract(Namespace = "http://veldetec.bg/KUM")]
    public class BranchDetails
    {
        [DataMember]
        public int BranchId { get; set; }
        /// <summary>
        /// Nullable, so a branch with no parent serializes ParentBranchId as null rather than 0.
        /// </summary>
        [DataMember]
        public int? ParentBranchId { get; set; }
        [DataMember]
        public int TownId { get; set; }
        [DataMember]
        public string BranchName { get; set; }
        [DataMember]
        public string BranchCode { get; set; }
        [DataMember]
        public string BranchDescription { get; set; }
        [DataMember]
        public long TheTimeStamp { get; set; }
        [DataMember]
        public int ModifiedBy { get; set; }
    }
}
