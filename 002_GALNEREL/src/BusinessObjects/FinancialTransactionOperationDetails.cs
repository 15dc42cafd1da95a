/*
 * Describes one kind of financial operation, with its name, a sign, an account number and two
 * flags, sent as a data contract.
 */
namespace Veldetec.GALNEREL.Common.BusinessObjects
{
	using System;
	using System.Runtime.Serialization;
	[DataContract(Namespace = "http://veldetec.bg/KUM")]
	public class FinancialTransactionOperationDetails
	{
		private System.Int32 _OperationID;
		private System.String _OperationName;
		/// <summary>
		/// Stored exactly as given; nothing here restricts it to +1 or -1, or rules out zero.
		/// </summary>
		private System.Int32 _OperationSign;
		/// <summary>
		/// Kept as a string, so leading zeros and non-digit characters survive unchanged.
		/// </summary>
		private System.String _AccountNumber;
		/// <summary>
		/// Both flags are false on a new instance, and they stay false after deserialization when
		/// the sender omits them.
		/// </summary>
		private System.Boolean _Exported;
		private System.Boolean _IsCashFlow;
		private System.Int64 _TheTimeStamp;
		private System.Int32 _ModifiedBy;
	
		[DataMember]
		public System.Int32 OperationID
		{
			get { return this._OperationID; }
			set { this._OperationID = value; }
		}

		[DataMember]
		public System.String OperationName
		{
			get { return this._OperationName; }
			set { this._OperationName = value; }
		}

		[DataMember]
		public System.Int32 OperationSign
		{
			get { return this._OperationSign; }
			set { this._OperationSign = value; }
		}

		[DataMember]
		public System.String AccountNumber
		{
			get { return this._AccountNumber; }
			set { this._AccountNumber = value; }
		}

		[DataMember]
		public System.Boolean Exported
		{
			get { return this._Exported; }
			set { this._Exported = value; }
		}

		[DataMember]
		public System.Boolean IsCashFlow
		{
			get { return this._IsCashFlow; }
			set { this._IsCashFlow = value; }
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
