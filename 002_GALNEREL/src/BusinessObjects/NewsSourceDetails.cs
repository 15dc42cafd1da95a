/*
 * Serializable record for a news source: its ID and name, plus the modifying user's ID and a
 * 64-bit timestamp.
 */
using System;
using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    /// <summary>
    /// class for table NewsSourceDetails
    /// </summary>
    [DataContract(Namespace = "http://vendor.example/GALNEREL")]
    public class NewsSourceDetails
    {
        #region Public Properties

        [DataMember]
        public int NewsSourceID
        { get; set; }

        [DataMember]
        public string NewsSourceName
        { get; set; }

        [DataMember]
        public int ModifiedBy
        { get; set; }
            
        /// <summary>
        /// Int64 is the same type as the long used for this field in RegulationDetails.
        /// </summary>
        [DataMember]
        public Int64 TheTimeStamp
        { get; set; }

        #endregion Public Properties
    }
}
