using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    /// <summary>
    /// Info about Rightss
    /// </summary>
    [DataContract(Namespace = "http://veldetec.example/KUM")]
    public class RightsDetails
    {
        /// <summary>
        /// Rights ID
        /// </summary>
        [DataMember]
        public int RightID { get; set; }
        /// <summary>
        /// Rights name
        /// </summary>
        [DataMember]
        public string RightName { get; set; }
        /// <summary>
        /// Rights description
        /// </summary>
        [DataMember]
        public string RightDescription { get; set; }
        /// <summary>
        /// Time stamp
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
