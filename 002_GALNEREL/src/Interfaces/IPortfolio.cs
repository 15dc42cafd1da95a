using System.Collections.Generic;
using System.ServiceModel;
using Veldetec.GALNEREL.Common.BusinessObjects;
using Veldetec.GALNEREL.Common.Exceptions;

namespace Veldetec.GALNEREL.Common.Interfaces
{
    /// <summary>
    /// Contractual interface for the WCF service
    /// </summary>
    [ServiceContract]
    public interface IPortfolio
    {
        #region "Portfolios"
        /// <summary>
        /// Portfolois the insert.
        /// </summary>
        /// <param name="pd">The PortfolioDetails object</param>
        /// <returns></returns>
        [FaultContract(typeof(SessionExpirationException))]
        [OperationContract]
        PortfolioDetails PortfolioInsert(PortfolioDetails pd);

        /// <summary>
        /// Portfolois the update.
        /// </summary>
        /// <param name="pd">The PortfolioDetails object</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        PortfolioDetails PortfolioUpdate(PortfolioDetails pd);

        /// <summary>
        /// Portfolois the delete.
        /// </summary>
        /// <param name="pd">The PortfolioDetails object</param>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        void PortfolioDelete(PortfolioDetails pd);

        /// <summary>
        /// Porfolios the delete list.
        /// </summary>
        /// <param name="lpd">List<typeparamref name="lpd"/>.</param>
        [FaultContract(typeof(SessionExpirationException))]
        [OperationContract]
        void PorfolioDeleteList(List<PortfolioDetails> lpd);

        /// <summary>
        /// Porfolios the save list.
        /// </summary>
        /// <param name="lpd">List<typeparamref name="lpd"/>.</param>
        [FaultContract(typeof(SessionExpirationException))]
        [OperationContract]
        void PorfolioSaveList(List<PortfolioDetails> lpd);

        /// <summary>
        /// Portfolios the select by id.
        /// </summary>
        /// <param name="portfolioID">The portfolio ID.</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        PortfolioDetails PortfolioSelectById(int portfolioID);

        /// <summary>
        /// Portfolios the select by user portfolio id.
        /// </summary>
        /// <param name="userPortfolioID">The user portfolio ID.</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        List<PortfolioDetails> PortfolioSelectByUserPortfolioId(int userPortfolioID);

        /// <summary>
        /// Portfolios the select by user portfolio and emission.
        /// </summary>
        /// <param name="userPortfolioID">The user portfolio ID.</param>
        /// <param name="emissionID">The emission ID.</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        PortfolioDetails PortfolioSelectByUserPortfolioAndEmission(int userPortfolioID, int emissionID);

        #endregion        
    }
}
