using System;
using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    /// <summary>
    /// Class, holding the details of a FinancialTransaction object
    /// </summary>
    [DataContract(Namespace = "http://veldetec.example/KUM")]
    public class FinancialTransactionDetails
    {
        /// <summary>
        /// FinancialTransaction ID
        /// </summary>
        [DataMember]
        public int FinancialTransactionID { get; set; }
        /// <summary>
        /// User IBAN ID
        /// </summary>
        [DataMember]
        public int UserIBANID { get; set; }
        /// <summary>
        /// User portfolio IBAN ID
        /// </summary>
        [DataMember]
        public int? UserPortfolioIBANId { get; set; }
        /// <summary>
        /// Deal ID
        /// </summary>
        [DataMember]
        public int? DealId { get; set; }
        /// <summary>
        /// Deal origin ID
        /// </summary>
        [DataMember]
        public int? DealOriginId { get; set; }
        /// <summary>
        /// Bank account ID
        /// </summary>
        [DataMember]
        public int BankAccountID { get; set; }
        /// <summary>
        /// FinancialTransaction status ID
        /// </summary>
        [DataMember]
        public FinancialTransactionStatus FinancialTransactionStatusID { get; set; }
        /// <summary>
        /// Currency ID
        /// </summary>
        [DataMember]
        public int CurrencyID { get; set; }
        /// <summary>
        /// Operation ID
        /// </summary>
        [DataMember]
        public int OperationID { get; set; }
        /// <summary>
        /// Financial ID
        /// </summary>
        [DataMember]
        public string FinancialID { get; set; }
        /// <summary>
        /// Transaction date
        /// </summary>
        [DataMember]
        public DateTime TransactionDate { get; set; }
        /// <summary>
        /// Valiour date
        /// </summary>
        [DataMember]
        public DateTime? ValiourDate { get; set; }
        /// <summary>
        /// FinancialType ID
        /// </summary>
        [DataMember]
        public int? FinancialType { get; set; }
        /// <summary>
        /// Amount
        /// </summary>
        [DataMember]
        public decimal Amount { get; set; }
        /// <summary>
        /// Amount balance
        /// </summary>
        [DataMember]
        public decimal AmountBalance { get; set; }
        /// <summary>
        /// Account amount
        /// </summary>
        [DataMember]
        public decimal AccountAmount { get; set; }
        /// <summary>
        /// Account amount balance
        /// </summary>
        [DataMember]
        public decimal AccountAmountBalance { get; set; }
        /// <summary>
        /// Commission
        /// </summary>
        [DataMember]
        public decimal Commission { get; set; }
        /// <summary>
        /// FinancialTransaction Description
        /// </summary>
        [DataMember]
        public string TransactionDescription { get; set; }
        /// <summary>
        /// UserID who created the Financial transaction
        /// </summary>
        [DataMember]
        public int UserID { get;set; }
        /// <summary>
        /// BranchID into which the Financial transaction will be created
        /// </summary>
        [DataMember]
        public int BranchID { get; set; }
        /// <summary>
        /// Time stamp
        /// </summary>
        [DataMember]
        public long TheTimeStamp { get; set; }

        /// <summary>
        /// Last modificator's ID
        /// </summary>
        [DataMember]
        public int ModifiedBy { get; set; }

        /// <summary>
        /// The grid's total pages
        /// </summary>
        [DataMember]
        public int Pages { get; set; }

        /// <summary>
        /// The grid's total records
        /// </summary>
        [DataMember]
        public int TotalRecords { get; set; }
    }
}
