/*
 * Exposes reference and lookup lists over WCF: brokers, country codes, currencies, emission groups
 * and types, transaction operations, languages, news sources, segments, services, stock brokers
 * and trade phases. It also serves the current business time and declarations. Every operation
 * declares the same two fault contracts, SessionExpirationException and FaultException, so a
 * client can catch either one as a typed fault. Operations that take a langCodeId return data for
 * that language, and the others take no parameters. Several members have the same signature as
 * members of IEmissionsData and IFinancialTransactionOperations, so one class can implement more
 * than one of these contracts.
 */
using System;
using System.ServiceModel;
using System.Collections.Generic;

using Veldetec.GALNEREL.Common.BusinessObjects;
using Veldetec.GALNEREL.Common.Exceptions;


namespace Veldetec.GALNEREL.Common.Interfaces
{
    /// <summary>
    /// The contract sets no SessionMode, so WCF uses its default session behaviour for the binding,
    /// unlike IInnerService, which requires a session.
    /// </summary>
    [ServiceContract]
    public interface IEnums
    {
        #region BrokersDetails
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        List<BrokerDetails> BrokerGetList();

        #endregion BrokersDetails

        #region CountryCodes
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        List<CountryCodesDetails> CountryCodeList();

        #endregion CountryCodes

        #region Currencies
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        List<CurrencyDetails> CurrencyList();
        #endregion Currencies

        #region EmissionGroups
        /// <summary>
        /// Has the same signature as IEmissionsData.EmissionGroupsGetList, so an implementation can
        /// forward the call without changing it.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        List<NomenclatureDetails> EmissionGroupsGetList(int langCodeId);

        #endregion EmissionGroups

        #region EmissionType
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        List<EmissionTypeDetails> EmissionTypeGetList();
        #endregion EmissionType

        #region FinancialTransactionOperations

        /// <summary>
        /// Has the same signature as the operation of the same name in
        /// IFinancialTransactionOperations, and so does the language variant below it.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        List<FinancialTransactionOperationDetails> FinancialTransactionOperationsGetList();

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        List<FinancialTransactionOperationDetails> FinancialTransactionOperationsSelectByLangCode(int langCodeId);
        #endregion

        #region LangCodes
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        List<LangCodeDetails> LangCodesViewList();
        #endregion LangCodes

        #region NewsSources
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        List<NewsSourceDetails> NewsSourcesGetList();
        #endregion NewsSources

        #region Segments

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        List<SegmentDetails> SegmentsGetList();
        #endregion Segments

        #region Services
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        List<ServiceDetails> ServicesGetList();
        #endregion Services

        #region StockBrokers
        /// <summary>
        /// Has two forms: this one filters by language, and StockBrokersGetList takes no argument.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        List<StockBrokerDetails> StockBrokersSelectByLangCode(int langCodeID);
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        List<StockBrokerDetails> StockBrokersGetList();
        #endregion StockBrokers

        #region TradePhase
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        List<TradePhaseDetails> TradePhaseList();
        #endregion TradePhase

        #region Miscellaneous

        /// <summary>
        /// The value is computed inside the service operation, so callers get the service's
        /// DateTime and not their own local clock.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        DateTime GetCurrentBusinessTime();

        #endregion


        /// <summary>
        /// Sits outside every region and returns a single DeclarationDetails chosen by application,
        /// declaration type and language, where the other operations return lists.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        DeclarationDetails DeclarationsSelectByLangCode(int applicationId, int declarationTypeId, int langCodeId);

    }
}
