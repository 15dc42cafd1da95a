using System.Collections.Generic;
using System.ServiceModel;
using System.Data;
using Veldetec.GALNEREL.Common.BusinessObjects;
using Veldetec.GALNEREL.Common.Utils;

namespace Veldetec.GALNEREL.Common.Interfaces
{
    /// <summary>
    /// Plain interface without WCF attributes. Several members differ in parameters or return type
    /// from the IUsersService operations of the same name.
    /// </summary>
    public interface IUsers
    {
        /// <summary>
        ///  inserts new record in [Users] table
        /// </summary>
        /// <param name="ud">Veldetec.GALNEREL.Common.BusinessObjects.UserDetails</param>
        /// <returns>Veldetec.GALNEREL.Common.BusinessObjects.UserDetails</returns>
        UserDetails UsersInsert(UserDetails ud);

        /// <summary>
        ///  updates record in [Users] table
        /// </summary>
        /// <param name="ud">Veldetec.GALNEREL.Common.BusinessObjects.UserDetails</param>
        UserDetails UsersUpdate(UserDetails ud);

        /// <summary>
        ///  deletes record in [Users] table by Id
        /// </summary>
        /// <param name="ud">Veldetec.GALNEREL.Common.BusinessObjects.UserDetails</param>
        void UsersDelete(UserDetails ud);

        /// <summary>
        ///  fetches all records from [Users] table
        /// </summary>
        /// <returns></returns>
        DataSet UsersGetList();

        /// <summary>
        ///  fetches record from [Users] table by Id
        /// </summary>
        /// <returns></returns>
        UserDetails UsersSelectById(int userID);
        UserDetails UsersSelectByUserIBANId(int userIBANID);

        UserDetails UsersSelectByUserPortfolioId(int userPortfolioID);

        /// <summary>
        /// Retrieves all manager users from the database. 
        /// </summary> 
        /// <returns> DataSet with manager users and their Ids from all the companies</returns> 
        DataSet UserManagers();

        List<UserDetails> UserManagersList();

        List<UserDetails> UsersGetListDetails();
        DataSet UsersView();

        /// <summary>
        /// Takes requestUserId, whereas the IUsersService operation of the same name takes no
        /// parameters.
        /// </summary>
        List<ValueListDetails> UsersGetValueList(int requestUserId);

        List<ValueListDetails> UsersGetEGNValueList(int requestUserId);

        #region Usersservices
        UserDetails ValidateUser(UserDetails ud, string remEndPoint);

        UserDetails ValidateUserByPassword(string userName, string userPassword, int applicationId, string thumbprintId, string controlNumber, string remEndPoint);

        List<UserDetails> UsersGetLoggedUsers(int applicationID);

        UserDetails UsersGetLoggedUser(int userId, int applicationId);

        void DeleteUserAndUserData(int userId, int modifiedBy);
        IList<UserDetails> UsersManagedByUser(int managerUserId);
        List<int> UsersGetChatContactsUserIDsListOfUser(int userId);
        List<UserDetails> UsersGetChatContactsListOfUser(int userId);
        List<UserDetails> UsersSearch(UsersFilter uf);
        List<UserTypeDetails> UserTypeList();
        /// <summary>
        /// Three separate lists, one each for insert, update and delete.
        /// </summary>
        List<UserIBANDetails> SaveIBANs(List<UserIBANDetails> forInsert, List<UserIBANDetails> forUpdate, List<UserIBANDetails> forDelete);
        /// <summary>
        /// Returns void here, while IUsersService.UserFinDataUpdate returns
        /// UserFinancialDataDetails.
        /// </summary>
        void UserFinDataUpdate(UserFinancialDataDetails usrFinData);
        void UserFinDataInsert(UserFinancialDataDetails usrFinData);
        List<UserFinancialDataDetails> UserFinDataListSelect(int userID);
        UserFinancialDataDetails UserFinDataGetByPortfolio(int userPortfolioId);
        List<UserDetails> GetGroup(int UserID);
        bool CheckUserPwd(UserDetails ud);

        #endregion

        int GetNextAvailablePort();
        bool UsersIsVIPUser(int userID);

        List<UserDetails> UsersSelectByShortMarginDepositType(ShortMarginDepositType depositType);
        UserDetails UsersSelectByIdForShortMargin(int userID);

        /// <summary>
        /// Like IUsersService.UsersShortMarginSelectPaged but with a leading requestUserId.
        /// requestUserId and userId are both int, so swapping them still compiles.
        /// </summary>
        List<UserDetails> UsersShortMarginSelectPaged(int requestUserId, int userId, ShortMarginDepositType depositType, int pageNumber, int pageSize);
    }
}
