using System;
using System.Collections.Generic;
using System.Linq;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Datacontract that represents the <see cref="BusinessObjects.OrderDetails"/> view class.
    /// </summary>
    [DataContract]
    public class OrderDetails
    {
        /// <summary>
        /// Without an explicit Name, each wire name is the property name, so renaming a property
        /// breaks existing callers. TheTimeStamp is the exception and travels as OrderTimestamp.
        /// </summary>
        [DataMember]
        public int OrderID { get; set; }

        [DataMember]
        public int UserID { get; set; }

        [DataMember]
        public int UserPortfolioID { get; set; }

        [DataMember]
        public OrderOriginType OrderOriginType { get; set; }

        /// <summary>
        /// The BSE orderID. 12 Symbols (12 Numeric characters for FIX and 12 ANSI characters for the Host interface)
        /// </summary>
        [DataMember]
        public long? BSEOrderID { get; set; }

        /// <summary>
        /// Status code from 1 to 10, representing the internal states of the order in GALNEREL, for example - registered or with executed qty.
        /// </summary>
        [DataMember]
        public OrderStatus OrderStatusID { get; set; }

        /// <summary>
        /// Represents the emission's ID to which the order instruction is linked to.
        /// </summary>
        [DataMember]
        public int EmissionID { get; set; }

        /// <summary>
        /// Order type indication. 1 = Common Order
        /// </summary>
        [DataMember]
        public OrderType OrderTypeID { get; set; }

        /// <summary>
        /// Indicates whether the order instruction is related to buying or selling of securities. 1 = Buy
        /// </summary>
        [DataMember]
        public TradeType TradeTypeID { get; set; }

        /// <summary>
        /// Order total quantity for the transaction expressed in units of the security
        /// </summary>
        [DataMember]
        public int Qty { get; set; }

        /// <summary>
        /// Executed quantity in the transaction denominated in the security units.
        /// </summary>
        [DataMember]
        public int OrderExecutedQty { get; set; }

        /// <summary>
        /// Breakdown of the order by the single price
        /// </summary>
        [DataMember]
        public decimal? SinglePrice { get; set; }

        /// <summary>
        /// Null means no value was sent. The same holds for the other nullable prices.
        /// </summary>
        [DataMember]
        public decimal? OrderStrikeExePrice { get; set; }

        [DataMember]
        public decimal? DiscretionaryRangePrice { get; set; }

        /// <summary>
        /// Unlike the other prices this is not nullable, so an unset stop price arrives as 0, not
        /// null.
        /// </summary>
        [DataMember]
        public decimal OrderStopLimitPrice { get; set; }

        /// <summary>
        /// Maximum Display Quantity. This is a quantity that must be displayed in the ETS. The peak size must be a whole number of board lots and also be a whole number of contract currency units. (6 characters)
        /// </summary>
        [DataMember]
        public int PeakSizeQty { get; set; }

        /// <summary>
        /// This is a plain int with no check against PeakSizeQty here, so keeping the two
        /// consistent is the caller's job.
        /// </summary>
        [DataMember]
        public int RemainingPeakQty { get; set; }

        /// <summary>
        /// Minimum quantity (in financial instruments) to be executed for an order with diclosed icebergs.
        /// </summary>
        [DataMember]
        public int MinQtyToBeExecuted { get; set; }

        /// <summary>
        /// Order execution restriction.
        /// </summary>
        [DataMember]
        public OrderExecutionRestriction OrderExecutionRestriction { get; set; }

        /// <summary>
        /// Trade Restrictions types ENUM – Current, at the Opening, at the Closing
        /// </summary>
        [DataMember]
        public TradeRestrictionType TradeRestrictionType { get; set; }

        /// <summary>
        /// An unset value defaults to DateTime.MinValue. The broker and BSE handling dates below
        /// are nullable instead.
        /// </summary>
        [DataMember]
        public DateTime OrderDateActivation { get; set; }

        /// <summary>
        /// Active order date validity parameter.
        /// </summary>
        [DataMember]
        public DateTime OrderExpiryDate { get; set; }

        /// <summary>
        /// Price Reasonability Check Indicator ENUM. If the parameter is set to Y, the price reasonability check will be performed for this order.
        /// </summary>
        [DataMember]
        public bool PriceReasonabilityCheck { get; set; }

        /// <summary>
        /// indicator that determines whther the order has been modified on the broker's system
        /// </summary>
        [DataMember]
        public bool IsModifiedLocally { get; set; }

        /// <summary>
        /// record version
        /// </summary>
        [DataMember(Name = "OrderTimestamp")]
        public long TheTimeStamp { get; set; }

        /// <summary>
        /// represents the time stamp of an order after its hosting by BSE
        /// </summary>
        [DataMember]
        public long? BSETimeStamp { get; set; }

        [DataMember]
        public int ModifiedBy { get; set; }

        /// <summary>
        /// represents an indicator if the order is splited (the order was partially executed and another one is generated)
        /// </summary>
        [DataMember]
        public bool IsSplit { get; set; }

        [DataMember]
        public DateTime? OrderDateBrokerHandle { get; set; }

        [DataMember]
        public DateTime? OrderDateBSEHandle { get; set; }

        /// <summary>
        /// Nothing here keeps SinglePriceBGN in step with SinglePrice and ExchangeRate. Whoever
        /// fills the object sets each one.
        /// </summary>
        [DataMember]
        public decimal? ExchangeRate { get; set; }

        [DataMember]
        public decimal? SinglePriceBGN { get; set; }

        [DataMember]
        public string AccountTypeCode { get; set; }

        /// <summary>
        /// These ids are nullable, while their indicator ints below default to 0 when unset.
        /// </summary>
        [DataMember]
        public long? ClientId { get; set; }

        [DataMember]
        public long? ExecutingTrader { get; set; }

        [DataMember]
        public int ExecutingTraderIndicator { get; set; }

        [DataMember]
        public long? InvestmentDecisionMaker { get; set; }

        [DataMember]
        public int InvestmentDecisionIndicator { get; set; }

        [DataMember]
        public string MoneyOrigin { get; set; }

        [DataMember]
        public string EmissionCode { get; set; }

        /// <summary>
        /// Both default to 0 when the sender does not fill them.
        /// </summary>
        [DataMember]
        public int Pages { get; set; }

        [DataMember]
        public int TotalRecords { get; set; }

        /// <summary>
        /// Null when the sender omits it.
        /// </summary>
        [DataMember]
        public UserFinancialDataDetails UserFinData { get; set; }

        /// <summary>
        /// Not nullable, unlike BSEOrderID, so an absent old id arrives as 0.
        /// </summary>
        [DataMember]
        public long BSEOrderIDOld { get; set; }

        /// <summary>
        /// Type of transaction performed on the DC system. There are two possible values:
        /// 1 - The broker inserts an order on behalf of its client – the broker is matching party.
        /// 2 - The broker completes a trade with another broker (or self-trade) – the broker is a principal in the transaction (a Deal entry)
        /// </summary>
        [DataMember]
        public ExchangeTransactionType ExchangeTransactionType { get; set; }

        /// <summary>
        /// the order transaction sequence number. For each CombinationID it is unique and increase with each new activity or change to each package member (Order or Deal).
        /// The sequence starts with the first day of the ETS BTR Session.
        /// </summary>
        [DataMember]
        public long StmSeqNo { get; set; }

        [DataMember]
        public decimal OrderTotalSumOld { get; set; }

        /// <summary>
        /// This has no DataMember, so Deals is never serialized and is null on the receiving side
        /// unless set locally.
        /// </summary>
        public List<DealDetails> Deals { get; set; }

        /// <summary>
        /// A flag indicating if the order was created with the help of a broker
        /// </summary>
        [DataMember]
        public bool? BrokerAssistance { get; set; }
    }
}
