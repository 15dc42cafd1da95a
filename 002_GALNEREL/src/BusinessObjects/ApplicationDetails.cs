/*
 * Holds one application record as a plain data contract: each field sits behind a get/set pair
 * with no checks, and the DataContractSerializer reads and writes the properties, not the private
 * fields.
 */
namespace Veldetec.GALNEREL.Common.BusinessObjects
{
	using System;
	using System.Runtime.Serialization;
	/// <summary>
	/// Members go out under this XML namespace, so a peer must use the same one to bind them; with
	/// no Order set, they are written in alphabetical order by name.
	/// </summary>
	[DataContract(Namespace = "http://veldetec.bg/KUM")]
	public class ApplicationDetails
	{
		private System.Int32 _ApplicationID;
		private System.String _ApplicationName;
		private System.String _ApplicationDescription;
		private System.Int64 _TheTimeStamp;
		private System.Int32 _ModifiedBy;
	
		[DataMember]
		public System.Int32 ApplicationID
		{
			get { return this._ApplicationID; }
			set { this._ApplicationID = value; }
		}

		[DataMember]
		public System.String ApplicationName
		{
			get { return this._ApplicationName; }
			set { this._ApplicationName = value; }
		}

		[DataMember]
		public System.String ApplicationDescription
		{
			get { return this._ApplicationDescription; }
			set { this._ApplicationDescription = value; }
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
