/*
 * Links a user to a document with a validity flag, as a data contract keyed by UserDocID.
 */
namespace Veldetec.GALNEREL.Common.BusinessObjects
{
	using System;
	using System.Runtime.Serialization;
	[DataContract(Namespace = "http://veldetec.bg/KUM")]
	public class UserDocumentDetails
	{
		private System.Int32 _UserDocID;
		/// <summary>
		/// DocumentID and UserID are plain integers; nothing here checks that either one refers to
		/// an existing record or that the pair is unique.
		/// </summary>
		private System.Int32 _DocumentID;
		private System.Int32 _UserID;
		/// <summary>
		/// Defaults to false, so a new or partly filled record reads as not valid until it is set.
		/// </summary>
		private System.Boolean _IsValid;
		private System.Int64 _TheTimeStamp;
		private System.Int32 _ModifiedBy;
	
		[DataMember]
		public System.Int32 UserDocID
		{
			get { return this._UserDocID; }
			set { this._UserDocID = value; }
		}

		[DataMember]
		public System.Int32 DocumentID
		{
			get { return this._DocumentID; }
			set { this._DocumentID = value; }
		}

		[DataMember]
		public System.Int32 UserID
		{
			get { return this._UserID; }
			set { this._UserID = value; }
		}

		[DataMember]
		public System.Boolean IsValid
		{
			get { return this._IsValid; }
			set { this._IsValid = value; }
		}

		[DataMember]
		public System.Int64 TheTimeStamp
		{
			get { return this._TheTimeStamp; }
			set { this._TheTimeStamp = value; }
		}

		[DataMember]
		public System.Int32 ModifiedBy
		{
			get { return this._ModifiedBy; }
			set { this._ModifiedBy = value; }
		}
	}
}
