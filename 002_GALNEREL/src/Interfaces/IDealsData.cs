/*
 * Declares data access for deals: insert, update and delete, and queries by id, trade number,
 * order, user or period, several of them paged. It has no WCF contract attributes, so it is a
 * plain in-process interface. The last five members repeat some of these operations with an
 * Enterprise Library Database and a DbTransaction passed in by the caller. This lets several deal
 * operations run inside one transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using Veldetec.GALNEREL.Common.BusinessObjects;

namespace Veldetec.GALNEREL.Common.Interfaces
{
    public interface IDealsData
    {
        /// <summary>
        /// Insert, update and delete take the system currency along with the deal. DealsUpdateOnly
        /// and the XETRA save take only the deal.
        /// </summary>
        DealDetails DealsInsert(DealDetails d, Currency systemCurrency);

        DealDetails DealsUpdate(DealDetails d, Currency systemCurrency);

        DealDetails DealsUpdateOnly(DealDetails dd);

        void DealsDelete(DealDetails d, Currency systemCurrency);

        DealDetails DealsSelectById(int dealID);

        /// <summary>
        /// Returns a list, with a nullable date. The two OrderID variants below narrow the same
        /// trade-number lookup to a single deal.
        /// </summary>
        List<DealDetails> DealsSelectByBSETradeNo(DateTime? dealDate, string bseTradeNo);

        DealDetails DealsSelectByBSETradeNoOrderID(DateTime dealDate, string bseTradeNo, int orderID);

        DealDetails DealsSelectByBSETradeNoOrderIDOtherSide(DateTime dealDate, string bseTradeNo, int orderID);

        List<DealDetails> DealsSelectByUser(int requestUserID, int userID);

        List<DealDetails> DealsSelectByUserPaging(int requestUserID, int userID, int pageNumber, int pageSize);

        List<DealDetails> DealsByUserAndOrderStatus(int userID, int orderStatusID);

        List<DealDetails> DealsSelectByOrder(int orderID);

        /// <summary>
        /// A zero-based or one-based page number is not fixed here. The paged members only pass
        /// pageNumber and pageSize through to the implementation.
        /// </summary>
        List<DealDetails> DealsSelectPaged(int requestUserId, int userId, int emissionId, int tradeTypeId, int dealStatusId,
            DateTime? dateFrom, DateTime? dateTo, int pageNumber, int pageSize);

        List<DealDetails> DealsSelectByAllUsersPaging(int requestUserID, int pageNumber, int pageSize);

        List<DealDetails> DealsSelect4Period(int userID, DateTime from, DateTime to);

        List<DealDetails> DealsSelect4PeriodPaging(int userID, DateTime from, DateTime to, int pageNumber, int pageSize);

        List<DealDetails> DealsSearchByUser(int requestUserID, int? userID, int? emissionID, DealStatus status, TradeType trade, DateTime from, DateTime to, int pageNumber, int pageSize);

        /// <summary>
        /// Unlike DealsSelectByOrder, which returns typed DealDetails, this returns an untyped
        /// DataSet.
        /// </summary>
        DataSet DealsSelectByOrderId(int orderID);

        DealDetails DealsXETRASave(DealDetails dd);

        void DealsDelete(Database db, DbTransaction transaction, DealDetails d, Currency systemCurrency);

        DealDetails DealsInsert(Database db, DbTransaction transaction, DealDetails d, Currency systemCurrency);

        /// <summary>
        /// Unlike the other transactional overloads, this one takes the deal before the
        /// transaction. It returns UserFinancialDataDetails rather than the deal.
        /// </summary>
        UserFinancialDataDetails DealsUpdate(Database db, DealDetails d, DbTransaction transaction, Currency systemCurrency);

        DealDetails DealsSelectById(Database db, DbTransaction transaction, int dealID);

        List<DealDetails> DealsSelectExisting(Database db, DbTransaction transaction, DealDetails d);
    }
}
