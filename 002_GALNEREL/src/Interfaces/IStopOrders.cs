using System.Data;
using System.Collections.Generic;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.ServiceModel;
using Veldetec.GALNEREL.Common.Interfaces;
using Veldetec.GALNEREL.Common.BusinessObjects;
using Veldetec.GALNEREL.Common.Exceptions;

namespace Veldetec.GALNEREL.Common.Interfaces
{
    /// <summary>
    /// Обединява всички методи, свързани с Stop Ordres.
    /// </summary>
    [ServiceContract]
    public interface IStopOrders
    {
        /// <summary>
        /// Добавя нова Stop Order в системата
        /// </summary>
        /// <param name="sod">Детайли за Stop Order.</param> 
        /// <returns>Детайли за добавената Stop Order.</returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        StopOrderDetails StopOrdersInsert(StopOrderDetails sod);

        /// <summary>
        /// Добавя нов списък от Stop Order-и
        /// </summary>
        /// <param name="sod">Детайли за Stop Order-ите.</param> 
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        void StopOrdersListInsert(List<StopOrderDetails> sod);

        /// <summary>
        /// Обновява детайлите за дадената Stop Order.
        /// </summary>
        /// <param name="sod">Детайли за Stop Order.</param>
        /// <returns>Детайли за обновената Stop Order.</returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        StopOrderDetails StopOrdersUpdate(StopOrderDetails sod);

        /// <summary>
        /// Обновява списъкът с детайлите за дадените Stop Order-и.
        /// </summary>
        /// <param name="sod">Детайли за Stop Order-ите.</param>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        void StopOrdersListUpdate(List<StopOrderDetails> sod);

        /// <summary>
        /// Обновява списъкът Stop Order-и от администратор.
        /// </summary>
        /// <param name="sod">Детайли за Stop Order-ите.</param>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        void StopOrdersAdminListUpdate(List<StopOrderDetails> sod);

        /// <summary>
        /// Изтрива Stop Order от системата
        /// </summary>
        /// <param name="sod">Детайли за Stop Order.</param>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        void StopOrdersDelete(StopOrderDetails sod);

        /// <summary>
        /// Изтрива списък от Stop Order-и от системата
        /// </summary>
        /// <param name="lsod">Детайли за Stop Order-ите.</param>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        void StopOrdersDeleteList(List<StopOrderDetails> lsod);

        /// <summary>
        /// Изтрива списък от Stop Order-и от администратор.
        /// </summary>
        /// <param name="lsod">Детайли за Stop Order-ите.</param>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        void StopOrdersAdminDeleteList(List<StopOrderDetails> lsod);

        /// <summary>
        /// Извлича Stop Order по нейния уникален номер.
        /// </summary>
        /// <param name="stopOrdersID">Уникален номер на Stop Order.</param>
        /// <returns>Детайли за Stop Order.</returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        StopOrderDetails StopOrdersSelectById(int stopOrdersID);

        /// <summary>
        /// Връща списък (колекция) с стоп order-и по зададен потребител.
        /// </summary>
        /// <param name="userID"></param>
        /// <returns>Колекция с стоп order-и по зададен потребител.</returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        List<StopOrderDetails> StopOrdersSelectByUserId(int userID);

        /// <summary>
        /// Връща списък (колекция) с стоп order-и на текущия потребител.
        /// </summary>
        /// <returns>Колекция с стоп order-и на текущия потребител.</returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        List<StopOrderDetails> StopOrdersSelectCurrentUser();

        /// <summary>
        /// Връща стоп order-и по зададена ЦК.
        /// </summary>
        /// <param name="emissionID"></param>
        /// <returns>Стоп order-и по зададена ЦК.</returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        DataSet StopOrdersSelectByEmissionId(int emissionID);
    }
}
