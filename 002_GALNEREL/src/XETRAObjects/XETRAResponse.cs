/*
 * One serializable response message. Its header properties give the response type, user, incoming
 * time, ISIN and a final flag. Its payloads are public fields, each a single detail object or a
 * list. Nothing here enforces which payloads are filled, and any unset payload serializes as null.
 */
using System;
using System.Collections.Generic;
using Veldetec.GALNEREL.Common.BusinessObjects;
using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.XETRAObjects
{
    [DataContract]
    public class XETRAResponse
    {
        [DataMember]
        public string ResponseType { get; set; }
        [DataMember]
        public int UserID { get; set; }
        [DataMember]
        public DateTime XETRAIncomingTime { get; set; }
        [DataMember]
        public string ISIN { get; set; }
        [DataMember]
        public bool IsFinal { get; set; }
        /// <summary>
        /// These payloads are public fields rather than properties; DataMember serializes both
        /// kinds in the same way.
        /// </summary>
        [DataMember]
        public XETRAMessageDetails XETRAMessage;
        [DataMember]
        public StateChangeInformation StateChangeInformation;
        [DataMember]
        public XETRAEnterOrderResponse XetraEnterOrderResponse;
        [DataMember]
        public XETRADeleteOrderResponse XetraDeleteOrderResponse;
        [DataMember]
        public List<OrderDetails> ListOrders;
        [DataMember]
        public List<EmissionTradePhaseHistoryDetails> ListInsideMarket;	
        [DataMember]
    	public List<EmissionTradeHistoryDetails> ListTrades;
        [DataMember]
        public List<OrderBestBidAsk> ListOrderBestBidAsk;
        [DataMember]
        public NewsDetails News;
        [DataMember]
        public List<DealDetails> ListOwnTrades;
        [DataMember]
        public List<IndicesValueHistoryDetails> ListTickers;
    }
}
