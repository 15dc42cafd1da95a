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
    /// Обединява всички методи, свързани с сметкъте на потребителя.
    /// </summary>
    [ServiceContract]
    public interface IUserIBAN
    {
        /// <summary>
        /// Добавя нова("каса"/"ДЦК"/"ОЦК") сметка за потребителя.
        /// </summary>
        /// <param name="uid">Детайли за сметката.</param>
        /// <returns>Детайли за дабавена сметка.</returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        UserIBANDetails UserIBANInsert(UserIBANDetails uid);

        /// <summary>
        /// Обновяване детайлите за сметката на потребителя.
        /// </summary>
        /// <param name="uid">Детайли за сметката.</param>
        /// <returns>Детайли за обновена сметка.</returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        UserIBANDetails UserIBANUpdate(UserIBANDetails uid);

        /// <summary>
        /// Изтрива "каса"/"ДЦК"/"ОЦК" сметка от БД.
        /// </summary>
        /// <param name="uid">Детайли след изтриване на сметка.</param>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        void UserIBANDelete(UserIBANDetails uid);

        /// <summary>
        /// Изтрива списък с "касови" / "ДЦК" / "ОЦК" сметки от БД.
        /// </summary>
        /// <param name="luid">Детайли след изтриване на сметка.</param>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        void UserIBANDeleteList(List<UserIBANDetails> luid);

        /// <summary>
        /// Запиисва данните за държавна или потселищна ценна книга
        /// </summary>
        /// <param name="uid"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        UserIBANDetails UserIBANSave(UserIBANDetails uid);

        /// <summary>
        /// Извлича "касова" / "ДЦК" / "ОЦК" сметка по зададени критерии по уникален номер.
        /// </summary>
        /// <param name="userIBANId">Уникален номер на сметка.</param>
        /// <returns>Извлечената сметка.</returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        UserIBANDetails UserIBANSelectById(int userIBANId);

        /// <summary>
        /// Извлича списък (колекция) кректи по потребител.
        /// </summary>
        /// <param name="userId">UserId за потребителя.</param>
        /// <returns>Списък (колекция) кректи по потребител.</returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        List<UserIBANDetails> UserAccounts(int userId);

        /// <summary>
        /// Извлича списък (колекция) кректи по уникален номер за портфолио.
        /// </summary>
        /// <param name="userPortfolioId">Уникалния номер на фин. портфолио.</param>
        /// <returns>Списък (колекция) кректи по уникален номер за портфолио.</returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        List<UserIBANDetails> UserIBANSelectByUserPortfolioId(int userPortfolioId);

        /// <summary>
        /// Извлича списък (колекция) кректи сметките на текущия потребител.
        /// </summary>
        /// <returns>Списък (колекция) кректи сметки на текущия потребител.</returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        List<UserIBANDetails> UserIBANsCurrentUser();

        /// <summary>
        /// Извлича списък (колекция) кректи по зададени критерии с търсене по страници.
        /// </summary>
        /// <param name="requestUserId">Уникалния номер на потребителя изпълняващ заявката.</param>
        /// <param name="userId">Уникалния номер на потребителя.</param>
        /// <param name="pageNumber">Номер на страницата.</param>
        /// <param name="pageSize">Размер на страницата (брой записи).</param>
        /// <returns>Списък (колекция) кректи сметки на потребителя.</returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        List<UserIBANDetails> UserIBANSelectPaged(int requestUserId, int userId, int pageNumber, int pageSize);
    }
}
