/*
 * Carries one transfer for a regulation as a data contract: an amount, the UserIBANId it refers to
 * and a free-text note.
 */
namespace Veldetec.GALNEREL.Common.BusinessObjects
{
	using System;
	using System.Runtime.Serialization;
	[DataContract(Namespace = "http://veldetec.bg/GALNEREL")]
	public class RegulationTransferDetails
	{
		private System.Int32 _RegulationId;
		/// <summary>
		/// Decimal keeps the amount exact; nothing here rejects zero or negative values.
		/// </summary>
		private System.Decimal _Amount;
		/// <summary>
		/// A plain integer key; nothing here checks it against any stored record.
		/// </summary>
		private System.Int32 _UserIBANId;
		/// <summary>
		/// May be null or empty, and no length limit is applied here.
		/// </summary>
		private System.String _Note;
		private System.Int64 _TheTimeStamp;
		private System.Int32 _ModifiedBy;
	
		[DataMember]
		public System.Int32 RegulationId
		{
			get { return this._RegulationId; }
			set { this._RegulationId = value; }
		}

		[DataMember]
		public System.Decimal Amount
		{
			get { return this._Amount; }
			set { this._Amount = value; }
		}

		[DataMember]
		public System.Int32 UserIBANId
		{
			get { return this._UserIBANId; }
			set { this._UserIBANId = value; }
		}

		[DataMember]
		public System.String Note
		{
			get { return this._Note; }
			set { this._Note = value; }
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
