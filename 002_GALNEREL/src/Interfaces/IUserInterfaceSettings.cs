/*
 * Exposes per-form user interface settings as a WCF service contract, keyed by form name,
 * application id and user id, or listed per user and application. Each of the seven operations
 * declares SessionExpirationException as a typed fault, so clients can catch it as
 * FaultException<SessionExpirationException>. Insert, Update and Save return a details object, and
 * SaveList returns a list, because WCF does not change the caller's argument in place.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Veldetec.GALNEREL.Common.BusinessObjects;
using Veldetec.GALNEREL.Common.Exceptions;

namespace Veldetec.GALNEREL.Common.Interfaces
{
    [ServiceContract]
    public interface IUserInterfaceSettings
    {
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        UserInterfaceSettingsDetails UserInterfaceSettingsInsert(UserInterfaceSettingsDetails uisd);

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        UserInterfaceSettingsDetails UserInterfaceSettingsUpdate(UserInterfaceSettingsDetails uisd);

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        void UserInterfaceSettingsDelete(UserInterfaceSettingsDetails uisd);

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        UserInterfaceSettingsDetails UserInterfaceSettingsSave(UserInterfaceSettingsDetails uisd);

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        List<UserInterfaceSettingsDetails> UserInterfaceSettingsSaveList(List<UserInterfaceSettingsDetails> luisd);

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        UserInterfaceSettingsDetails UserInterfaceSettingsSelectByFormName(string formName, int applicationId, int userId);

        /// <summary>
        /// The ints come in the order userId, applicationId, while
        /// UserInterfaceSettingsSelectByFormName takes applicationId before userId; swapped
        /// arguments still compile.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        List<UserInterfaceSettingsDetails> UserInterfaceSettingsSelectByUser(int userId, int applicationId);
    }
}
