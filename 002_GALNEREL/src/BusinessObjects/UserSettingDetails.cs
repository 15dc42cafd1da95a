using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    /// <summary>
    /// Each user has generic settings for his user.
    /// </summary>
    /// <remarks>
    /// If a user adds a new broker, one UserSetting-entry is automatically added automatically by the stored procedure.
    /// This entry holds all generic information concerning a user.
    /// </remarks>
    [DataContract(Namespace = "http://veldetec.bg/GALNEREL")]
    public class UserSettingDetails
    {
        /// <summary>
        /// UserId - key value to the User Table.
        /// </summary>
        [DataMember]
        public int UserId { get; set; }

        /// <summary>
        /// Deprecated, not used.
        /// </summary>
        [DataMember]
        public int ServiceId { get; set; }

        /// <summary>
        /// AutoApproval of a user.
        /// </summary>
        /// <remarks>
        /// User has the right to approve his portfolio proposals automatically
        /// - if false, the each proposal has to be approved manually.
        /// </remarks>
        /// <see cref="">PortfolioDetails</see>
        [DataMember]
        public bool? AutoApproval { get; set; }

        /// <summary>
        /// Deprecated, not used.
        /// </summary>
        [DataMember]
        public bool? VirtualEmission { get; set; }

        /// <summary>
        /// Deprecated, not used.
        /// </summary>
        [DataMember]
        public bool? VirtualMoney { get; set; }

        /// <summary>
        /// Deprecated, not used.
        /// </summary>
        [DataMember]
        public bool? ShortSell { get; set; }

        /// <summary>
        /// Deprecated, not used.
        /// </summary>
        [DataMember]
        public bool? MarjinBuy { get; set; }

        /// <summary>
        /// Switch, which is true if the user may use the chat/messaging service.
        /// </summary>
        [DataMember]
        public bool CanChat { get; set; }

        /// <summary>
        /// Mathematical overriding.
        /// </summary>
        [DataMember]
        public bool OverrideMathCheck { get; set; }

        /// <summary>
        /// Credit limit - as a money.
        /// </summary>
        [DataMember]
        public decimal CreditLimit { get; set; }

        /// <summary>
        /// Commission - of all brokers, must be implemented individually.
        /// </summary>
        [DataMember]
        public decimal Commission { get; set; }

        /// <summary>
        /// Deprecated, unused.
        /// </summary>
        [DataMember]
        public decimal MinCommission { get; set; }

        /// <summary>
        /// Is short margin trade allowed.
        /// </summary>
        [DataMember]
        public bool IsShortMarginTradeAllowed { get; set; }

        /// <summary>
        /// Margin
        /// </summary>
        /// <see cref="">MarginCommission</see>
        [DataMember]
        public double Margin { get; set; }

        /// <summary>
        /// MarginCommission
        /// </summary>
        /// <see cref="">ShortCommission</see>
        [DataMember]
        public decimal MarginCommission { get; set; }

        /// <summary>
        /// Deprecated, unused.
        /// </summary>
        [DataMember]
        public decimal MinMarginCommission { get; set; }

        /// <summary>
        /// ShortCommission
        /// </summary>
        [DataMember]
        public decimal ShortCommission { get; set; }

        /// <summary>
        /// Deprecated, unused.
        /// </summary>
        [DataMember]
        public decimal MinShortCommission { get; set; }

        /// <summary>
        /// Deprecated, unused.
        /// </summary>
        [DataMember]
        public int ActiveBrokerId { get; set; }

        /// <summary>
        /// TheTimeStamp - last modified date.
        /// </summary>
        [DataMember]
        public long TheTimeStamp { get; set; }

        /// <summary>
        /// ModifiedBy - userId of the user, that modified the entry.
        /// </summary>
        [DataMember]
        public int ModifiedBy { get; set; }

        /// <summary>
        /// ClientId - personal (EDM) internal id of 
        /// the user's entity.
        /// </summary>
        [DataMember]
        public long? ClientId { get; set; }
        /// <summary>
        /// Executing trader - clientId of the trader, who
        /// executes the trade.
        /// </summary>
        [DataMember]
        public long? ExecutingTrader { get; set; }

        /// <summary>
        /// InvestmentDecisionMaker - clientId of the InvestmentDecisionMaker.
        /// </summary>
        [DataMember]
        public long? InvestmentDecisionMaker { get; set; }
        /// <summary>
        /// Copies this instance.
        /// </summary>
        /// <returns>Copy of the current insance</returns>
        public UserSettingDetails Copy()
        {
            // MemberwiseClone copies every field as it stands, without running a constructor or
            // any property setter. All members here are value types: int, long, decimal, double,
            // bool and their nullable forms. Because of that, the copy can be changed, for example
            // CreditLimit, Commission or CanChat, without affecting the original. A null
            // AutoApproval or ClientId stays null in the copy and does not become false or zero.
            // The deprecated members are copied too, with whatever values they hold. The copy
            // keeps UserId, TheTimeStamp and ModifiedBy unchanged, so it stands for the same
            // settings entry rather than a new one. Anything that needs a new owner or a fresh
            // modification mark must set those members on the copy afterwards. If a reference-type
            // member is ever added, this stays a shallow copy, and the original and the copy would
            // share that instance.
            return (UserSettingDetails)this.MemberwiseClone();
        }
    }
}
