using System;
using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    /// <summary>
    /// History for the news that are read by a user 
    /// </summary>
    [DataContract(Namespace = "http://veldetec.bg/KUM")]
    public class ReadNewsHistoryDetails
    {
        /// <summary>
        /// Id of the read new
        /// </summary>
        [DataMember]
        public int ReadNewsID {get;set;}
        /// <summary>
        /// Id of the news
        /// </summary>
        [DataMember]
        public int NewsID { get; set; }
        /// <summary>
        /// Id of the user
        /// </summary>
        [DataMember]
        public int UserID { get; set; }
        /// <summary>
        /// Date when they are read.
        /// </summary>
        [DataMember]
        public DateTime ReadDate { get; set; }
        /// <summary>
        /// Stored as a 64-bit value like TheTimeStamp on the other detail classes. This class never
        /// reads or sets it.
        /// </summary>
        [DataMember]
        public long TheTimeStamp { get; set; }
        /// <summary>
        /// Modified by
        /// </summary>
        [DataMember]
        public int ModifiedBy { get; set; }
    }
}
