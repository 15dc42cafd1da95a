using System.Collections.Generic;
using System.ServiceModel;
using Veldetec.GALNEREL.Common.BusinessObjects;

using Veldetec.GALNEREL.Common.Exceptions;
namespace Veldetec.GALNEREL.Common.Interfaces
{
    /// <summary>
    /// WCF service contract. Each operation declares SessionExpirationException as a typed fault.
    /// </summary>
    [ServiceContract]
    public interface IUserPortfolio
    {
        /// <summary>
        ///  inserts new record in [User Portfolio] table
        /// </summary>
        /// <param name="upd">Veldetec.GALNEREL.Common.BusinessObjects.UserPortfolioDetails</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        UserPortfolioDetails UserPortfolioInsert(UserPortfolioDetails upd);

        /// <summary>
        ///  updates record in [User Portfolio] table
        /// </summary>
        /// <param name="upd">Veldetec.GALNEREL.Common.BusinessObjects.UserPortfolioDetails</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        UserPortfolioDetails UserPortfolioUpdate(UserPortfolioDetails upd);

        /// <summary>
        ///  deletes record in [User Portfolio] table by Id
        /// </summary>
        /// <param name="upd">Veldetec.GALNEREL.Common.BusinessObjects.UserPortfolioDetails</param>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        void UserPortfolioDelete(UserPortfolioDetails upd);

        /// <summary>
        ///  deletes records in [User Portfolio] table by a list of User Portfolios
        /// </summary>
        /// <param name="lupd">List: [Veldetec.GALNEREL.Common.BusinessObjects.UserPortfolioDetails]</param>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        void UserPortfolioDeleteList(List<UserPortfolioDetails> lupd);
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        UserPortfolioDetails UserPortfolioSave(UserPortfolioDetails upd);

        /// <summary>
        ///  fetches record from [User Portfolio] table by Id
        /// </summary> 
        /// <param name="userPortfolioId">Id of the user portfolio</param>
        /// <returns>Veldetec.GALNEREL.Common.BusinessObjects.UserPortfolioDetails</returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        UserPortfolioDetails UserPortfolioGetById(int userPortfolioId);

        /// <summary>
        /// Returns a single record for the pair of portfolioTypeId and userId, not a list.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        UserPortfolioDetails UserPortfolioSelectByPortfolioType(int portfolioTypeId, int userId);

        /// <summary>
        ///  fetches records from [User Portfolio] table by UserId
        /// </summary> 
        /// <param name="userId">Id of the user</param>
        /// <returns>List: [Veldetec.GALNEREL.Common.BusinessObjects.UserPortfolioDetails]</returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        List<UserPortfolioDetails> UserPortfolioSelectByUserId(int userId);

        /// <summary>
        ///  fetches all records from [User Portfolio] table
        /// </summary> 
        /// <returns>List: [Veldetec.GALNEREL.Common.BusinessObjects.UserPortfolioDetails]</returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        List<UserPortfolioDetails> UserPortfolioGetList();

        /// <summary>
        /// Five int parameters in a fixed order: requestUserId, portfolioTypeId, userId,
        /// pageNumber, pageSize. A reordered call still compiles, so check the order at every call
        /// site.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        List<UserPortfolioDetails> UserPortfolioSelectPaged(int requestUserId, int portfolioTypeId, int userId, int pageNumber, int pageSize);

        /// <summary>
        /// Not named like the UserPortfolio* members. Over WCF the list sent and the list returned
        /// are separate copies, so saved values are only seen in the returned list.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        List<UserPortfolioDetails> SaveUserPortfoliosList(List<UserPortfolioDetails> lstPortfolios);
    }
}
