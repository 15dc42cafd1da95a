/*
 * Defines three data contracts for DataContractSerializer: per-emission historical financial
 * figures, one chat message, and a user's chat status. Each class is a plain set of private fields
 * behind get/set properties with no validation or logic, so the receiver gets exactly what the
 * sender assigned. Only the properties marked DataMember are serialized, not the backing fields,
 * and on the wire each takes its property's name. All three declare the same contract namespace,
 * and both ends must use it for the types to match when deserialized.
 */
namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    using System;
    using System.Runtime.Serialization;
    using Veldetec.GALNEREL.Common.XETRAObjects;

    #region EmissionHistoricalCoefficientsDetails
    /// <summary>
    /// Nullable figures let a record say a value is unknown rather than zero; null stays null after
    /// serialization, so a reader must not treat a null margin or ratio as 0.
    /// </summary>
    [DataContract(Namespace = "http://tradingsystem.example/GALNEREL")]
    public class EmissionHistoricalCoefficientsDetails
    {
        #region Members
        private Int32 m_nID;
        private Int32 m_nEmissionID;
        private DateTime m_dtCalculationDate;
        /// <summary>
        /// Absolute amounts (revenues, EBITDA, EBIT, net income, equity, share count) are Int32?,
        /// so each must lie between -2,147,483,648 and 2,147,483,647; a larger figure cannot be
        /// held without changing the type on both ends.
        /// </summary>
        private Int32? m_nRevenues;
        /// <summary>
        /// Changes, margins and ratios are Decimal?, which keeps fractional values exactly and
        /// avoids binary rounding.
        /// </summary>
        private Decimal? m_nRevenuePerChange;
        private Int32? m_nEBITDA;
        private Decimal? m_nEBITDAPerChange;
        private Decimal? m_nEBITDAMargin;
        private Int32? m_nEBIT;
        private Decimal? m_nEBITPerChange;
        private Decimal? m_nEBITMargin;
        private Int32? m_nNetIncome;
        private Decimal? m_nNetIncomePerChange;
        private Decimal? m_nNetIncomeMargin;
        private Decimal? m_nEPSTTM;
        /// <summary>
        /// Free text with no check, so it may be null, empty or any value the sender chooses.
        /// </summary>
        private String m_sReportType;
        private Int32? m_nTotalEquity;
        private Int32? m_nNumberSharesOutStanding;
        private Decimal? m_nROA;
        private Decimal? m_nROE;
        private Decimal? m_nDividentPerShare;
        private Decimal? m_nDividentIncome;
        private Decimal? m_nPayOutRatio;
        /// <summary>
        /// Int64 value that the class never sets, compares or advances; it only passes along
        /// whatever it is given.
        /// </summary>
        private Int64 m_nTheTimeStamp;
        private Int32 m_nModifiedBy;
        /// <summary>
        /// Name and codes travel as text next to EmissionID, and nothing here keeps them in step
        /// with that ID.
        /// </summary>
        private String m_sEmissionName;
        private String m_sEmissionCode;
        private String m_sXetraCode;
        #endregion

        #region # DataMembers
        /// <summary>
        /// No Name is set, so the wire name is the property name and renaming a property breaks
        /// peers that still use the old name; with no Order set, the serializer writes members
        /// alphabetically.
        /// </summary>
        [DataMember]
        public Int32 Id
        {
            get { return m_nID; }
            set { m_nID = value; }
        }

        [DataMember]
        public Int32 EmissionID
        {
            get { return m_nEmissionID; }
            set { m_nEmissionID = value; }
        }

        /// <summary>
        /// The DateTime is passed as given, with its Kind, and the class does not convert it to UTC
        /// or local time.
        /// </summary>
        [DataMember]
        public DateTime CalculationDate
        {
            get { return m_dtCalculationDate; }
            set { m_dtCalculationDate = value; }
        }

        [DataMember]
        public Int32? Revenues
        {
            get { return m_nRevenues; }
            set { m_nRevenues = value; }
        }

        [DataMember]
        public Decimal? RevenuePerChange
        {
            get { return m_nRevenuePerChange; }
            set { m_nRevenuePerChange = value; }
        }

        [DataMember]
        public Int32? EBITDA
        {
            get { return m_nEBITDA; }
            set { m_nEBITDA = value; }
        }
        
        [DataMember]
        public Decimal? EBITDAPerChange
        {
            get { return m_nEBITDAPerChange; }
            set { m_nEBITDAPerChange = value; }
        }

        [DataMember]
        public Decimal? EBITDAMargin
        {
            get { return m_nEBITDAMargin; }
            set { m_nEBITDAMargin = value; }
        }

        [DataMember]
        public Int32? EBIT
        {
            get { return m_nEBIT; }
            set { m_nEBIT = value; }
        }

        [DataMember]
        public Decimal? EBITPerChange
        {
            get { return m_nEBITPerChange; }
            set { m_nEBITPerChange = value; }
        }

        [DataMember]
        public Decimal? EBITMargin
        {
            get { return m_nEBITMargin; }
            set { m_nEBITMargin = value; }
        }

        [DataMember]
        public Int32? NetIncome
        {
            get { return m_nNetIncome; }
            set { m_nNetIncome = value; }
        }

        [DataMember]
        public Decimal? NetIncomePerChange
        {
            get { return m_nNetIncomePerChange; }
            set { m_nNetIncomePerChange = value; }
        }

        [DataMember]
        public Decimal? NetIncomeMargin
        {
            get { return m_nNetIncomeMargin; }
            set { m_nNetIncomeMargin = value; }
        }
        
        [DataMember]
        public Decimal? EPSTTM
        {
            get { return m_nEPSTTM; }
            set { m_nEPSTTM = value; }
        }

        [DataMember]
        public String ReportType
        {
            get { return m_sReportType; }
            set { m_sReportType = value; }
        }

        [DataMember]
        public Int32? TotalEquity
        {
            get { return m_nTotalEquity; }
            set { m_nTotalEquity = value; }
        }

        [DataMember]
        public Int32? NumberSharesOutStanding
        {
            get { return m_nNumberSharesOutStanding; }
            set { m_nNumberSharesOutStanding = value; }
        }

        [DataMember]
        public Decimal? ROA
        {
            get { return m_nROA; }
            set { m_nROA = value; }
        }

        [DataMember]
        public Decimal? ROE
        {
            get { return m_nROE; }
            set { m_nROE = value; }
        }

        [DataMember]
        public Decimal? DividentPerShare
        {
            get { return m_nDividentPerShare; }
            set { m_nDividentPerShare = value; }
        }

        [DataMember]
        public Decimal? DividentIncome
        {
            get { return m_nDividentIncome; }
            set { m_nDividentIncome = value; }
        }

        [DataMember]
        public Decimal? PayOutRatio
        {
            get { return m_nPayOutRatio; }
            set { m_nPayOutRatio = value; }
        }

        [DataMember]
        public Int64 TheTimeStamp
        {
            get { return m_nTheTimeStamp; }
            set { m_nTheTimeStamp = value; }
        }

        [DataMember]
        public Int32 ModifiedBy
        {
            get { return m_nModifiedBy; }
            set { m_nModifiedBy = value; }
        }

        [DataMember]
        public String EmissionName
        {
            get { return m_sEmissionName; }
            set { m_sEmissionName = value; }
        }

        [DataMember]
        public String EmissionCode
        {
            get { return m_sEmissionCode; }
            set { m_sEmissionCode = value; }
        }

        [DataMember]
        public String XetraCode
        {
            get { return m_sXetraCode; }
            set { m_sXetraCode = value; }
        }
        #endregion
    }
    #endregion

    #region ChatRoomDetails
    /// <summary>
    /// One chat message from one user to another, identified by Int32 user IDs; nothing checks that
    /// sender and recipient differ or that Text is non-null.
    /// </summary>
    [DataContract(Namespace = "http://tradingsystem.example/GALNEREL")]
    public class ChatRoomDetails
    {
        #region Members
        private Int32 m_nID;
        private DateTime m_dtChatDate;
        private Int32 m_nSenderUserID;
        private Int32 m_nRecipientUserID;
        private String m_sText;
        private Int64 m_nTheTimeStamp;
        private Int32 m_nModifiedBy;
        #endregion

        /// <summary>
        /// Declared outside the Members region but serialized like the rest, through UserStatus;
        /// its type comes from the imported XETRAObjects namespace.
        /// </summary>
        private UserChatStatus m_nUserStatus;

        #region # DataMembers
        /// <summary>
        /// The field is m_nID but the property, and so the wire name, is ChatID.
        /// </summary>
        [DataMember]
        public Int32 ChatID
        {
            get { return m_nID; }
            set { m_nID = value; }
        }

        [DataMember]
        public DateTime ChatDate
        {
            get { return m_dtChatDate; }
            set { m_dtChatDate = value; }
        }

        [DataMember]
        public Int32 SenderUserID
        {
            get { return m_nSenderUserID; }
            set { m_nSenderUserID = value; }
        }

        [DataMember]
        public Int32 RecipientUserID
        {
            get { return m_nRecipientUserID; }
            set { m_nRecipientUserID = value; }
        }

        [DataMember]
        public String Text
        {
            get { return m_sText; }
            set { m_sText = value; }
        }

        [DataMember]
        public Int64 TheTimeStamp
        {
            get { return m_nTheTimeStamp; }
            set { m_nTheTimeStamp = value; }
        }

        [DataMember]
        public Int32 ModifiedBy
        {
            get { return m_nModifiedBy; }
            set { m_nModifiedBy = value; }
        }

        /// <summary>
        /// Serialized as UserStatus; if UserChatStatus is an enum, a value known to one side only
        /// makes deserialization fail on the other.
        /// </summary>
        [DataMember]
        public UserChatStatus UserStatus
        {
            get { return m_nUserStatus; }
            set { m_nUserStatus = value; }
        }
        #endregion
    }
    #endregion

    #region UserChatDetails
    /// <summary>
    /// Pairs one user ID with that user's chat status, the same type that ChatRoomDetails carries
    /// with each message.
    /// </summary>
    [DataContract(Namespace = "http://tradingsystem.example/GALNEREL")]
    public class UserChatDetails
    {
        #region Members
        private Int32 m_nUserID;
        private UserChatStatus m_nUserChatStatus;
        #endregion

        #region # DataMembers
        [DataMember]
        public Int32 UserID
        {
            get { return m_nUserID; }
            set { m_nUserID = value; }
        }

        /// <summary>
        /// The wire name here is UserChatStatus, not the UserStatus name that ChatRoomDetails uses
        /// for the same type.
        /// </summary>
        [DataMember]
        public UserChatStatus UserChatStatus
        {
            get { return m_nUserChatStatus; }
            set { m_nUserChatStatus = value; }
        }
        #endregion
    }
    #endregion
}
