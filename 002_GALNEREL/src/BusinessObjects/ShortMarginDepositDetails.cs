/*
 * Serializable record for a short-margin deposit. It holds the user, portfolio and emission it
 * concerns, type and status enums, two quantities, deposit and approval prices and dates, and an
 * optional order ID, and every property is a DataMember.
 */
using System;
using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    /// <summary>
    /// class which implements the ShortMarginDeposit
    /// </summary>
    [DataContract(Namespace = "http://vendor.example/GALNEREL")]
    public class ShortMarginDepositDetails
    {
        
        #region Public Properties

        /// <summary>
        /// Primary Key
        /// </summary>
        [DataMember]
        public int ShortMarginID
        { get; set; }

        [DataMember]
        public int UserID
        { get; set; }

        [DataMember]
        public int UserPortfolioID
        { get; set; }

        [DataMember]
        public int EmissionID
        { get; set; }

        [DataMember]
        public ShortMarginDepositType DepositType
        { get; set; }

        [DataMember]
        public ShortMarginDepositStatus StatusId
        { get; set; }

        /// <summary>
        /// Qty and QtyToApprove are separate plain ints; nothing here ties one to the other or bars
        /// negative values.
        /// </summary>
        [DataMember]
        public int Qty
        { get; set; }

        [DataMember]
        public int QtyToApprove
        { get; set; }

        /// <summary>
        /// Nullable, like ApprovePrice, ApproveDate and ActivatedOrderID, so each can travel as
        /// null; DepositDate is not nullable and defaults to DateTime.MinValue.
        /// </summary>
        [DataMember]
        public decimal? DepositPrice
        { get; set; }

        [DataMember]
        public DateTime DepositDate
        { get; set; }

        [DataMember]
        public decimal? ApprovePrice
        { get; set; }

        [DataMember]
        public DateTime? ApproveDate
        { get; set; }

        [DataMember]
        public int? ActivatedOrderID
        { get; set; }

        [DataMember]
        public bool IsActive
        { get; set; }

        [DataMember]
        public string Description
        { get; set; }

        /// <summary>
        /// OptimisticLockField
        /// </summary>
        [DataMember]
        public Int64 TheTimeStamp
        { get; set; }

        [DataMember]
        public int ModifiedBy
        { get; set; }

        [DataMember]
        public int Pages { get; set; }
        [DataMember]
        public int TotalRecords { get; set; }

        /// <summary>
        /// Enum-typed member; if never assigned, it holds the enum's zero value.
        /// </summary>
        [DataMember]
        public ActionCode Code { get; set; }
        #endregion Public Properties
    }
}
