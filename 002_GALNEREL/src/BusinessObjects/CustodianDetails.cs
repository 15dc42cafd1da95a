/*
 * Carries one custodian record across a WCF service boundary as a data contract. It has seven
 * plain properties, each backed by a private field, with no validation or logic, so any int, bool
 * or long value passes through unchanged.
 */
using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    /// <summary>
    /// The contract namespace is part of the serialized type's identity, so both sides must use the
    /// same value. It differs from the namespace used by some of the other classes here.
    /// </summary>
    [DataContract(Namespace = "http://veldetec.bg/KUM")]
    public class CustodianDetails
    {
        private int custodianID;

        [DataMember]
        public int CustodianID
        {
            get { return custodianID; }
            set { custodianID = value; }
        }
        private int serviceID;

        [DataMember]
        public int ServiceID
        {
            get { return serviceID; }
            set { serviceID = value; }
        }
        private int custodianUserID;

        [DataMember]
        public int CustodianUserID
        {
            get { return custodianUserID; }
            set { custodianUserID = value; }
        }
        private int userID;

        [DataMember]
        public int UserID
        {
            get { return userID; }
            set { userID = value; }
        }
        private bool isDefault;

        [DataMember]
        public bool IsDefault
        {
            get { return isDefault; }
            set { isDefault = value; }
        }
        private long theTimeStamp;

        [DataMember]
        public long TheTimeStamp
        {
            get { return theTimeStamp; }
            set { theTimeStamp = value; }
        }
        private int modifiedBy;

        [DataMember]
        public int ModifiedBy
        {
            get { return modifiedBy; }
            set { modifiedBy = value; }
        }
    }
}
