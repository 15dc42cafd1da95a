using System;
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
    /// Обединява всички методи, свързани с нотификациите за токъв маржин.
    /// </summary>
    [ServiceContract]
    public interface IShortMarginNotifications
    {
        /// <summary>
        /// Извиква ф-я, която вмъква нова нотификация в БД.
        /// </summary>
        /// <param name="smnd"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        ShortMarginNotificationDetails ShortMarginNotificationsInsert(ShortMarginNotificationDetails smnd);

        /// <summary>
        /// Извиква ф-я, която обновява нотификация в БД.
        /// </summary>
        /// <param name="smnd"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        ShortMarginNotificationDetails ShortMarginNotificationsUpdate(ShortMarginNotificationDetails smnd);

        /// <summary>
        /// Извиква ф-я, която изтрива информация за нотификация в БД по зададен идентификатор.
        /// </summary>
        /// <param name="id"></param>
        /// <param name="modifiedBy"></param>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        void ShortMarginNotificationsDelete(int id, int modifiedBy);

        /// <summary>
        /// Извиква ф-я, която връща нотификация по зададен идентификатор от БД.
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        [OperationContract] 
        [FaultContract(typeof(SessionExpirationException))]
        ShortMarginNotificationDetails ShortMarginNotificationsGetById(int id);

        /// <summary>
        /// Извиква ф-я, която връща последна нотификация за токъв марж по зададени критерии от БД.
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="depositType"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        ShortMarginNotificationDetails ShortMarginNotificationsSelectLastNotification(int userId, int depositType);
        
        /// <summary>
        /// Извиква ф-я, която връща всички нотификации за токъв марж от БД.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        List<ShortMarginNotificationDetails> ShortMarginNotificationsGetList();
        
        /// <summary>
        /// Извиква ф-я, която върща лист с нотификации за токъв марж от БД по зададени критерии с търсене по страница.
        /// </summary>
        /// <param name="requestUserID"></param>
        /// <param name="UserId"></param>
        /// <param name="From"></param>
        /// <param name="To"></param>
        /// <param name="StatusId"></param>
        /// <param name="depositType"></param>
        /// <param name="pageSize"></param>
        /// <param name="pageNumber"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        List<ShortMarginNotificationDetails> ShortMarginNotificationsSearch(int requestUserID, int? UserId, DateTime From, DateTime To, int? StatusId, int? depositType, int pageSize, int pageNumber);
    }
}
