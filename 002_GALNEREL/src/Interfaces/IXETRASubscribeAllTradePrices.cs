/*
 * Declares a WCF contract that takes XETRA response batches through XETRAResponseDispatch and
 * offers Broadcast operations. Each Broadcast operation carries one detail object or list about
 * orders, deals, the inside market, state changes, user financial data, last trades, index values
 * or short quantities. The contract also has a negative-balance notice and a message box. Every
 * operation returns void and declares SessionExpirationException and FaultException as typed
 * faults.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Veldetec.GALNEREL.Common.Exceptions;
using Veldetec.GALNEREL.Common.BusinessObjects;
using Veldetec.GALNEREL.Common.XETRAObjects;

namespace Veldetec.GALNEREL.Common.Interfaces
{
    [ServiceContract]
    public interface IXETRASubscribeAllTradePrices
    {
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        void XETRAResponseDispatch(List<XETRAObjects.XETRAResponse> lxr, System.DateTime sentToWebServicesTime);

        /// <summary>
        /// BroadcastOrderMade, BroadcastOrderChanged and BroadcastOrderDeleted share the
        /// OrderDetails parameter, so only the operation chosen tells a made, changed or deleted
        /// order apart.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        void BroadcastOrderMade(OrderDetails od);

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        void BroadcastOrderChanged(OrderDetails od);

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        void BroadcastOrderDeleted(OrderDetails od);

        /// <summary>
        /// The only operation here with a user id parameter, broadcastToUserIdOnly, passed
        /// alongside the inside-market list.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        void BroadcastEmissionInsideMarketList(List<EmissionTradePhaseHistoryDetails> emissionTradePhaseHistoryDetails, int broadcastToUserIdOnly);

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        void BroadcastStateChangeInformation(StateChangeInformation stateChangeInformation);

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        void BroadcastUserFinancialData(UserFinancialDataDetails userFinancialDataDetails);

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        void BroadcastEmissionLastTrade(EmissionTradeHistoryDetails emissionTradeHistoryDetails);

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        void BroadcastExchangeIndicesValues(List<IndicesValueHistoryDetails> indicesValueHistoryDetails);

        /// <summary>
        /// BroadcastDealMade and BroadcastDealChange share DealDetails, just as the order
        /// broadcasts share OrderDetails.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        void BroadcastDealMade(DealDetails dealDetails);

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        void BroadcastDealChange(DealDetails dealDetails);

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        void BroadcastEmissionShortBrokerageQry(EmissionShortQty emissionShortQty);

        /// <summary>
        /// Takes the same DealDetails type as the deal broadcasts.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        void NotifyUserForNegativeBalance(DealDetails dd);

        /// <summary>
        /// Carries XETRAMessageDetails, the type that IXETRAMessages looks up by completion code.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        void BroadcastMessageBox(XETRAMessageDetails messageDetails);
    }
}
