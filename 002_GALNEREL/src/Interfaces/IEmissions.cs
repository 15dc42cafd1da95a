using System.Data;
using System.ServiceModel;
using Veldetec.GALNEREL.Common.BusinessObjects;
using System.Collections.Generic;
using Veldetec.GALNEREL.Common.Exceptions;
using Veldetec.GALNEREL.Common.XETRAObjects;

namespace Veldetec.GALNEREL.Common.Interfaces
{
    /// <summary>
    /// Interface IEmissions
    /// </summary>
    [ServiceContract]
    public interface IEmissions
    {
        /// <summary>
        /// Inserts a new row in the Emissions table
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        EmissionDetails EmissionsInsert(EmissionDetails ed);

        /// <summary>
        /// Insert a new row in the XetraEmissionStateChange table
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        void EmissionStateChangeInfoInsert(StateChangeInformation sci);

        /// <summary>
        /// Updates a row in the Emissions table
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        EmissionDetails EmissionsUpdate(EmissionDetails ed);

        /// <summary>
        /// Deletes a row in the Emissions table
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        void EmissionsDelete(EmissionDetails ed);
        
        /// <summary>
        /// Saves a emission acording to its ISIN
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        EmissionDetails EmissionsSaveByISIN(EmissionDetails ed);

        /// <summary>
        /// Updates the min max price fields of an instrument
        /// </summary>
        /// <param name="emisisonId">ID of the emission</param>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        void EmissionsUpdateMinMaxPrices(int emisisonId, decimal minPrice, decimal maxPrice);

        /// <summary>
        /// Updates the auction min max price fields of an instrument
        /// </summary>
        /// <param name="emisisonId">ID of the emission</param>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        void EmissionsUpdateMinMaxAuctionPrices(int emisisonId, decimal minAuctionPrice, decimal maxAuctionPrice);

        /// <summary>
        /// Updates the specified list of emissions
        /// </summary>
        /// <param name="led">List of EmissionsDetails objects</param>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        void EmissionsRefreshAll(List<EmissionDetails> led);

        /// <summary>
        /// Selects a emission by ID
        /// </summary>
        /// <param name="emissionID">ID of the emission</param>
        /// <returns>EmissionDetails object instance</returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        EmissionDetails EmissionsSelectById(int emissionID);

        /// <summary>
        /// Selects a emission by id
        /// </summary>
        /// <param name="emissionID">id of the emission</param>
        /// <param name="langCodeID">langCodeID - current lang code</param>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        EmissionDetails EmissionsSelectByIdLangCode(int emissionID, int langCodeID);

        /// <summary>
        /// Selects a emission by isin
        /// </summary>
        /// <param name="isin">emission isin</param>
        /// <returns>EmissionDetails object instance</returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        EmissionDetails EmissionsSelectByISIN(string isin);

        /// <summary>
        /// Selects a emission by EmissionCode
        /// </summary>
        /// <param name="emissionCode">emission EmissionCode</param>
        /// <returns>EmissionDetails object instance</returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        EmissionDetails EmissionsSelectByEmissionCode(string emissionCode);

        /// <summary>
        /// Gets emissions by serviceId
        /// </summary>
        /// <returns>List of EmissionDetails objects</returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        List<EmissionDetails> EmissionsSelectByServiceId(int serviceId);

        /// <summary>
        /// Gets emissions by serviceId and langCodeID
        /// </summary>
        /// <param name="serviceId">ID of the required service</param>
        /// <param name="langCodeID">langCodeID</param>
        /// <returns>List of EmissionDetails objects</returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        List<EmissionDetails> EmissionsSelectByServiceIdLangCode(int serviceId, int langCodeID);

        /// <summary>
        /// Gets emissions by serviceId and langCodeID
        /// </summary>
        /// <param name="langCodeID">langCodeID</param>
        /// <returns>List of EmissionDetails objects</returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        List<EmissionDetails> EmissionsSelectByLangCode(int langCodeID);

        /// <summary>
        /// Gets emissions by serviceId and langCodeID - paging on
        /// </summary>
        /// <param name="langCodeID">langCodeID</param>
        /// <param name="pageNumber">page num</param>
        /// <param name="pageSize">page size</param>
        /// <returns>List of EmissionDetails objects</returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        List<EmissionDetails> EmissionsSelectByLangCodePaging(int langCodeID, int pageNumber, int pageSize);

        /// <summary>
        /// Gets a list of all emissions.
        /// </summary>
        /// <returns>List of EmissionDetails objects</returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        List<EmissionDetails> EmissionsGetList();

