/*
 * Holds one emission type record as a serializable data contract: an integer ID, name and
 * description strings, two decimal commission amounts, a long timestamp and a modifying-user
 * integer. Each property is a DataMember, so the data contract serializer reads and writes it
 * through a getter and setter that store values unchanged, with no validation.
 */
using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    /// <summary>
    /// Emission Types
    /// </summary>
    [DataContract(Namespace = "http://veldetec.example/KUM")]
    public class EmissionTypeDetails
    {
        /// <summary>
        /// Starts at 0, the int default, so an object created without setting it carries ID 0.
        /// </summary>
        private int _emissionTypeID = 0;
        /// <summary>
        /// Indice emission type ID
        /// </summary>
        [DataMember]
        public int EmissionTypeID
        {
            get { return _emissionTypeID; }
            set { _emissionTypeID = value; }
        }

        /// <summary>
        /// Stays null until set, and the setter accepts null or empty strings as they are.
        /// </summary>
        private string _emissionTypeName = null;
        /// <summary>
        /// Indice emission type name
        /// </summary>
        [DataMember]
        public string EmissionTypeName
        {
            get { return _emissionTypeName; }
            set { _emissionTypeName = value; }
        }

        private string _emissionTypeDescription = null;
        /// <summary>
        /// Indice emission Description
        /// </summary>
        [DataMember]
        public string EmissionTypeDescription
        {
            get { return _emissionTypeDescription; }
            set { _emissionTypeDescription = value; }
        }

        /// <summary>
        /// Nothing here checks that this value is non-negative or at least
        /// EmissionTypeMinCommission.
        /// </summary>
        private decimal _emissionTypeCommission = 0;
        /// <summary>
        /// Emission commission
        /// </summary>
        [DataMember]
        public decimal EmissionTypeCommission
        {
            get { return _emissionTypeCommission; }
            set { _emissionTypeCommission = value; }
        }

        private decimal _emissionTypeMinCommission = 0;
        /// <summary>
        /// Emission minimum commission
        /// </summary>
        [DataMember]
        public decimal EmissionTypeMinCommission
        {
            get { return _emissionTypeMinCommission; }
            set { _emissionTypeMinCommission = value; }
        }

        /// <summary>
        /// An opaque long that serialization copies without interpreting it.
        /// </summary>
        private long _theTimeStamp = 0;
        /// <summary>
        /// Time stamp
        /// </summary>
        [DataMember]
        public long TheTimeStamp
        {
            get { return _theTimeStamp; }
            set { _theTimeStamp = value; }
        }

        /// <summary>
        /// Stays 0 when no modifying user is assigned.
        /// </summary>
        private int _modifiedBy = 0;
        /// <summary>
        /// Modified by
        /// </summary>
        [DataMember]
        public int ModifiedBy
        {
            get { return _modifiedBy; }
            set { _modifiedBy = value; }
        }
    }
}
