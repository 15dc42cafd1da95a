/*
 * Carries a condensed view of one margin notification between service and client. It holds the
 * notification and user it concerns, the deposit type, its status, the total market deposit value
 * and calculated percentage, when it was initiated and notified, and who last modified it. Every
 * property is a plain get/set pair over a private field marked DataMember, so WCF serializes all
 * eleven values under the contract namespace.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Veldetec.GALNEREL.Common.Utils;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    /// <summary>
    /// Short information about margin notification
    /// Used in the GUI for the appropriate modules
    /// </summary>
    [DataContract(Namespace = "http://veldetec.example/GALNEREL")]
    public class ShortMarginNotificationDetails
    {
        private int mNotificationID;
        private int mUserID;
        private int mDepositType;
        private ShortMarginNotificationStatus mStatus;
        /// <summary>
        /// Decimal keeps the deposit value and the percentage exact across the wire, with no binary
        /// floating-point rounding.
        /// </summary>
        private decimal mTotalMarketDepositValue;
        private decimal mCalculatedPercentage;
        /// <summary>
        /// These dates are non-nullable, so an unassigned InitiateDate or NotifyDate reaches the
        /// client as DateTime.MinValue rather than as a missing value.
        /// </summary>
        private DateTime mInitiateDate;
        private DateTime mNotifyDate;
        /// <summary>
        /// This is a plain long with no logic attached; the class neither generates nor checks it
        /// and only carries what the caller sets.
        /// </summary>
        private long mTheTimeStamp;
        private int mModifiedBy;
        /// <summary>
        /// It is serialized like the others and has no rule here beyond storing the integer it is
        /// given.
        /// </summary>
        private int mPages;


        /// <summary>
        /// NotificationID
        /// </summary>
        [DataMember]
        public int NotificationID
        {
            get { return mNotificationID; }
            set { mNotificationID = value; }
        }

        /// <summary>
        /// UserID
        /// </summary>
        [DataMember]
        public int UserID
        {
            get { return mUserID; }
            set { mUserID = value; }
        }

        /// <summary>
        /// Deposit type
        /// </summary>
        [DataMember]
        public int DepositType
        {
            get { return mDepositType; }
            set { mDepositType = value; }
        }

        /// <summary>
        /// Status of the notification
        /// </summary>
        [DataMember]
        public ShortMarginNotificationStatus Status
        {
            get { return mStatus; }
            set { mStatus = value; }
        }

        /// <summary>
        /// Total market deposit value
        /// </summary>
        [DataMember]
        public decimal TotalMarketDepositValue
        {
            get { return mTotalMarketDepositValue; }
            set { mTotalMarketDepositValue = value; }
        }

        /// <summary>
        /// Calculated percentage
        /// </summary>
        [DataMember]
        public decimal CalculatedPercentage
        {
            get { return mCalculatedPercentage; }
            set { mCalculatedPercentage = value; }
        }

        /// <summary>
        /// InitiateDate
        /// </summary>
        [DataMember]
        public DateTime InitiateDate
        {
            get { return mInitiateDate; }
            set { mInitiateDate = value; }
        }

        /// <summary>
        /// NotifyDate
        /// </summary>
        [DataMember]
        public DateTime NotifyDate
        {
            get { return mNotifyDate; }
            set { mNotifyDate = value; }
        }

        /// <summary>
        /// TimeStamp
        /// </summary>
        [DataMember]
        public long TheTimeStamp
        {
            get { return mTheTimeStamp; }
            set { mTheTimeStamp = value; }
        }

        /// <summary>
        /// ModifiedBy
        /// </summary>
        [DataMember]
        public int ModifiedBy
        {
            get { return mModifiedBy; }
            set { mModifiedBy = value; }
        }

        [DataMember]
        public int Pages
        {
            get { return mPages; }
            set { mPages = value; }
        }
    }
}
