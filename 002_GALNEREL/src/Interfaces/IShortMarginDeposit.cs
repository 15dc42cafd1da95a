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
    /// Обединява всички методи, свързани с токъв маржин депозити.
    /// </summary>
    [ServiceContract]
    public interface IShortMarginDeposit
    {
        /// <summary>
        /// Извиква ф-я, която вмъква токъв марж депозит в БД.
        /// </summary>
        /// <param name="smdd"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        ShortMarginDepositDetails ShortMarginDepositInsert(ShortMarginDepositDetails smdd);

        /// <summary>
        /// Извиква ф-я, която обновява токъв марж депозит в БД.
        /// </summary>
        /// <param name="smdd"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        ShortMarginDepositDetails ShortMarginDepositUpdate(ShortMarginDepositDetails smdd);

        /// <summary>
        /// Извиква ф-я, която изтрива информация за токъв марж депозит в БД.
        /// </summary>
        /// <param name="smdd"></param>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        ShortMarginDepositDetails ShortMarginDepositDelete(ShortMarginDepositDetails smdd);

        /// <summary>
        /// Извиква ф-я, която изтрива информация за списък с токсови маржин депозити в БД.
        /// </summary>
        /// <param name="lsmdd"></param>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        void ShortMarginDepositDeleteList(List<ShortMarginDepositDetails> lsmdd);

        /// <summary>
        /// Извиква ф-я, която одобрява маржин депозит в БД.
        /// </summary>
        /// <param name="smdd"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        ShortMarginDepositDetails ShortMarginDepositApprove(ShortMarginDepositDetails smdd);

        /// <summary>
        /// Извиква ф-я, която връща токъв марж депазит от БД по зададен идентификатор.
        /// </summary>
        /// <param name="shortMarginDepositId"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        ShortMarginDepositDetails ShortMarginDepositGetById(int shortMarginDepositId);

        /// <summary>
        /// Извиква ф-я, която връща всички токъв марж депазити от БД.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        List<ShortMarginDepositDetails> ShortMarginDepositGetList();

        /// <summary>
        /// Извиква ф-я, която връща всички токъв марж депозит от БД по зададена ЦК.
        /// </summary>
        /// <param name="emissionId"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        List<ShortMarginDepositDetails> ShortMarginDepositSelectByEmissionId(int emissionId);

        /// <summary>
        /// Извиква ф-я, която връща токъв марж депазити от БД по зададени критерии с търсене по страници.
        /// </summary>
        /// <param name="requestUserId"></param>
        /// <param name="userId"></param>
        /// <param name="userPortfolioId"></param>
        /// <param name="emissionId"></param>
        /// <param name="shortMarginDepositType"></param>
        /// <param name="statusId"></param>
        /// <param name="dateFrom"></param>
        /// <param name="dateTo"></param>
        /// <param name="pageNumber"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        List<ShortMarginDepositDetails> ShortMarginDepositSelectPaged(int requestUserId, int userId, int userPortfolioId, int emissionId, int shortMarginDepositType, int statusId, DateTime? dateFrom, DateTime? dateTo, int pageNumber, int pageSize);

        /// <summary>
        /// Извиква ф-я, която директно ще променя средства на потребителя
        /// </summary>
        /// <param name="ufdd"></param>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        UserFinancialDataDetails ShortMarginDepositFundsSave(UserFinancialDataDetails ufdd);

        /// <summary>
        /// Извиква ф-я, която връща пазарната стойност за даден потребител и тип токъв маржин депозит.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        ShortMarginDepositValue ShortMarginDepositGetMarketValue(int requestUserId, int userId, ShortMarginDepositType depositType);
        
        /// <summary>
        /// Извиква ф-я, която връща настройки за токъв маржин по типът им от БД.
        /// </summary>
        /// <param name="depositType"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        ShortMarginSettingsDetails ShortMarginSettingsGetByType(ShortMarginDepositType depositType);

        /// <summary>
        /// Извиква ф-я, която връща всички настройки за токъв маржин от БД.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        List<ShortMarginSettingsDetails> ShortMarginSettingsGetList();
    }
}
