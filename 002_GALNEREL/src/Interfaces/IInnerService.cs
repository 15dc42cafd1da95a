/*
 * Defines a WCF duplex contract that requires a session. Subscribe opens the session and
 * Unsubscribe ends it, and while a client is subscribed the service can push data to it through
 * the IInnerServiceBack callback contract. The callbacks carry messages, exchange state changes,
 * last trades, min/max prices, short brokerage quantities, user financial data, index values,
 * portfolio details and short-margin information. All of the callbacks except Ping and KillClient
 * are one-way.
 */
using System.ServiceModel;
using System.Collections.Generic;

using Veldetec.GALNEREL.Common.BusinessObjects;
using Veldetec.GALNEREL.Common.Exceptions;
using Veldetec.GALNEREL.Common.XETRAObjects;

namespace Veldetec.GALNEREL.Common.Interfaces
{
    [ServiceContract(SessionMode = SessionMode.Required, CallbackContract = typeof(IInnerServiceBack))]
    public interface IInnerService
    {
        #region Subscription

        /// <summary>
        /// Marked as initiating, so under SessionMode.Required it must be the first call on a new
        /// channel, and no other operation can start the session.
        /// </summary>
        [OperationContract(IsInitiating = true)]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        void Subscribe();

        /// <summary>
        /// Marked as terminating, so after this call returns WCF closes the session and the channel
        /// cannot be used for further calls.
        /// </summary>
        [OperationContract(IsTerminating = true)]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        void Unsubscribe();

        #endregion
    }

    public interface IInnerServiceBack
    {
        /// <summary>
        /// One-way callbacks return as soon as the message is sent, so the service does not wait
        /// for the client to handle it, and faults on the client are not reported back.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void MessageNotifier(MessageDetails md);

        [OperationContract(IsOneWay = true)]
        void MessageBoxNotifier(MessageDetails md);

        [OperationContract(IsOneWay = true)]
        void ExchangeStateChangeInformation(StateChangeInformation stateChangeInformation);

        [OperationContract(IsOneWay = true)]
        void EmissionLastTradeNotifier(EmissionTradeHistoryDetails ethd);

        [OperationContract(IsOneWay = true)]
        void EmissionMinMaxPricesNotifier(EmissionMinMaxPrices emmp);

        [OperationContract(IsOneWay = true)]
        void EmissionShortBrokerageQtyNotifier(int emissionId, int shortBrokerageQty); 

        [OperationContract(IsOneWay = true)]
        void UserFinancialDataNotifier(UserFinancialDataDetails userFinData);

        [OperationContract(IsOneWay = true)]
        void ExchangeIndicesNotifier(List<IndicesValueHistoryDetails> livhd);

        [OperationContract(IsOneWay = true)]
        void PortfolioDetailsNotifier(PortfolioDetails pd);

        [OperationContract(IsOneWay = true)]
        void ShortMarginProcessInfoNotifier(List<ShortMarginProcessInfo> lsmpi);

        [OperationContract(IsOneWay = true)]
        void ShortMarginDepositNotifier(ShortMarginDepositDetails smdd, ActionCode actionCode);

        /// <summary>
        /// Ping and KillClient are not one-way, so the service waits for the client to reply. A
        /// client that has gone away surfaces as an exception or a timeout.
        /// </summary>
        [OperationContract]
        void Ping();

        [OperationContract]
        void KillClient();
    }
}
