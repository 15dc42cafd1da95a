using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    /// <summary>
    /// This contract shares its namespace with EmissionTypeDetails but not with UserIBANDetails, so
    /// clients must match each type's own namespace.
    /// </summary>
    [DataContract(Namespace = "http://veldetec.example/KUM")]
    public class IndiceDetails
    {
        private int _indiceID = 0;
        /// <summary>
        /// The unique indice ID
        /// </summary>
        [DataMember]
        public int IndiceID
        {
            get { return _indiceID; }
            set { _indiceID = value; }
        }

        private int _serviceID = 0;
        /// <summary>
        /// The service unique ID
        /// </summary>
        [DataMember]
        public int ServiceID
        {
            get { return _serviceID; }
            set { _serviceID = value; }
        }

        private string _indiceName = null;
        /// <summary>
        /// The name of the current indice
        /// </summary>
        [DataMember]
        public string IndiceName
        {
            get { return _indiceName; }
            set { _indiceName = value; }
        }

        /// <summary>
        /// Both flags start false, so a new instance reads as not an exchange index and not active
        /// until set.
        /// </summary>
        private bool _isExchangeIndex = false;
        /// <summary>
        /// If the indice is of the exchange market
        /// </summary>
        [DataMember]
        public bool IsExchangeIndex
        {
            get { return _isExchangeIndex; }
            set { _isExchangeIndex = value; }
        }

        private string _xetraCode = null;
        /// <summary>
        /// Xetra Code
        /// </summary>
        [DataMember]
        public string XetraCode
        {
            get { return _xetraCode; }
            set { _xetraCode = value; }
        }

        private string _isin = null;
        /// <summary>
        /// The ISIN number
        /// </summary>
        [DataMember]
        public string ISIN
        {
            get { return _isin; }
            set { _isin = value; }
        }

        private string _indiceDescription = null;
        /// <summary>
        /// Indice description
        /// </summary>
        [DataMember]
        public string IndiceDescription
        {
            get { return _indiceDescription; }
            set { _indiceDescription = value; }
        }

        private bool _isActive = false;
        /// <summary>
        /// Is the indice active
        /// </summary>
        [DataMember]
        public bool IsActive
        {
            get { return _isActive; }
            set { _isActive = value; }
        }

        private long _theTimeStamp = 0;
        /// <summary>
        /// The time stamp
        /// </summary>
        [DataMember]
        public long TheTimeStamp
        {
            get { return _theTimeStamp; }
            set { _theTimeStamp = value; }
        }

        private int _modifiedBy = 0;
        /// <summary>
        /// Modified by which user ID
        /// </summary>
        [DataMember]
        public int ModifiedBy
        {
            get { return _modifiedBy; }
            set { _modifiedBy = value; }
        }


        /// <summary>
        /// Unlike the scalar fields this list has no initializer, so it stays null until assigned.
        /// Readers must handle null as well as an empty list.
        /// </summary>
        private List<IndicesEmissionDetails> _indiceEmissionsList;
        /// <summary>
        /// List of the indice emissions
        /// </summary>
        [DataMember]
        public List<IndicesEmissionDetails> IndiceEmissionsList
        {
            // The getter returns the stored list itself, so items added or removed through it
            // change this object.
            get { return _indiceEmissionsList; }
            set { _indiceEmissionsList = value; }
        }
    }
}
