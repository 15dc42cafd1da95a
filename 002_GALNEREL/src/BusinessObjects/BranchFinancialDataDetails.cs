/*
 * Carries the debit and credit amounts of one branch row for a currency as a data contract.
 * BranchID and CurrencyID are plain integers that key the row. Nothing here checks them or nets
 * the two cash figures, so callers compare or combine CashDebit and CashCredit themselves.
 */
namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    using System;
    using System.Runtime.Serialization;
    [DataContract(Namespace = "http://veldetec.bg/KUM")]
    public class BranchFinancialDataDetails
    {
        private System.Int32 _BranchFinancialID;
        private System.Int32 _BranchID;
        private System.Int32 _CurrencyID;
        /// <summary>
        /// Decimal keeps base-10 amounts exact: 0.10 + 0.20 gives exactly 0.30, which a double
        /// would not.
        /// </summary>
        private System.Decimal _CashDebit;
        /// <summary>
        /// Held apart from CashDebit; an unset value reads as 0, not as missing, since this decimal
        /// is not nullable.
        /// </summary>
        private System.Decimal _CashCredit;
        private System.Int64 _TheTimeStamp;
        private System.Int32 _ModifiedBy;

        [DataMember]
        public System.Int32 BranchFinancialID
        {
            get { return this._BranchFinancialID; }
            set { this._BranchFinancialID = value; }
        }

        [DataMember]
        public System.Int32 BranchID
        {
            get { return this._BranchID; }
            set { this._BranchID = value; }
        }

        [DataMember]
        public System.Int32 CurrencyID
        {
            get { return this._CurrencyID; }
            set { this._CurrencyID = value; }
        }

        [DataMember]
        public System.Decimal CashDebit
        {
            get { return this._CashDebit; }
            set { this._CashDebit = value; }
        }

        [DataMember]
        public System.Decimal CashCredit
        {
            get { return this._CashCredit; }
            set { this._CashCredit = value; }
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
