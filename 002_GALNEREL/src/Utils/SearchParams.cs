/*
 * A single serializable set of search criteria shared by several kinds of query: news, portfolios,
 * bank transactions and regulations. A caller sets only the fields its query needs. The
 * constructor gives most filters a neutral value (zeros, the None enum members, a null branch and
 * the widest date ranges), so a field left untouched does not narrow the search.
 */
using System;
using Veldetec.GALNEREL.Common.BusinessObjects;
using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.Utils
{
    /// <summary>
    /// Class SearchParams defines search criteria
    /// </summary>
    [DataContract]
    public class SearchParams
    {
        /// <summary>
        /// The constructor does not set RequestUserID, PageNumber or PageSize, so they start at
        /// zero unless assigned.
        /// </summary>
        [DataMember]
        public int RequestUserID { get; set; }

        [DataMember]
        public int LangCodeId { get; set; }

        [DataMember]
        public int EmissionId { get; set; }

        [DataMember]
        public NewsSource NewsSourceId { get; set; }

        [DataMember]
        public NewsClass NewsClassId { get; set; }

        /// <summary>
        /// This is separate from BranchID below: this one is nullable and defaults to null, while
        /// BranchID is an int that defaults to zero.
        /// </summary>
        [DataMember]
        public int? BranchId { get; set; }

        [DataMember]
        public DateTime FromDate { get; set; }

        [DataMember]
        public DateTime ToDate { get; set; }

        [DataMember]
        public NewsPriority NewsPriority { get; set; }

        [DataMember]
        public bool NewsUnread { get; set; }

        [DataMember]
        public int ServiceID { get; set; }

        [DataMember]
        public int PortfolioTypeID { get; set; }

        [DataMember]
        public int UserPortfolioID { get; set; }

        [DataMember]
        public int UserID { get; set; }

        [DataMember]
        public int UserIBANID { get; set; }

        [DataMember]
        public int BranchID { get; set; }

        [DataMember]
        public int BranchBankAccountID { get; set; }

        [DataMember]
        public DateTime TransactionDateFrom { get; set; }

        [DataMember]
        public DateTime TransactionDateTo { get; set; }

        [DataMember]
        public DateTime ValiourDateFrom { get; set; }

        [DataMember]
        public DateTime ValiourDateTo { get; set; }

        [DataMember]
        public int OperationID { get; set; }

        [DataMember]
        public FinancialTransactionStatus FinancialTransactionStatusID { get; set; }

        [DataMember]
        public RegulationStatus RegulationStatusID { get; set; }

        [DataMember]
        public RegulationType RegulationTypeID { get; set; }

        /// <summary>
        /// PageNumber and PageSize are not initialized in the constructor, so both are zero until a
        /// caller sets them.
        /// </summary>
        [DataMember]
        public int PageNumber { get; set; }

        [DataMember]
        public int PageSize { get; set; }

        public SearchParams()
        {
            // DataContractSerializer does not run constructors when it deserializes, so these
            // defaults apply only to instances created with new. A received object holds only what
            // was sent, and an unsent ToDate is DateTime.MinValue, not MaxValue.
            LangCodeId = (int)0;
            EmissionId = (int)0;
            NewsSourceId = NewsSource.None;
            NewsClassId = NewsClass.None;
            BranchId = (int?)null;
            // Pairing MinValue with MaxValue spans every representable DateTime, so a range left
            // at its defaults matches any date. The transaction and valiour ranges below follow
            // the same pattern.
            FromDate = DateTime.MinValue;
            ToDate = DateTime.MaxValue;
            NewsPriority = NewsPriority.None;
            NewsUnread = false;

            ServiceID = (int)0;
            PortfolioTypeID = (int)0;
            UserPortfolioID = (int)0;
            UserID = (int)0;
            UserIBANID = (int)0;
            BranchID = (int)0;
            BranchBankAccountID = (int)0;
            FinancialTransactionStatusID = FinancialTransactionStatus.None;

            TransactionDateFrom = DateTime.MinValue;
            TransactionDateTo = DateTime.MaxValue;
            ValiourDateFrom = DateTime.MinValue;
            ValiourDateTo = DateTime.MaxValue;
            OperationID = (int)0;
            RegulationStatusID = RegulationStatus.None;
            RegulationTypeID = RegulationType.None;
        }
    }
}
