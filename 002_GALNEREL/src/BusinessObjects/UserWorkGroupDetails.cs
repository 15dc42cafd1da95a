/*
 * Links a user to a work group by ID and carries TheTimeStamp and ModifiedBy like its siblings.
 */
namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    using System;
    /// <summary>
    /// Unlike its siblings it carries no DataContract or DataMember attributes. If the
    /// DataContractSerializer is used, it treats the class as a plain type and writes every public
    /// read/write property under the default namespace.
    /// </summary>
    public class UserWorkGroupDetails
    {
        private System.Int32 _UserWorkGroupID;
        private System.Int32 _UserID;
        private System.Int32 _WorkGroupID;
        private System.Int64 _TheTimeStamp;
        private System.Int32 _ModifiedBy;

        public System.Int32 UserWorkGroupID
        {
            get { return this._UserWorkGroupID; }
            set { this._UserWorkGroupID = value; }
        }

        public System.Int32 UserID
        {
            get { return this._UserID; }
            set { this._UserID = value; }
        }

        public System.Int32 WorkGroupID
        {
            get { return this._WorkGroupID; }
            set { this._WorkGroupID = value; }
        }

        public System.Int64 TheTimeStamp
        {
            get { return this._TheTimeStamp; }
            set { this._TheTimeStamp = value; }
        }

        public System.Int32 ModifiedBy
        {
            get { return this._ModifiedBy; }
            set { this._ModifiedBy = value; }
        }
    }
}
