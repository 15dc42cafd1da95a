/*
 * Declares a WCF contract for sending requests: entering, modifying and deleting orders, entering,
 * approving and deleting OTC trades, and a range of inquiries. Each request takes userIdDB first
 * and returns only a bool, so no inquiry result can come back through these calls.
 * IXETRAAsyncResponse declares ...Response operations whose names match these requests. No
 * operation here declares a FaultContract, so no typed fault is part of this contract.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Veldetec.GALNEREL.Common.BusinessObjects;

namespace Veldetec.GALNEREL.Common.Interfaces
{
    [ServiceContract]
    public interface IXETRAWrapperRequest
    {
        [OperationContract]
        bool XETRADeleteOrder(int userIdDB, OrderDetails orderDetails);

        [OperationContract]
        bool XETRAEnterOrder(int userIdDB, OrderDetails orderDetails);

        [OperationContract]
        bool XETRAModifyOrder(int userIdDB, OrderDetails orderDetails);

        /// <summary>
        /// Takes date and time bounds as separate DateTime values, price bounds as decimals,
        /// TradeType and OrderType filters, two long order numbers and a list of ISINs.
        /// </summary>
        [OperationContract]
        bool XETRAInquireOrder(int userIdDB, List<string> listISINs, System.DateTime minDate, System.DateTime maxDate, System.DateTime minTime, System.DateTime maxTime, decimal minPrice, decimal maxPrice, TradeType tradeType, OrderType orderType, long orderNo, long userOrderNo);

        [OperationContract]
        bool XETRAInquireAllTrades(int userIdDB, System.DateTime transactionDate, System.DateTime minTime, System.DateTime maxTime, decimal minPrice, decimal maxPrice, List<string> listISINs);

        [OperationContract]
        bool XETRAInquireInsideMarket(int userIdDB, List<string> listISINs);

        [OperationContract]
        bool XETRAInquirePublicOrderBook(int userIdDB, string isin);

        [OperationContract]
        bool XETRAInquireFullInstrument(int userIdDB, List<string> listISINs, bool sendResponseAtOnce);

        /// <summary>
        /// Besides sendResponseAtOnce, shared with XETRAInquireFullInstrument, takes
        /// reRequestForFullInstrumentInfo, a bool named after that other inquiry.
        /// </summary>
        [OperationContract]
        bool XETRAInquireInstrumentList(int userIdDB, bool sendResponseAtOnce, bool reRequestForFullInstrumentInfo);

        [OperationContract]
        bool XETRAInquireExchangeIndicesList(int userIdDB, string isinPrefix);

        [OperationContract]
        bool XETRAInquireNews(int userIdDB, System.DateTime newsDate);

        [OperationContract]
        bool XETRAInquireNewsList(int userIdDB);

        [OperationContract]
        bool XETRAEnterOTCTrade(int userIdDB, DealDetails dealDetails);

        [OperationContract]
        bool XETRAApproveOTCTrade(int userIdDB, DealDetails dealDetails);

        [OperationContract]
        bool XETRADeleteOTCTrade(int userIdDB, DealDetails dealDetails);

        [OperationContract]
        bool XETRAInquireOTCTrade(int userIdDB);

        /// <summary>
        /// Like XETRAInquireAllTrades, keeps the date and the time bounds apart, and adds a long
        /// bseTradeNo with ExchangeTradeType and ExchangeAccountType filters.
        /// </summary>
        [OperationContract]
        bool XETRAInquireTrade(int userIdDB, System.DateTime transactionDate, System.DateTime minTime,System.DateTime maxTime, decimal minPrice, decimal maxPrice, long bseTradeNo, ExchangeTradeType exchangeTradeType, ExchangeAccountType exchangeAccountType, List<string> listISINs);
        
        [OperationContract]
        bool XETRAInquireQuote(int userIdDB, List<string> listISINs);

        /// <summary>
        /// The only operation here that returns void and takes no userIdDB.
        /// </summary>
        [OperationContract]
        void RefreshCache();

    }
}
