/*
 * Describes one user type as a WCF data contract: its numeric id, name and description, together
 * with a timestamp and the id of whoever last modified it. All five properties cross the service
 * boundary.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using Veldetec.GALNEREL.Common.Utils;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    [DataContract(Namespace = "http://veldetec.example/GALNEREL")]
    public class UserTypeDetails
    {
        private int mUserTypeId;
        /// <summary>
        /// Strings default to null, so an unset name or description is sent as null rather than as
        /// an empty string.
        /// </summary>
        private string mUserTypeName;
        private string mUserTypeDescription;
        /// <summary>
        /// It is carried as given; this class neither sets nor compares it.
        /// </summary>
        private long mTheTimeStamp;
        private int mModifiedBy;


        /// <summary>
        /// The identify ID of the UserType
        /// </summary>
        [DataMember]
        public int UserTypeId
        {
            get { return mUserTypeId; }
            set { mUserTypeId = value; }
        }

        /// <summary>
        /// UserTypeName
        /// </summary>
        [DataMember]
        public string UserTypeName
        {
            get { return mUserTypeName; }
            set { mUserTypeName = value; }
        }

        /// <summary>
        /// UserTypeDescription
        /// </summary>
        [DataMember]
        public string UserTypeDescription
        {
            get { return mUserTypeDescription; }
            set { mUserTypeDescription = value; }
        }

        /// <summary>
        /// TimeStamp
        /// </summary>
        [DataMember]
        public long TheTimeStamp
        {
            get { return mTheTimeStamp; }
            set { mTheTimeStamp = value; }
        }

        /// <summary>
        /// ModifiedBy
        /// </summary>
        [DataMember]
        public int ModifiedBy
        {
            get { return mModifiedBy; }
            set { mModifiedBy = value; }
        }
    }
}