        /// <summary>
        /// Gets a list of all emissions as dataset object
        /// </summary>
        /// <returns>List of EmissionDetails objects</returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        DataSet EmissionsGetDataSet();


        /// <summary>
        /// Gets a list of all emissions as dataset object by serviceId
        /// </summary>
        /// <param name="serviceId">ID of the required service</param>
        /// <returns>List of EmissionDetails objects</returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        DataSet EmissionsGetDataSetByServiceId(int serviceId);

        /// <summary>
        /// Gets a list of all emissions as list object by serviceId and segmentId
        /// </summary>
        /// <param name="serviceID">service ID</param>
        /// <param name="segmentID">segment ID</param>
        /// <param name="pageNumber">page Number to retrieve</param>
        /// <param name="pageSize">page Size</param>
        /// <returns>List of EmissionDetails objects</returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        List<EmissionDetails> EmissionsSearch(int serviceID, int segmentID, int pageNumber, int pageSize);

        /// <summary>
        /// Deletes emissions
        /// </summary>
        /// <param name="emissions">List of emissions IDs</param>
        /// <param name="modifiedBy">User ID who has deleted the emission</param>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        void DeleteEmissions(List<int> emissions, int modifiedBy);



        /// <summary>
        /// Selects a emission's min and max prices
        /// </summary>
        /// <param name="emissionID">ID of the emission</param>
        /// <returns>EmissionMinMaxPrices object instance</returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        EmissionMinMaxPrices EmissionsSelectMinMaxPricesById(int emissionID);
        
        

        /// <summary>
        /// Requests the whole emissions
        /// </summary>
        /// <returns>TRUE / FALSE</returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        bool XETRAInquireFullInstrument(int userIdDB, List<string> listISINs, bool sendResponseAtOnce);

        /// <summary>
        /// Requests the whole emissions
        /// </summary>
        /// <param name="sendResponseAtOnce">send the message immediately or wait for 
        /// the others messages to accumulate</param>
        /// <param name="userIdDB"> user id to insert</param>
        /// <param name="reRequestForFullInstrumentInfo">
        /// indicates if an internal message for requesting full instrument info must be sent
        /// if the message for the whole list is equal to the one we are
        /// fetching the instruments from</param>
        /// <returns>TRUE / FALSE</returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        bool XETRAInquireInstrumentList(int userIdDB, bool sendResponseAtOnce, bool reRequestForFullInstrumentInfo);

        /// <summary>
        /// Selects the short meta data details by emissionId and date
        /// </summary>
        /// <param name="emissionID">emission ID</param>
        /// <param name="date">dat</param>
        /// <returns>Veldetec.GALNEREL.Common.BusinessObjects.ShortMetaDataDetails</returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        ShortMetaDataDetails ShortMetaDataDetailsByEmissionId(int emissionID, System.DateTime date);

        /// <summary>
        /// Saves a emission acording to its ISIN
        /// The only difference fro the common saving that it does not send any message to 
        /// Bruno system
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        EmissionDetails EmissionsXETRASaveByISIN(EmissionDetails ed);

        /// <summary>
        /// Method EmissionGroupsGetList
        /// </summary>
        /// <param name="langCodeId">language code id</param>
        /// <returns>list of NomenclatureDetails</returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        List<NomenclatureDetails> EmissionGroupsGetList(int langCodeId);

        /// <summary>
        /// Method FinancialIndicatorsGetByEmissionId
        /// </summary>
        /// <param name="emissionId">emission id</param>
        /// <param name="langCodeId">language code id</param>
        /// <returns><see cref="FinancialIndicatorsDetails"/>FinancialIndicatorsDetails object</returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        FinancialIndicatorsDetails FinancialIndicatorsGetByEmissionId(int emissionId, int langCodeId);

        /// <summary>
        /// Method FinancialIndicatorsGetByEmissionId
        /// </summary>
        /// <param name="emissionIds">list of emission id's</param>
        /// <param name="langCodeId">language code id</param>
        /// <returns>List of <see cref="FinancialIndicatorsDetails"/>FinancialIndicatorsDetails object</returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        List<FinancialIndicatorsDetails> FinancialIndicatorsGetByEmissionIds(List<int> emissionIds, int langCodeId);

        /// <summary>
        /// Method FinancialIndicatorsGetByEmissionGroupId
        /// </summary>
        /// <param name="emissionGroupId">emission group id</param>
        /// <param name="langCodeId">language code id</param>
        /// <returns><see cref="FinancialIndicatorsDetails"/>FinancialIndicatorsDetails object</returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        List<FinancialIndicatorsDetails> FinancialIndicatorsGetByEmissionGroupId(int emissionGroupId, int langCodeId);
    }
}
