/*
 * Exposes, as a WCF contract, the recording, ending and lookup of user logins per application,
 * including a lookup by thumbprint id. UserLoginUpdate is the only operation without a
 * SessionExpirationException fault contract, so that typed fault is not part of its declared
 * contract.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Veldetec.GALNEREL.Common.BusinessObjects;
using Veldetec.GALNEREL.Common.Exceptions;

namespace Veldetec.GALNEREL.Common.Interfaces
{
    [ServiceContract]
    public interface IUserLogin
    {
        [OperationContract]
        long UserLoginUpdate(int userID, int applicatioID, bool isLogged);

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        void UserLoginLogOff(int userID, int applicationID);

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        UserLoginDetails UserLoginSelectByThumbPrintAndApplicationId(string thumbPrintId, int applicationId);

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        List<UserLoginDetails> UserLoginSelectLoggedUserByApplicationId(int applicationID);
    }
}
