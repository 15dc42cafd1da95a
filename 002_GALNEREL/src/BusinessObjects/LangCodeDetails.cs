using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    /// <summary>
    /// Language code details business object.
    /// </summary>
    [DataContract(Namespace = "http://vendor.example/Trading")]
    public class LangCodeDetails
    {
        /// <summary>
        /// This contract uses a different namespace from the GALNEREL classes beside it. All four
        /// properties are DataMembers, so renaming one changes the contract.
        /// </summary>
        private int _langCodeID;
        /// <summary>
        /// Language code id – references table LangCodes.
        /// </summary>
        [DataMember]
        public int LangCodeID
        {
            get { return _langCodeID; }
            set { _langCodeID = value; }
        }

        private string _languageName;
        /// <summary>
        /// Language name – references table Languages.
        /// </summary>
        [DataMember]
        public string LanguageName
        {
            get { return _languageName; }
            set { _languageName = value; }
        }

        /// <summary>
        /// A long value set by whoever fills the object.
        /// </summary>
        private long _theTimeStamp;
        /// <summary>
        /// The last time when the record has been changed.
        /// </summary>
        [DataMember]
        public long TheTimeStamp
        {
            get { return _theTimeStamp; }
            set { _theTimeStamp = value; }
        }

        private int _modifiedBy;
        /// <summary>
        /// Last modifier.
        /// </summary>
        [DataMember]
        public int ModifiedBy
        {
            get { return _modifiedBy; }
            set { _modifiedBy = value; }
        }
    }
}
