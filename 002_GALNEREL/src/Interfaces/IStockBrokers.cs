using System.Collections.Generic;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Veldetec.GALNEREL.Common.Interfaces;
using Veldetec.GALNEREL.Common.BusinessObjects;

namespace Veldetec.GALNEREL.Common.Interfaces
{
    /// <summary>
    /// Обединяава всички методи, свързани с брокери.
    /// </summary>
    public interface IStockBrokers
    {
        /// <summary>
        /// Добавя нов брокер в системата.
        /// </summary>
        /// <param name="sbd">Детайли за брокера.</param>
        /// <returns>Детайли на добавения брокер.</returns>
        StockBrokerDetails StockBrokersInsert(StockBrokerDetails sbd);

        /// <summary>
        /// Обновява детайлите за дадения брокер.
        /// </summary>
        /// <param name="sbd">Детайли за брокера.</param>
        /// <returns>Детайли за обновения брокер.</returns>
        StockBrokerDetails StockBrokersUpdate(StockBrokerDetails sbd);

        /// <summary>
        /// Изтрива брокер от системата.
        /// </summary>
        /// <param name="sbd">Детайли за брокера.</param>
        void StockBrokersDelete(StockBrokerDetails sbd);

        /// <summary>
        /// Извлича брокер по неговия уникален номер.
        /// </summary>
        /// <param name="stockBrokerId">Уникален номер на брокера.</param>
        /// <returns>Детайли за брокера.</returns>
        StockBrokerDetails StockBrokersSelectById(int stockBrokerId);

        /// <summary>
        /// Връща списък (колекция) с брокерите по зададен език.
        /// </summary>
        /// <param name="langCodeID">ID на език.</param>
        /// <returns>Колекция с брокерите по зададен език</returns>
        List<StockBrokerDetails> StockBrokersSelectByLangCode(int langCodeID);

        /// <summary>
        /// Връща списък с всички брокери в системата.
        /// </summary>
        /// <returns>Списък с всички брокери в системата.</returns>
        List<StockBrokerDetails> StockBrokersGetList();
    }
}
