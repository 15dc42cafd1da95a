/*
 * Holds one document record for WCF data-contract serialization: its identity, name, location and
 * description, upload time, a numeric timestamp, the modifying user, and the uploader's name and
 * branch. Every property is a plain get/set over a private field with no validation, so whatever
 * the caller assigns is what gets serialized.
 */
using System;
using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    /// <summary>
    /// Uses the same contract namespace as DocumentFilter and DocumentWorkGroupDetails. A client
    /// and a service must use the same namespace for the type to round-trip.
    /// </summary>
    [DataContract(Namespace = "http://veldetec.bg/KUM")]
    public class DocumentDetails
    {
        private int _DocumentID;
        private string _DocumentName;
        private string _DocumentLocation;
        private string _DocumentDescription;
        private DateTime _uploadDateTime;
        /// <summary>
        /// Kept as a long, apart from the DateTime upload time, and nothing here converts between
        /// the two.
        /// </summary>
        private long _TheTimeStamp;
        private int _ModifiedBy;
        private string _FirstName;
        private string _LastName;
        private string _BranchName;
        private int _BranchID;
        private int _UserID;
        /// <summary>
        /// An int rather than a bool, so any integer value passes through unchanged.
        /// </summary>
        private int _vip;


        /// <summary>
        /// No Name is given on the DataMember attributes, so each member is serialized under its
        /// property name, not under the underscored field name.
        /// </summary>
        [DataMember]
        public int DocumentID
        {
            get { return _DocumentID; }
            set { _DocumentID = value; }
        }

        [DataMember]
        public string DocumentName
        {
            get { return _DocumentName; }
            set { _DocumentName = value; }
        }

        [DataMember]
        public string DocumentLocation
        {
            get { return _DocumentLocation; }
            set { _DocumentLocation = value; }
        }

        [DataMember]
        public string DocumentDescription
        {
            get { return _DocumentDescription; }
            set { _DocumentDescription = value; }
        }

        [DataMember]
        public DateTime UploadDateTime
        {
            get { return _uploadDateTime; }
            set { _uploadDateTime = value; }
        }

        [DataMember]
        public long TheTimeStamp
        {
            get { return _TheTimeStamp; }
            set { _TheTimeStamp = value; }
        }

        [DataMember]
        public int ModifiedBy
        {
            get { return _ModifiedBy; }
            set { _ModifiedBy = value; }
        }

        [DataMember]
        public string FirstName
        {
            get { return _FirstName; }
            set { _FirstName = value; }
        }

        [DataMember]
        public string LastName
        {
            get { return _LastName; }
            set { _LastName = value; }
        }

        [DataMember]
        public string BranchName
        {
            get { return _BranchName; }
            set { _BranchName = value; }
        }

        [DataMember]
        public int BranchID
        {
            get { return _BranchID; }
            set { _BranchID = value; }
        }

        [DataMember]
        public int UserID
        {
            get { return _UserID; }
            set { _UserID = value; }
        }

        [DataMember]
        public int VIP
        {
            get { return _vip; }
            set { _vip = value; }
        }

    }
}
