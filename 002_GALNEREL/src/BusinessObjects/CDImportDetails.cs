using System;
using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    /// <summary>
    /// Class, holding the details of a CD Import object
    /// </summary>
    [DataContract(Namespace = "http://veldetec.example/GALNEREL")]
    public class CDImportDetails
    {
        /// <summary>
        /// Without DataMember these fields are reached only through the properties, so property
        /// names, not field names, form the wire contract. An element missing from an incoming
        /// message leaves its field at 0, null or DateTime.MinValue.
        /// </summary>
        private int importId;
        private DateTime importDate;
        private string importDescription;
        private long theTimeStamp;
        private int modifiedBy;

        /// <summary>
        /// The id of the CD import
        /// </summary>
        [DataMember]
        public int ImportId
        {
            get { return importId; }
            // A DataMember property needs this setter; without it the serializer rejects the type.
            set { importId = value; }
        }
        /// <summary>
        /// The date of the CD import
        /// </summary>
        [DataMember]
        public DateTime ImportDate
        {
            get { return importDate; }
            set { importDate = value; }
        }
        /// <summary>
        /// Description to the import
        /// </summary>
        [DataMember]
        public string ImportDescription
        {
            get { return importDescription; }
            set { importDescription = value; }
        }
        /// <summary>
        /// Timestamp
        /// </summary>
        [DataMember]
        public long TheTimeStamp
        {
            get { return theTimeStamp; }
            set { theTimeStamp = value; }
        }
        /// <summary>
        /// ID of last modificator
        /// </summary>
        [DataMember]
        public int ModifiedBy
        {
            get { return modifiedBy; }
            set { modifiedBy = value; }
        }
    }
}
