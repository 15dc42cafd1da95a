using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    /// <summary>
    /// User portfolio IBAN
    /// </summary>
    [DataContract(Namespace = "http://veldetec.example/KUM")]
    public class UserPortfolioIBANDetails
    {
        /// <summary>
        /// Serialized under the same namespace as EmissionTypeDetails, not the namespace of
        /// UserIBANDetails that it contains.
        /// </summary>
        private int _userPortfolioIBANID = 0;
        /// <summary>
        /// Portfolio user IBAN
        /// </summary>
        /// <value>Portfolio user IBAN</value>
        [DataMember]
        public int UserPortfolioIBANID
        {
            get { return _userPortfolioIBANID; }
            set { _userPortfolioIBANID = value; }
        }

        private int _userIBANID = 0;
        /// <summary>
        /// User IBAN
        /// </summary>
        /// <value>User IBAN</value>
        [DataMember]
        public int UserIBANID
        {
            get { return _userIBANID; }
            set { _userIBANID = value; }
        }

        private int _userPortfolioID = 0;
        /// <summary>
        /// Portfolio ID
        /// </summary>
        /// <value>Portfolio ID</value>
        [DataMember]
        public int UserPortfolioID
        {
            get { return _userPortfolioID; }
            set { _userPortfolioID = value; }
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

        /// <summary>
        /// The field spelling differs from the property. The serialized name comes from the
        /// property, IsAnalytical.
        /// </summary>
        private bool _isAnalitical = false;
        /// <summary>
        /// Is user portfolio IBAN analitical
        /// </summary>
        /// <value>Is user portfolio IBAN analitical</value>
        [DataMember]
        public bool IsAnalytical
        {
            get { return _isAnalitical; }
            set { _isAnalitical = value; }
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

        /// <summary>
        /// Starts null. Nothing here keeps its UserIBANId in step with UserIBANID.
        /// </summary>
        private UserIBANDetails _userBankAccount = null;
        /// <summary>
        /// User bank account
        /// </summary>
        /// <value>User bank account</value>
        [DataMember]
        public UserIBANDetails UserBankAccount
        {
            get { return _userBankAccount; }
            set { _userBankAccount = value; }
        }

        /// <summary>
        /// A shallow copy: UserBankAccount is shared, so changes through one object show in the
        /// other. UserIBANDetails.Copy gives a separate account.
        /// </summary>
        public UserPortfolioIBANDetails Copy()
        {
            return (UserPortfolioIBANDetails)this.MemberwiseClone();
        }
    }
}
