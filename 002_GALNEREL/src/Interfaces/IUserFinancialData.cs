using System.Collections.Generic;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Veldetec.GALNEREL.Common.Interfaces;
using Veldetec.GALNEREL.Common.BusinessObjects;
using System.ServiceModel;
using Veldetec.GALNEREL.Common.Exceptions;

namespace Veldetec.GALNEREL.Common.Interfaces
{
    /// <summary>
    /// Обединява всички методи, свързани с финансови ресурси на потребителя("пари" и "ценни книжа").
    /// </summary>
    public interface IUserFinancialData
    {
        /// <summary>
        /// Добавя нови финансови ресурси в финансовия портфолио на потребителя.
        /// </summary>
        /// <param name="d">Детайли за финансови ресурси.</param>
        /// <returns>Детайли на добавени финансови ресурси.</returns>
        UserFinancialDataDetails UserFinancialDataInsert(UserFinancialDataDetails d);

        /// <summary>
        /// Обновява детайлите за дадени финансови ресурси.
        /// </summary>
        /// <param name="d">Детайли за финансови ресурси.</param>
        /// <returns>Детайли за обновени финансови ресурси.</returns>
        UserFinancialDataDetails UserFinancialDataUpdate(UserFinancialDataDetails d);

        /// <summary>
        /// Извлича финансови ресурси на потребител по неговия уникален номер.
        /// </summary>
        /// <param name="userId">Уникален номер на потребителя.</param>
        /// <returns>Детайли за извлечени финансови ресурси.</returns>
        List<UserFinancialDataDetails> UserFinancialDataGetByUserId(int userId);

        /// <summary>
        /// Обновява финансови ресурси на потребител по даден "ордер".
        /// </summary>
        /// <param name="db">Препратка към базата данни.</param>
        /// <param name="transaction">Препратка към транзакция.</param>
        /// <param name="aType">Тип на транзакция.</param>
        /// <param name="aOrders">Колекция от "ордери".</param>
        /// <returns>Детайли за обновени финансови ресурси.</returns>
        UserFinancialDataDetails UserFinancialDataUpdateByOrder(Database db, DbTransaction transaction, TransactionType aType, params OrderDetails[] aOrders);

        /// <summary>
        /// Обновява финансови ресурси на потребител по дадена сделка.
        /// </summary>
        /// <param name="db">Препратка към базата данни.</param>
        /// <param name="transaction">Препратка към транзакция.</param>
        /// <param name="aTransactionType">Тип на транзакция.</param>
        /// <param name="systemCurrency">Системна валута.</param>
        /// <param name="aDeals">Колекция от сделки.</param>
        /// <returns>Детайли за обновени финансови ресурси.</returns>
        UserFinancialDataDetails UserFinancialDataUpdateByDeal(Database db, DbTransaction transaction, TransactionType aTransactionType, Currency systemCurrency, params DealDetails[] aDeals);

        /// <summary>
        /// Обновява финансови ресурси на потребител по дадена сделка.
        /// </summary>
        /// <param name="db">Препратка към базата данни.</param>
        /// <param name="transaction">Препратка към транзакция.</param>
        /// <param name="aTransactionType">Тип на транзакция.</param>
        /// <param name="serviceType">Тип на услугата.</param>
        /// <param name="systemCurrency">Системна валута.</param>
        /// <param name="aDeals">Колекция от сделки.</param>
        /// <returns>Детайли за обновени финансови ресурси.</returns>
        UserFinancialDataDetails UserFinancialDataUpdateByDeal(Database db, DbTransaction transaction, TransactionType aTransactionType, ServiceType serviceType, Currency systemCurrency, params DealDetails[] aDeals);
    }
}
