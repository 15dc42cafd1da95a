/*
 * Holds one deal as a plain data-contract object. Each value sits in a private field behind a
 * get/set property that does no checks and no derived math, so whatever a caller assigns is
 * returned unchanged. Members marked DataMember are written by DataContractSerializer under the
 * contract namespace. The two flags at the end have no DataMember and are left out of that output.
 * Value-type members start at their defaults (zero, enum value 0, DateTime.MinValue) until set,
 * and nullable and reference members start as null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    /// <summary>
    /// The Namespace string becomes the XML namespace of the serialized contract, so both sides of
    /// a service call must use the same string for members to bind. Property names, not the
    /// underscored field names, are the member names on the wire.
    /// </summary>
    [DataContract(Namespace = "http://veldetec.bg/GALNEREL")]
    public class DealDetails
    {
        /// <summary>
        /// Setters accept any value; nothing here checks that DealID, OrderID or the other
        /// identifiers are positive or refer to existing records.
        /// </summary>
        private int _dealID;
        /// <summary>
        /// DealID
        /// </summary>
        [DataMember]
        public int DealID
        {
            get { return _dealID; }
            set { _dealID = value; }
        }

        
        /// <summary>
        /// Unlike most members, OrderID has no summary, but its DataMember attribute still puts it
        /// in the serialized contract.
        /// </summary>
        private int _orderID;
        [DataMember]
        public int OrderID
        {
            get { return _orderID; }
            set { _orderID = value; }
        }


        private string _bSETradeNo;
        /// <summary>
        /// BSETradeNo
        /// </summary>
        [DataMember]
        public string BSETradeNo
        {
            get { return _bSETradeNo; }
            set { _bSETradeNo = value; }
        }
        
        private ExchangeTradeType _bSETradeType;
        /// <summary>
        /// BSETradeType
        /// </summary>
        [DataMember]
        public ExchangeTradeType BSETradeType
        {
            get { return _bSETradeType; }
            set { _bSETradeType = value; }
        }
        
        private DealStatus _dealStatusID;
        /// <summary>
        /// DealStatusID
        /// </summary>
        [DataMember]
        public DealStatus DealStatusID
        {
            get { return _dealStatusID; }
            set { _dealStatusID = value; }
        }
        
        /// <summary>
        /// Nullable, so null means no buyer code is set. If the object goes through
        /// OnlineObject.GetValue, a null here hits the Nullable`1 branch, ToString on the null
        /// result throws, the catch swallows it, and the parameter gets a null value.
        /// </summary>
        private int? _buyerCodeID;
        /// <summary>
        /// BuyerCodeID
        /// </summary>
        [DataMember]
        public int? BuyerCodeID
        {
            get { return _buyerCodeID; }
            set { _buyerCodeID = value; }
        }

        
        private int? _sellerCodeID;
        /// <summary>
        /// SellerCodeID
        /// </summary>
        [DataMember]
        public int? SellerCodeID
        {
            get { return _sellerCodeID; }
            set { _sellerCodeID = value; }
        }
        
        private int _dealQty;
        /// <summary>
        /// DealQty
        /// </summary>
        [DataMember]
        public int DealQty
        {
            get { return _dealQty; }
            set { _dealQty = value; }
        }
        
        /// <summary>
        /// SinglePrice is non-nullable, so an unset price reads as 0 rather than as missing.
        /// </summary>
        private decimal _singlePrice;
        /// <summary>
        /// SinglePrice
        /// </summary>
        [DataMember]
        public decimal SinglePrice
        {
            get { return _singlePrice; }
            set { _singlePrice = value; }
        }
        
        /// <summary>
        /// SinglePriceBGN and ExchangeRate are stored independently of SinglePrice; no conversion
        /// between them happens in this class.
        /// </summary>
        private decimal? _singlePriceBGN;
        /// <summary>
        /// SinglePriceBGN
        /// </summary>
        [DataMember]
        public decimal? SinglePriceBGN
        {
            get { return _singlePriceBGN; }
            set { _singlePriceBGN = value; }
        }
        
        private decimal? _exchangeRate;
        /// <summary>
        /// ExchangeRate
        /// </summary>
        [DataMember]
        public decimal? ExchangeRate
        {
            get { return _exchangeRate; }
            set { _exchangeRate = value; }
        }
        
        /// <summary>
        /// DealDate and SettlementDate are non-nullable, so an unset date is DateTime.MinValue
        /// rather than null. OnlineObject.GetValue formats such a date through
        /// OnlineParam.DateTimeFmt and keeps the first 19 characters.
        /// </summary>
        private DateTime _dealDate;
        /// <summary>
        /// DealDate
        /// </summary>
        [DataMember]
        public DateTime DealDate
        {
            get { return _dealDate; }
            set { _dealDate = value; }
        }
        
        private DateTime _settlementDate;
        /// <summary>
        /// SettlementDate
        /// </summary>
        [DataMember]
        public DateTime SettlementDate
        {
            get { return _settlementDate; }
            set { _settlementDate = value; }
        }

        
        /// <summary>
        /// TotalValue is kept as given; nothing in this class derives it from DealQty and
        /// SinglePrice, nor TotalCommission or BSEFeeAmount from it.
        /// </summary>
        private decimal _totalValue;
        /// <summary>
        /// TotalValue
        /// </summary>
        [DataMember]
        public decimal TotalValue
        {
            get { return _totalValue; }
            set { _totalValue = value; }
        }

        
        private decimal _totalCommission;
        /// <summary>
        /// TotalCommission
        /// </summary>
        [DataMember]
        public decimal TotalCommission
        {
            get { return _totalCommission; }
            set { _totalCommission = value; }
        }

        
        private decimal _bSEFeeAmount;
        /// <summary>
        /// BSEFeeAmount
        /// </summary>
        [DataMember]
        public decimal BSEFeeAmount
        {
            get { return _bSEFeeAmount; }
            set { _bSEFeeAmount = value; }
        }


        /// <summary>
        /// Plain long passed through unchanged. Both it and StmSeqNo fall into the Int64 branch of
        /// OnlineObject.GetValue and become their ToString text.
        /// </summary>
        private long _theTimeStamp;
        /// <summary>
        /// TheTimeStamp
        /// </summary>
        [DataMember]
        public long TheTimeStamp
        {
            get { return _theTimeStamp; }
            set { _theTimeStamp = value; }
        }

        
        private int _modifiedBy;
        /// <summary>
        /// ModifiedBy
        /// </summary>
        [DataMember]
        public int ModifiedBy
        {
            get { return _modifiedBy; }
            set { _modifiedBy = value; }
        }

        
        private int _aggressorIndicator;
        /// <summary>
        /// AggressorIndicator
        /// </summary>
        [DataMember]
        public int AggressorIndicator
        {
            get { return _aggressorIndicator; }
            set { _aggressorIndicator = value; }
        }

        
        private int _emissionID;
        /// <summary>
        /// EmissionID
        /// </summary>
        [DataMember]
        public int EmissionID
        {
            get { return _emissionID; }
            set { _emissionID = value; }
        }

        
        /// <summary>
        /// UserId and UserPortfolioID are nullable, so a deal can be carried with neither set; null
        /// stays distinct from 0.
        /// </summary>
        private int? _userId;
        /// <summary>
        /// UserId
        /// </summary>
        [DataMember]
        public int? UserId
        {
            get { return _userId; }
            set { _userId = value; }
        }
        
        private int? _userPortfolioID;
        /// <summary>
        /// UserPortfolioID
        /// </summary>
        [DataMember]
        public int? UserPortfolioID
        {
            get { return _userPortfolioID; }
            set { _userPortfolioID = value; }
        }
        
        private TradeType _tradeType;
        /// <summary>
        /// TradeType
        /// </summary>
        [DataMember]
        public TradeType TradeType
        {
            get { return _tradeType; }
            set { _tradeType = value; }
        }


        /// <summary>
        /// Pages has no summary but is still a DataMember and is stored exactly as assigned.
        /// </summary>
        private int _pages;
        [DataMember]
        public int Pages
        {
            get { return _pages; }
            set { _pages = value; }
        }

        /// <summary>
        /// UserFinData
        /// </summary>
        private UserFinancialDataDetails _userFinData = null;
        /// <summary>
        /// UserFinData
        /// </summary>
        [DataMember]
        public UserFinancialDataDetails UserFinData
        {
            // Starts null. While null, OnlineObject.GetValue takes its default branch, the nested
            // OnlineObject constructor throws on the null object, and the catch leaves the
            // parameter value null.
            get { return _userFinData; }
            set { _userFinData = value; }
        }

        /// <summary>
        /// User Shares (Portfolios)
        /// </summary>
        private List<PortfolioDetails> _userShares = null;

        /// <summary>
        /// The runtime type name List`1 sends this member to the list branch of
        /// OnlineObject.GetValue, which wraps each PortfolioDetails as its own OnlineObject. A null
        /// list throws in that foreach and also ends as a null value.
        /// </summary>
        [DataMember]
        public List<PortfolioDetails> UserShares
        {
            get { return _userShares; }
            set { _userShares = value; }
        }

        /// <summary>
        /// Kept separately from ExchangeFeeCurrencyID, so the exchange fee can be recorded in a
        /// different currency than the trade.
        /// </summary>
        private Currency _tradeCurrencyID;
        [DataMember]
        public Currency TradeCurrencyID
        {
            get { return _tradeCurrencyID; }
            set { _tradeCurrencyID = value; }
        }

        /// <summary>
        /// ExchangeFeeCurrencyID
        /// </summary>
        private Currency _exchangeFeeCurrencyID;
        [DataMember]
        public Currency ExchangeFeeCurrencyID
        {
            get { return _exchangeFeeCurrencyID; }
            set { _exchangeFeeCurrencyID = value; }
        }


        /// <summary>
        /// BSEOrderID
        /// </summary>
        private long? _bSEOrderID = null;
        /// <summary>
        /// BSEOrderID
        /// </summary>
        [DataMember]
        public long? BSEOrderID
        {
            // Null until set, so a deal with no exchange order ID stays distinguishable from one
            // whose ID is 0.
            get { return _bSEOrderID; }
            set { _bSEOrderID = value; }
        }

        /// <summary>
        /// BSEOrderStatus
        /// </summary>
        private OrderStatus _bseOrderStatus = 0;
        /// <summary>
        /// BSEOrderStatus
        /// </summary>
        [DataMember]
        public OrderStatus BSEOrderStatus
        {
            // Starts at 0 and changes only when a caller assigns a status.
            get { return _bseOrderStatus; }
            set { _bseOrderStatus = value; }
        }


        /// <summary>
        /// A string reference, null until assigned; no format or length is enforced.
        /// </summary>
        private string _traderID;
        [DataMember]
        public string TraderID
        {
            get { return _traderID; }
            set { _traderID = value; }
        }


        private Int64 _stmSeqNo;
        /// <summary>
        /// StmSeqNo
        /// </summary>
        [DataMember]
        public Int64 StmSeqNo
        {
            get { return _stmSeqNo; }
            set { _stmSeqNo = value; }
        }


        /// <summary>
        /// No DataMember: under the DataContract attribute this flag is not serialized, so after a
        /// round trip it arrives as false. OnlineObject.AddObj still reads it, because reflection
        /// sees every public property.
        /// </summary>
        private bool _broadcastEmissionShortBrokerageQty;
        /// <summary>
        /// BroadcastEmissionShortBrokerageQty
        /// </summary>
        public bool BroadcastEmissionShortBrokerageQty
        {
            get { return _broadcastEmissionShortBrokerageQty; }
            set { _broadcastEmissionShortBrokerageQty = value; }
        }


        /// <summary>
        /// Also outside the data contract; it starts false and, like the flag above, is dropped on
        /// serialization.
        /// </summary>
        private bool _switchValues = false;
        public bool SwitchValues
        {
            get { return _switchValues; }
            set { _switchValues = value; }
        }

    }
}
