using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    /// <summary>
    /// Language code details business object.
    /// </summary>
    [DataContract(Namespace = "http://vendor.example/Trading")]
    public class LangCodeDetails
    {
        private int this_LangCodeID;
        /// <summary>
        /// Language code id – references table LangCodes.
        /// </summary>
        [DataMember]
        public int LangCodeID
        {
            get { return this_LangCodeID; }
            set { this_LangCodeID = value; }
        }

        private string this_LanguageName;
        /// <summary>
        /// Language name – references table Languages.
        /// </summary>
        [DataMember]
        public string LanguageName
        {
            get { return this_LanguageName; }
            set { this_LanguageName = value; }
        }

        private long this_TheTimeStamp;
        /// <summary>
        /// The last time when the record has been changed.
        /// </summary>
        [DataMember]
        public long TheTimeStamp
        {
            get { return this_TheTimeStamp; }
            set { this_TheTimeStamp = value; }
        }

        private int this_ModifiedBy;
        /// <summary>
        /// Last modifier.
        /// </summary>
        [DataMember]
        public int ModifiedBy
        {
            get { return this_ModifiedBy; }
            set { this_ModifiedBy = value; }
        }
    }
}
