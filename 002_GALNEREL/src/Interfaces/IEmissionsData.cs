/*
 * Declares the data-access contract for emissions, which is a plain interface with no WCF
 * attributes, so it is not exposed as a service and is called in-process. Members fall into
 * groups: deleting and saving emissions, updating min/max and auction prices, selecting emissions
 * in many ways, XETRA instrument inquiries, and lookups of emission groups and financial
 * indicators. Most selectors that return EmissionDetails also take a Currency for the system
 * currency, while the DataSet variants do not.
 */
using System;
using System.Collections.Generic;
using System.Data;

using Veldetec.GALNEREL.Common.BusinessObjects;
using Veldetec.GALNEREL.Common.XETRAObjects;

namespace Veldetec.GALNEREL.Common.Interfaces
{
    #region EmissionsData
    public interface IEmissionsData
    {
        /// <summary>
        /// Deletes a batch by emission id and records who made the change, unlike EmissionsDelete,
        /// which takes one whole EmissionDetails.
        /// </summary>
        void DeleteEmissions(List<int> emissions, int modifiedBy);

        EmissionMinMaxPrices EmissionsSelectMinMaxPricesById(int emissionID);

        /// <summary>
        /// Saves using the ISIN as the key rather than an id, and returns the EmissionDetails that
        /// results from the save.
        /// </summary>
        EmissionDetails EmissionsSaveByISIN(EmissionDetails ed);
        void EmissionsUpdateMinMaxPrices(int emisisonId, decimal minPrice, decimal maxPrice);
        void EmissionsUpdateMinMaxAuctionPrices(int emisisonId, decimal minAuctionPrice, decimal maxAuctionPrice);
        /// <summary>
        /// Takes the whole list of emissions in one call instead of saving them one at a time.
        /// </summary>
        void EmissionsRefreshAll(List<EmissionDetails> led);

        EmissionDetails EmissionsInsert(EmissionDetails ed);
        void EmissionStateChangeInfoInsert(StateChangeInformation sci);
        EmissionDetails EmissionsUpdate(EmissionDetails ed);
        void EmissionsDelete(EmissionDetails ed);
        EmissionDetails EmissionsSelectById(int emissionID, Currency systemCurrency);
        EmissionDetails EmissionsSelectByIdLangCode(int emissionID, int langCodeID, Currency systemCurrency);
        EmissionDetails EmissionsSelectByISIN(string isin, Currency systemCurrency);
        EmissionDetails EmissionsSelectByEmissionCode(string emissionCode, Currency systemCurrency);
        List<EmissionDetails> EmissionsSelectByServiceId(int serviceId, Currency systemCurrency);
        List<EmissionDetails> EmissionsSelectByServiceIdLangCode(int serviceId, int langCodeID, Currency systemCurrency);
        List<EmissionDetails> EmissionsSelectByLangCode(int langCodeID, Currency systemCurrency);
        List<EmissionDetails> EmissionsSelectByLangCodePaging(int langCodeID, int pageNumber, int pageSize, Currency systemCurrency);
        List<EmissionDetails> EmissionsGetList(Currency systemCurrency);
        /// <summary>
        /// Returns an untyped DataSet rather than EmissionDetails objects, so callers read the
        /// columns by name.
        /// </summary>
        DataSet EmissionsGetDataSet();
        DataSet EmissionsGetDataSetByServiceId(int serviceId);
        /// <summary>
        /// Filters by both service and segment, and returns only the page selected by pageNumber
        /// and pageSize.
        /// </summary>
        List<EmissionDetails> EmissionsSearch(int serviceID, int segmentID, int pageNumber, int pageSize, Currency systemCurrency);

        /// <summary>
        /// Takes an explicit list of ISINs, unlike XETRAInquireInstrumentList, which takes none and
        /// instead has a flag for asking again for full instrument data.
        /// </summary>
        bool XETRAInquireFullInstrument(int userIdDB, List<string> listISINs, bool sendResponseAtOnce);
        bool XETRAInquireInstrumentList(int userIdDB, bool sendResponseAtOnce, bool reRequestForFullInstrumentInfo);
        ShortMetaDataDetails ShortMetaDataDetailsByEmissionId(int emissionID, DateTime date);
        EmissionDetails EmissionsXETRASaveByISIN(EmissionDetails ed);


        List<NomenclatureDetails> EmissionGroupsGetList(int langCodeId);

        FinancialIndicatorsDetails FinancialIndicatorsGetByEmissionId(int emissionId, int langCodeId);
        List<FinancialIndicatorsDetails> FinancialIndicatorsGetByEmissionIds(List<int> emissionIds, int langCodeId);
        List<FinancialIndicatorsDetails> FinancialIndicatorsGetByEmissionGroupId(int emissionGroupId, int langCodeId);
    }
    #endregion
}
