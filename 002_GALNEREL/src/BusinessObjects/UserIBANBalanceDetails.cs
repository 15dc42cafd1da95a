/*
 * Holds one dated balance snapshot for an IBAN account of a user. It covers a plain balance pair,
 * cash debit and credit, virtual figures, and separate margin and short groups, each as an
 * optional decimal. The class only stores values and computes no balance from the others, so any
 * relation between these figures is kept by the code that fills them.
 */
namespace Veldetec.GALNEREL.Common.BusinessObjects
{
	using System;
	using System.Runtime.Serialization;
	/// <summary>
	/// With no Namespace given, the DataContractSerializer uses the default namespace derived from
	/// the CLR namespace, unlike the explicit namespaces on sibling contracts, so peers must bind
	/// to that default.
	/// </summary>
	[DataContract]
	public class UserIBANBalanceDetails
	{
		private System.Int32 _UserIBANId;
		private System.Int32 _UserIBANBalanceId;
		/// <summary>
		/// Not nullable, so an unset date reads as DateTime.MinValue rather than as missing.
		/// </summary>
		private System.DateTime _BalanceDate;
		/// <summary>
		/// Nullable, so an absent figure stays null instead of 0. C# lifted arithmetic carries that
		/// through: AmountBalance 100 plus a null CashDebit gives null, not 100, so use
		/// GetValueOrDefault() where a missing value should count as zero.
		/// </summary>
		private System.Nullable<System.Decimal> _AmountBalance;
		/// <summary>
		/// HasValue tells a reported zero apart from a value that was never supplied.
		/// </summary>
		private System.Nullable<System.Decimal> _AccountBalance;
		private System.Nullable<System.Decimal> _CashDebit;
		private System.Nullable<System.Decimal> _CashCredit;
		private System.Nullable<System.Decimal> _CashVirtualDebit;
		private System.Nullable<System.Decimal> _CashVirtualCredit;
		/// <summary>
		/// Margin group: its own balance pair plus a virtual debit, deposit, credit and debit, each
		/// nullable and set independently.
		/// </summary>
		private System.Nullable<System.Decimal> _MarginAmountBalance;
		private System.Nullable<System.Decimal> _MarginAccountBalance;
		private System.Nullable<System.Decimal> _CashMarginVirtualDebit;
		private System.Nullable<System.Decimal> _MarginDeposit;
		private System.Nullable<System.Decimal> _MarginCredit;
		private System.Nullable<System.Decimal> _MarginDebit;
		/// <summary>
		/// Short group, laid out like the margin group, with its own balance pair, virtual debit,
		/// deposit, credit and debit.
		/// </summary>
		private System.Nullable<System.Decimal> _ShortAmountBalance;
		private System.Nullable<System.Decimal> _ShortAccountBalance;
		private System.Nullable<System.Decimal> _CashShortVirtualDebit;
		private System.Nullable<System.Decimal> _ShortDeposit;
		private System.Nullable<System.Decimal> _ShortCredit;
		private System.Nullable<System.Decimal> _ShortDebit;
		/// <summary>
		/// Declared after the balance figures, but the serializer writes members in alphabetical
		/// order anyway, so reordering the fields does not change the wire layout.
		/// </summary>
		private System.Int32 _ModifiedBy;
		private System.Int64 _TheTimeStamp;
	
		[DataMember]
		public System.Int32 UserIBANId
		{
			get { return this._UserIBANId; }
			set { this._UserIBANId = value; }
		}

		[DataMember]
		public System.Int32 UserIBANBalanceId
		{
			get { return this._UserIBANBalanceId; }
			set { this._UserIBANBalanceId = value; }
		}

		/// <summary>
		/// Stored with whatever time part and Kind the caller supplies; nothing here truncates it
		/// to a date.
		/// </summary>
		[DataMember]
		public System.DateTime BalanceDate
		{
			get { return this._BalanceDate; }
			set { this._BalanceDate = value; }
		}

		[DataMember]
		public System.Nullable<System.Decimal> AmountBalance
		{
			get { return this._AmountBalance; }
			set { this._AmountBalance = value; }
		}

		[DataMember]
		public System.Nullable<System.Decimal> AccountBalance
		{
			get { return this._AccountBalance; }
			set { this._AccountBalance = value; }
		}

		[DataMember]
		public System.Nullable<System.Decimal> CashDebit
		{
			get { return this._CashDebit; }
			set { this._CashDebit = value; }
		}

		[DataMember]
		public System.Nullable<System.Decimal> CashCredit
		{
			get { return this._CashCredit; }
			set { this._CashCredit = value; }
		}

		[DataMember]
		public System.Nullable<System.Decimal> CashVirtualDebit
		{
			get { return this._CashVirtualDebit; }
			set { this._CashVirtualDebit = value; }
		}

		[DataMember]
		public System.Nullable<System.Decimal> CashVirtualCredit
		{
			get { return this._CashVirtualCredit; }
			set { this._CashVirtualCredit = value; }
		}

		[DataMember]
		public System.Nullable<System.Decimal> MarginAmountBalance
		{
			get { return this._MarginAmountBalance; }
			set { this._MarginAmountBalance = value; }
		}

		[DataMember]
		public System.Nullable<System.Decimal> MarginAccountBalance
		{
			get { return this._MarginAccountBalance; }
			set { this._MarginAccountBalance = value; }
		}

		[DataMember]
		public System.Nullable<System.Decimal> CashMarginVirtualDebit
		{
			get { return this._CashMarginVirtualDebit; }
			set { this._CashMarginVirtualDebit = value; }
		}

		[DataMember]
		public System.Nullable<System.Decimal> MarginDeposit
		{
			get { return this._MarginDeposit; }
			set { this._MarginDeposit = value; }
		}

		[DataMember]
		public System.Nullable<System.Decimal> MarginCredit
		{
			get { return this._MarginCredit; }
			set { this._MarginCredit = value; }
		}

		[DataMember]
		public System.Nullable<System.Decimal> MarginDebit
		{
			get { return this._MarginDebit; }
			set { this._MarginDebit = value; }
		}

		[DataMember]
		public System.Nullable<System.Decimal> ShortAmountBalance
		{
			get { return this._ShortAmountBalance; }
			set { this._ShortAmountBalance = value; }
		}

		[DataMember]
		public System.Nullable<System.Decimal> ShortAccountBalance
		{
			get { return this._ShortAccountBalance; }
			set { this._ShortAccountBalance = value; }
		}

		[DataMember]
		public System.Nullable<System.Decimal> CashShortVirtualDebit
		{
			get { return this._CashShortVirtualDebit; }
			set { this._CashShortVirtualDebit = value; }
		}

		[DataMember]
		public System.Nullable<System.Decimal> ShortDeposit
		{
			get { return this._ShortDeposit; }
			set { this._ShortDeposit = value; }
		}

		[DataMember]
		public System.Nullable<System.Decimal> ShortCredit
		{
			get { return this._ShortCredit; }
			set { this._ShortCredit = value; }
		}

		[DataMember]
		public System.Nullable<System.Decimal> ShortDebit
		{
			get { return this._ShortDebit; }
			set { this._ShortDebit = value; }
		}

		[DataMember]
		public System.Int32 ModifiedBy
		{
			get { return this._ModifiedBy; }
			set { this._ModifiedBy = value; }
		}

		[DataMember]
		public System.Int64 TheTimeStamp
		{
			get { return this._TheTimeStamp; }
			set { this._TheTimeStamp = value; }
		}
	}
}
