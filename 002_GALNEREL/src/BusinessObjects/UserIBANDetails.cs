using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    /// <summary>
    /// User IBAN details
    /// </summary>
    [DataContract(Namespace = "http://veldetec.example/GALNEREL")]
    public class UserIBANDetails
    {
        /// <summary>
        /// Data member names follow the property names, so this serializes as UserIBANId, while
        /// UserPortfolioIBANDetails uses UserIBANID. The two are distinct names on the wire.
        /// </summary>
        private int _userIBANID = 0;
        /// <summary>
        /// User IBAN
        /// </summary>
        /// <value>User IBAN</value>
        [DataMember]
        public int UserIBANId
        {
            get { return _userIBANID; }
            set { _userIBANID = value; }
        }

        private int _userID = 0;
        /// <summary>
        /// User ID
        /// </summary>
        /// <value>User ID</value>
        [DataMember]
        public int UserId
        {
            get { return _userID; }
            set { _userID = value; }
        }

        private string _ibanNumber = null;
        /// <summary>
        /// IBAN number
        /// </summary>
        /// <value>IBAN number</value>
        [DataMember]
        public string IBANNumber
        {
            get { return _ibanNumber; }
            set { _ibanNumber = value; }
        }

        private string _bicCode = null;
        /// <summary>
        /// BIC code
        /// </summary>
        /// <value>BIC code</value>
        [DataMember]
        public string BICCode
        {
            get { return _bicCode; }
            set { _bicCode = value; }
        }

        private int _currencyID = 0;
        /// <summary>
        /// Currency ID
        /// </summary>
        /// <value>Currency ID</value>
        [DataMember]
        public int CurrencyId
        {
            get { return _currencyID; }
            set { _currencyID = value; }
        }

        private long _theTimeStamp = 0;
        /// <summary>
        /// Time stamp of modification
        /// </summary>
        /// <value>Time stamp</value>
        [DataMember]
        public long TheTimeStamp
        {
            get { return _theTimeStamp; }
            set { _theTimeStamp = value; }
        }

        private int _modifiedBy = 0;
        /// <summary>
        /// Last modify by user
        /// </summary>
        /// <value>Last modify by user</value>
        [DataMember]
        public int ModifiedBy
        {
            get { return _modifiedBy; }
            set { _modifiedBy = value; }
        }

        private bool _isDefault = false;
        /// <summary>
        /// Is default IBAN number
        /// </summary>
        /// <value>Is default</value>
        [DataMember]
        public bool IsDefault
        {
            get { return _isDefault; }
            set { _isDefault = value; }
        }

        private bool _isAnalytical = false;
        /// <summary>
        /// Is analytical
        /// </summary>
        /// <value>Is analytical</value>
        [DataMember]
        public bool IsAnalytical
        {
            get { return _isAnalytical; }
            set { _isAnalytical = value; }
        }

        /// <summary>
        /// Refers to the portfolio link record by its id only. This class holds no object reference
        /// to it.
        /// </summary>
        private int _userPortfolioIBANId = 0;
        /// <summary>
        /// User portfolio iban id
        /// </summary>
        /// <value>User portfolio iban id</value>
        [DataMember]
        public int UserPortfolioIBANId
        {
            get { return _userPortfolioIBANId; }
            set { _userPortfolioIBANId = value; }
        }

        /// <summary>
        /// A shallow copy. Every field is a value type or an immutable string, so changing the copy
        /// never affects the original.
        /// </summary>
        public UserIBANDetails Copy()
        {
            return (UserIBANDetails)this.MemberwiseClone();
        }
    }
}
