/*
 * Links a document to a work group and/or a branch for WCF serialization, with the same timestamp
 * and modifier pair as DocumentDetails. The properties are unvalidated pass-throughs.
 */
using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    [DataContract(Namespace = "http://veldetec.bg/KUM")]
    public class DocumentWorkGroupDetails
    {
        private int _DocumentWorkGroupID;
        /// <summary>
        /// WorkGroupID and BranchID are both nullable and independent, and nothing here requires
        /// either one to be set. DocumentID is a plain int that defaults to 0.
        /// </summary>
        private int? _WorkGroupID;
        private int _DocumentID;
        private int? _BranchID;
        private long _TheTimeStamp;
        private int _ModifiedBy;

        [DataMember]
        public int DocumentWorkGroupID
        {
            get { return _DocumentWorkGroupID; }
            set { _DocumentWorkGroupID = value; }
        }

        [DataMember]
        public int? WorkGroupID
        {
            get { return _WorkGroupID; }
            set { _WorkGroupID = value; }
        }

        [DataMember]
        public int DocumentID
        {
            get { return _DocumentID; }
            set { _DocumentID = value; }
        }

        [DataMember]
        public int? BranchID
        {
            get { return _BranchID; }
            set { _BranchID = value; }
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

    }
}
