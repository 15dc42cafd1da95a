/*
 * Declares the WCF service contract for order history records. It offers insert, update and
 * delete, keyed either by an OrderHistoryDetails object or by a long BSE order id, plus
 * per-emission queries filtered by TradeType. Every operation declares SessionExpirationException
 * and FaultException as faults, so clients receive them as typed FaultException<T> faults rather
 * than untyped ones.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.ServiceModel;
using Veldetec.GALNEREL.Common.BusinessObjects;
using Veldetec.GALNEREL.Common.Exceptions;

namespace Veldetec.GALNEREL.Common.Interfaces
{
    [ServiceContract]
    public interface IOrderHistory
    {
        [OperationContract]
        [FaultContract(typeof (SessionExpirationException))]
        [FaultContract(typeof (FaultException))]
        OrderHistoryDetails OrderHistoryInsert(OrderHistoryDetails ohd);

        [OperationContract]
        [FaultContract(typeof (FaultException))]
        [FaultContract(typeof (SessionExpirationException))]
        OrderHistoryDetails OrderHistoryUpdate(OrderHistoryDetails ohd);

        [OperationContract]
        [FaultContract(typeof (FaultException))]
        [FaultContract(typeof (SessionExpirationException))]
        void OrderHistoryUpdateByBSE(OrderHistoryDetails ohd);

        [OperationContract]
        [FaultContract(typeof (SessionExpirationException))]
        [FaultContract(typeof (FaultException))]
        void OrderHistoryDelete(OrderHistoryDetails ohd);

        /// <summary>
        /// Takes only the BSE order id and the id of the modifying user, not a full
        /// OrderHistoryDetails as OrderHistoryDelete does.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof (SessionExpirationException))]
        [FaultContract(typeof (FaultException))]
        void OrderHistoryDeleteByBSE(long bseOrderID, int modifiedBy);

        [OperationContract]
        [FaultContract(typeof (FaultException))]
        [FaultContract(typeof (SessionExpirationException))]
        OrderHistoryDetails OrderHistorySaveByBSEOrderID(OrderHistoryDetails ohd);

        [OperationContract]
        [FaultContract(typeof (FaultException))]
        [FaultContract(typeof (SessionExpirationException))]
        OrderHistoryDetails OrderHistorySelectByBSEOrderID(long bseOrderID);

        /// <summary>
        /// Returns a single record for one emission and trade side, not a list, and also takes a
        /// fromDate.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof (SessionExpirationException))]
        [FaultContract(typeof (FaultException))]
        OrderHistoryDetails OrderHistorySelectEmissionBestOrder(int emissionID, TradeType tradeType, DateTime fromDate);

        [OperationContract]
        [FaultContract(typeof (SessionExpirationException))]
        [FaultContract(typeof (FaultException))]
        List<OrderHistoryDetails> OrderHistoryByEmissionId(int emissionID, TradeType tradeType);

        /// <summary>
        /// Uses the same filter as OrderHistoryByEmissionId but returns an untyped DataSet instead
        /// of typed objects.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof (FaultException))]
        [FaultContract(typeof (SessionExpirationException))]
        DataSet OrderHistoryDSByEmissionId(int emissionID, TradeType tradeType);

        /// <summary>
        /// Takes both an emission id and an ISIN, and returns an OrderBestBidAsk rather than
        /// history rows.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof (FaultException))]
        [FaultContract(typeof (SessionExpirationException))]
        OrderBestBidAsk GetOrderBestBidAsk(int emissionID, string isin);
    }
}
