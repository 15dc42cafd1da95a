using System.Runtime.Serialization;
namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    /// <summary>
    /// UserFinancialData is the detailed version of the 
    /// money accounts of a user.
    /// </summary>
    /// <remarks>
    /// In this entry, the user has datas about his short-, margin-, virtual- and deposit accounts.
    /// </remarks>
    [DataContract(Namespace = "http://veldetec.bg/GALNEREL")]
    public class UserFinancialDataDetails
    {
        /// <summary>
        /// UserFinancialDataId - DB internal value.
        /// </summary><remarks> Do not use. </remarks>
        [DataMember]
        public int UserFinancialDataId { get; set; }

        /// <summary>
        /// UserPortfolioId id to the concerning portfolio.
        /// </summary>
        [DataMember]
        public int UserPortfolioId { get; set; }

        /// <summary>
        /// CashDebit 
        /// </summary>
        [DataMember]
        public decimal CashDebit { get; set; }

        /// <summary>
        /// CashCredit - amount of deposit account credited.
        /// </summary>
        [DataMember]
        public decimal CashCredit { get; set; }

        /// <summary>
        /// CashVirtualDebit 
        /// </summary>
        /// <remarks>
        /// Deprecated. Do not use.
        /// </remarks>
        [DataMember]
        public decimal? CashVirtualDebit { get; set; }

        /// <summary>
        /// CashVirtualCredit 
        /// </summary>
        /// <remarks>
        /// Deprecated. Do not use.
        /// </remarks>
        [DataMember]
        public decimal? CashVirtualCredit { get; set; }

        /// <summary>
        /// CashMarginVirtualDebit 
        /// </summary>
        /// <remarks>
        /// Deprecated. Do not use.
        /// </remarks>
        [DataMember]
        public decimal? CashMarginVirtualDebit { get; set; }

        /// <summary>
        /// Margin account deposit
        /// </summary>
        [DataMember]
        public decimal? MarginDeposit { get; set; }

        /// <summary>
        /// Margin account credited amount
        /// </summary>
        [DataMember]
        public decimal? MarginCredit { get; set; }

        /// <summary>
        /// Margin account debited amount
        /// </summary>
        [DataMember]
        public decimal? MarginDebit { get; set; }

        /// <summary>
        /// User short-virtual data
        /// </summary>
        /// <remarks>
        /// Deprecated - do no use
        /// </remarks>
        public decimal? CashShortVirtualDebit { get; set; }

        /// <summary>
        /// Short-account deposit
        /// </summary>
        /// <see cref="">MarginDeposit</see>
        [DataMember]
        public decimal? ShortDeposit { get; set; }

        /// <summary>
        /// Short-account debit
        /// </summary>
        /// <see cref="">MarginDebit</see>
        [DataMember]
        public decimal? ShortDebit { get; set; }

        /// <summary>
        /// Short-account credit
        /// </summary>
        /// <see cref="">MarginCredit</see>
        [DataMember]
        public decimal? ShortCredit { get; set; }

        /// <summary>
        /// TheTimeStamp - last modified date.
        /// </summary>
        [DataMember]
        public long TheTimeStamp { get; set; }

        /// <summary>
        /// ModifiedBy - userId of user, that modified the entry.
        /// </summary>
        [DataMember]
        public int ModifiedBy { get; set; }

		/// <summary>
		/// UserId - Id of the user.
		/// </summary>
		[DataMember]
		public int UserId { get; set; }

        /// <summary>
        /// Copies this instance.
        /// </summary>
        /// <returns>Copy of the current insance</returns>
        public UserFinancialDataDetails Copy()
        {
            // MemberwiseClone makes a shallow, field-by-field copy without running a constructor
            // or any property setter. Every field here is a value type (int, long, decimal or
            // decimal?), so the copy is fully independent, and changing an amount on it leaves the
            // original untouched. Null nullable amounts stay null in the copy. Fields without
            // DataMember, such as CashShortVirtualDebit, are copied as well. The copy keeps
            // UserFinancialDataId, UserPortfolioId, UserId and TheTimeStamp, so it still describes
            // the same stored entry rather than a new one. If a reference-type member such as a
            // list or an object is ever added, the original and the copy would share that one
            // instance.
            return (UserFinancialDataDetails)this.MemberwiseClone();
        }
    }
}
