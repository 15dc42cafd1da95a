/*
 * Links a work group to one right within one application and records whether that right is
 * permitted. It also holds its own id, a timestamp and the id of the modifying user. It is a WCF
 * data contract whose seven properties are each plain accessors over private fields.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using Veldetec.GALNEREL.Common.Utils;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    [DataContract(Namespace = "http://veldetec.example/GALNEREL")]
    public class WorkGroupRightDetails
    {
        private int mWorkGroupRightID;
        private int mWorkGroupID;
        private int mApplicationID;
        private int mRightID;
        /// <summary>
        /// Defaults to false, so an instance created without setting Permit reports false.
        /// </summary>
        private bool mPermit;
        /// <summary>
        /// The field is named mTimeStamp, but the serialized member is the property TheTimeStamp,
        /// because DataMember sits on the property. Renaming the property changes the wire name;
        /// renaming the field does not.
        /// </summary>
        private long mTimeStamp;
        private int mModifiedBy;


        /// <summary>
        /// Identificator
        /// </summary>
        [DataMember]
        public int WorkGroupRightID
        {
            get { return mWorkGroupRightID; }
            set { mWorkGroupRightID = value; }
        }

        /// <summary>
        /// WorkGroupID
        /// </summary>
        [DataMember]
        public int WorkGroupID
        {
            get { return mWorkGroupID; }
            set { mWorkGroupID = value; }
        }

        /// <summary>
        /// ApplicationID
        /// </summary>
        [DataMember]
        public int ApplicationID
        {
            get { return mApplicationID; }
            set { mApplicationID = value; }
        }

        /// <summary>
        /// RightID
        /// </summary>
        [DataMember]
        public int RightID
        {
            get { return mRightID; }
            set { mRightID = value; }
        }

        /// <summary>
        /// Permit
        /// </summary>
        [DataMember]
        public bool Permit
        {
            get { return mPermit; }
            set { mPermit = value; }
        }

        /// <summary>
        /// TimeStamp
        /// </summary>
        [DataMember]
        public long TheTimeStamp
        {
            get { return mTimeStamp; }
            set { mTimeStamp = value; }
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
