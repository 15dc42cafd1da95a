using System.Collections.Generic;
using System.ServiceModel;
using Veldetec.GALNEREL.Common.BusinessObjects;
using Veldetec.GALNEREL.Common.Exceptions;

namespace Veldetec.GALNEREL.Common.Interfaces
{
    /// <summary>
    /// Contract decleration for the WCF services. Main operations with portfolio types
    /// </summary>
    [ServiceContract]
    public interface IPortfolioType
    {
        /// <summary>
        /// Portfolios the types insert.
        /// </summary>
        /// <param name="ptd">PortfolioTypeDetails object</param>
        /// <returns>Inserted PortfolioTypeDetails object</returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        PortfolioTypeDetails PortfolioTypesInsert(PortfolioTypeDetails ptd);

        /// <summary>
        /// Portfolios the types update.
        /// </summary>
        /// <param name="ptd">PortfolioTypeDetails object</param>
        /// <returns>Updated PortfolioTypeDetails object</returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        PortfolioTypeDetails PortfolioTypesUpdate(PortfolioTypeDetails ptd);

        /// <summary>
        /// Portfolios the types delete.
        /// </summary>
        /// <param name="ptd">The ptd.</param>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        void PortfolioTypesDelete(PortfolioTypeDetails ptd);

        /// <summary>
        /// Portfolios the types delete list.
        /// </summary>
        /// <param name="lptd">List<PortfolioTypeDetails>.</param>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        void PortfolioTypesDeleteList(List<PortfolioTypeDetails> lptd);

        /// <summary>
        /// Portfolios the types get by id.
        /// </summary>
        /// <param name="portfolioTypeID">The portfolio type ID.</param>
        /// <returns></returns>
        [FaultContract(typeof(SessionExpirationException))]
        [OperationContract]
        PortfolioTypeDetails PortfolioTypesGetById(int portfolioTypeID);

        /// <summary>
        /// Portfolios the types get list.
        /// </summary>
        /// <returns>List of all PortfolioTypeDetails</returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        List<PortfolioTypeDetails> PortfolioTypesGetList();
    }
}
