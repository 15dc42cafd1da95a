/*
 * Exposes user records, user meta data, settings, IBANs, financial data, interface settings and
 * paged short-margin lists through one WCF contract. Every operation carries OperationContract
 * plus fault contracts for SessionExpirationException and FaultException, so either can reach a
 * client as a declared fault; the order of these attributes has no effect. Several operations take
 * no user id at all, so the user they act on is not chosen through the message parameters. Some
 * operations differ from their same-named IUsers methods in parameters or return type, which
 * matters to any code mapping one onto the other.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.Data;
using Veldetec.GALNEREL.Common.BusinessObjects;
using Veldetec.GALNEREL.Common.Exceptions;
using Veldetec.GALNEREL.Common.Utils;

namespace Veldetec.GALNEREL.Common.Interfaces
{
    /// <summary>
    /// Under ServiceContract, a method is exposed only if it carries OperationContract, and an
    /// exception type not named in a FaultContract cannot be sent to the client as a typed fault.
    /// </summary>
    [ServiceContract]
    public interface IUsersService
    {
        /// <summary>
        ///  returns user details for the current user
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        UserDetails CurrentUserProfile();

        /// <summary>
        ///  inserts new record in [Users] table
        /// </summary>
        /// <param name="ud">Veldetec.GALNEREL.Common.BusinessObjects.UserDetails</param>
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        [OperationContract]
        UserDetails UsersInsert(UserDetails ud);

        /// <summary>
        ///  updates record in [Users] table
        /// </summary>
        /// <param name="ud">Veldetec.GALNEREL.Common.BusinessObjects.UserDetails</param>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        UserDetails UsersUpdate(UserDetails ud);

        /// <summary>
        ///  deletes record in [Users] table by Id
        /// </summary>
        /// <param name="ud">Veldetec.GALNEREL.Common.BusinessObjects.UserDetails</param>
        [FaultContract(typeof(FaultException))]
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        void UsersDelete(UserDetails ud);

        /// <summary>
        ///  fetches all records from [Users] table
        /// </summary>
        /// <returns></returns>
        [FaultContract(typeof(SessionExpirationException))]
        [OperationContract]
        [FaultContract(typeof(FaultException))]
        DataSet UsersGetList();

        /// <summary>
        ///  fetches record from [Users] table by Id
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(FaultException))]
        [FaultContract(typeof(SessionExpirationException))]
        UserDetails UsersSelectById(int userID);

        
        /// <summary>
        /// Finds the user through an IBAN record id, not a user id, so passing a user id here
        /// selects by the wrong key.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        UserDetails UsersSelectByUserIBANId(int userIBANId);

        /// <summary>
        /// Same pattern as the IBAN lookup, keyed by a user portfolio id.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        UserDetails UsersSelectByUserPortfolioId(int userPortfolioId);

        /// <summary>
        /// Returns an untyped DataSet, so callers read columns by name; UserManagersList returns
        /// typed UserDetails objects instead.
        /// </summary>
        [FaultContract(typeof(FaultException))]
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        DataSet UserManagers();

        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        [OperationContract]
        List<UserDetails> UserManagersList();

        /// <summary>
        /// Also returns a DataSet, whose columns are set by the implementation, not by this
        /// contract.
        /// </summary>
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        [OperationContract]
        DataSet UsersView();

        /// <summary>
        /// Returns only a bool, so the caller learns whether the check passed but not why it
        /// failed.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(FaultException))]
        [FaultContract(typeof(SessionExpirationException))]
        bool CheckUserPwd(UserDetails ud);

        /// <summary>
        /// The acting user's id is passed as modifiedBy, separate from the user being removed; both
        /// are plain ints, so swapping them still compiles.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        void DeleteUserAndUserData(int userId,int modifiedBy);
        /// <summary>
        /// Takes the manager's id explicitly, whereas UsersManagedByCurrentUser has no parameter
        /// and cannot be pointed at another manager.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        IList<UserDetails> UsersManagedByUser(int managerUserId);

        /// <summary>
        /// Returns IList, so the concrete collection type seen by a client depends on how its proxy
        /// was generated.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        IList<UserDetails> UsersManagedByCurrentUser();

        /// <summary>
        /// Only the list of user details is exposed here; the IUsers variant returning only contact
        /// ids has no counterpart in this contract.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        List<UserDetails> UsersGetChatContactsListOfUser(int userId);

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        List<UserDetails> UsersGetListDetails();

        /// <summary>
        /// All search criteria travel in one UsersFilter object, so a new criterion changes that
        /// type, not this signature.
        /// </summary>
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        [OperationContract]
        List<UserDetails> UsersSearch(UsersFilter uf);

        /// <summary>
        /// Declared with the same signature on IUsers and IUserTypes.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(FaultException))]
        [FaultContract(typeof(SessionExpirationException))]
        List<UserTypeDetails> UserTypeList();

        /// <summary>
        /// The returned UserMetaDetails is a new deserialized object on the client, so callers must
        /// use it rather than the instance they sent to see what the service returned.
        /// </summary>
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        [OperationContract]
        UserMetaDetails UserMetaInsert(UserMetaDetails umd);

        [FaultContract(typeof(SessionExpirationException))]
        [OperationContract]
        [FaultContract(typeof(FaultException))]
        UserMetaDetails UserMetaUpdate(UserMetaDetails umd);

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        void UserMetaDelete(UserMetaDetails umd);

        /// <summary>
        /// Takes a user id, so the meta record is addressed per user, not by an id of its own.
        /// </summary>
        [FaultContract(typeof(FaultException))]
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        UserMetaDetails UserMetaSelectById(int userId);

        [FaultContract(typeof(FaultException))]
        [FaultContract(typeof(SessionExpirationException))]
        [OperationContract]
        UserSettingDetails UserSettingsInsert(
        UserSettingDetails usd);

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        UserSettingDetails UserSettingsUpdate(
            UserSettingDetails usd);

        /// <summary>
        /// Unlike the list overload of IUserSettings.UserSettingsUpdate, this takes no modifiedBy.
        /// It has its own name because WCF operation names within one contract must be unique.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        List<UserSettingDetails> UserSettingsListUpdate(
            List<UserSettingDetails> lstUserSettings, int userId);

        /// <summary>
        /// Splits changes into insert, update and delete lists, so a whole batch of IBAN changes
        /// goes in one call and comes back as one list.
        /// </summary>
        [FaultContract(typeof(FaultException))]
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        List<UserIBANDetails> SaveIBANs(
        List<UserIBANDetails> forInsert,
        List<UserIBANDetails> forUpdate,
        List<UserIBANDetails> forDelete);

        /// <summary>
        /// Has no user parameter, like CurrentUserProfile, so a caller cannot ask for another
        /// user's IBANs through it.
        /// </summary>
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        [OperationContract]
        List<UserIBANDetails> UserIBANsCurrentUser();

        /// <summary>
        /// Returns the financial data record, whereas IUsers.UserFinDataUpdate and
        /// UserFinDataInsert return void, so the service must produce the returned value itself.
        /// </summary>
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        [OperationContract]
        UserFinancialDataDetails UserFinDataUpdate(UserFinancialDataDetails usrFinData);

        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        [OperationContract]
        UserFinancialDataDetails UserFinDataInsert(UserFinancialDataDetails usrFinData);

        /// <summary>
        /// Keyed by a user portfolio id, so one record comes back, matching
        /// IUsers.UserFinDataGetByPortfolio rather than the list returned by UserFinDataListSelect.
        /// </summary>
        [FaultContract(typeof(FaultException))]
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        UserFinancialDataDetails UserFinDataSelect(int userPortfolioID);

        /// <summary>
        /// Drops the requestUserId that IUsers.UsersGetValueList takes, so the requesting user is
        /// not chosen by the caller; UsersGetEGNValueList does the same.
        /// </summary>
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        [OperationContract]
        List<ValueListDetails> UsersGetValueList();

        [OperationContract]
        [FaultContract(typeof(FaultException))]
        [FaultContract(typeof(SessionExpirationException))]
        List<ValueListDetails> UsersGetEGNValueList();

        [FaultContract(typeof(FaultException))]
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        int GetNextAvailablePort();

        /// <summary>
        /// Returns a long rather than a bool, the same type IUserLogin.UserLoginUpdate returns.
        /// </summary>
        [FaultContract(typeof(FaultException))]
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        long UserIsLogged();

        /// <summary>
        /// Only Save and SelectByFormName of IUserInterfaceSettings appear in this contract; the
        /// other settings operations are not reachable through it.
        /// </summary>
        [FaultContract(typeof(FaultException))]
        [FaultContract(typeof(SessionExpirationException))]
        [OperationContract]
        UserInterfaceSettingsDetails UserInterfaceSettingsSave(
        UserInterfaceSettingsDetails uisd);

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        [FaultContract(typeof(FaultException))]
        UserInterfaceSettingsDetails UserInterfaceSettingsSelectByFormName(
            string formName, int applicationId, int userId);

        /// <summary>
        /// Has no requestUserId, unlike IUsers.UsersShortMarginSelectPaged; the contract states no
        /// range for pageNumber or pageSize.
        /// </summary>
        [FaultContract(typeof(FaultException))]
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        List<UserDetails> UsersShortMarginSelectPaged(
            int userId, ShortMarginDepositType depositType, int pageNumber, int pageSize);
    }
}
