/*
 * Carries the outcome of an OTC trade action across a data-contract boundary: the action, a
 * transaction number, the trade time, separate price and quantity validation results, and the user
 * ID. Each value is a private field behind a get/set property with no checks.
 */
using System;
using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    [DataContract(Namespace = "http://veldetec.bg/GALNEREL")]
    public class XETRAOTCTradeResponse
    {
        /// <summary>
        /// XETRAOTCTradeAction
        /// </summary>
        private OTCTradeAction _xETRAOTCTradeAction;
        /// <summary>
        /// XETRAOTCTradeAction
        /// </summary>
        [DataMember]
        public OTCTradeAction OTCTradeAction
        {
            // The property shares its type's name, which C# allows. On the wire the member is
            // named OTCTradeAction, after the property, not the field.
            get { return _xETRAOTCTradeAction; }
            set { _xETRAOTCTradeAction = value; }
        }

        /// <summary>
        /// TranIdNo
        /// </summary>
        private int _tranIdNo;
        /// <summary>
        /// TranIdNo
        /// </summary>
        [DataMember]
        public int TranIdNo
        {
            get { return _tranIdNo; }
            set { _tranIdNo = value; }
        }


        /// <summary>
        /// TradeDateTime
        /// </summary>
        private DateTime _tradeDateTime;
        /// <summary>
        /// TradeDateTime
        /// </summary>
        [DataMember]
        public DateTime TradeDateTime
        {
            // DateTime is not nullable, so an unset trade time arrives as DateTime.MinValue.
            get { return _tradeDateTime; }
            set { _tradeDateTime = value; }
        }

        /// <summary>
        /// PriceValidationResult
        /// </summary>
        private OTCValidationResult _priceValidationResult;
        /// <summary>
        /// PriceValidationResult
        /// </summary>
        [DataMember]
        public OTCValidationResult PriceValidationResult
        {
            // Price and quantity results are separate members, so each can report its own outcome.
            get { return _priceValidationResult; }
            set { _priceValidationResult = value; }
        }


        /// <summary>
        /// QtyValidationResult
        /// </summary>
        private OTCValidationResult _qtyValidationResult;
        /// <summary>
        /// QtyValidationResult
        /// </summary>
        [DataMember]
        public OTCValidationResult QtyValidationResult
        {
            get { return _qtyValidationResult; }
            set { _qtyValidationResult = value; }
        }

        private int _userID;
        /// <summary>
        /// UserID
        /// </summary>
        [DataMember]
        public int UserID
        {
            // An unset UserID reads as 0.
            get { return _userID; }
            set { _userID = value; }
        }

    }
}
