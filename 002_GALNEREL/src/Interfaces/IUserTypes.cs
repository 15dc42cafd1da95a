/*
 * Plain interface for user type records. Lists come back either as an untyped DataSet from
 * UserTypesGetList or as typed UserTypeDetails from UserTypeList, a method IUsers also declares.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.Data;
using Veldetec.GALNEREL.Common.BusinessObjects;
namespace Veldetec.GALNEREL.Common.Interfaces
{
    public interface IUserTypes
    {
        UserTypeDetails UserTypesInsert(UserTypeDetails utd);
        UserTypeDetails UserTypesUpdate(UserTypeDetails utd);
        void UserTypesDelete(UserTypeDetails utd);
        DataSet UserTypesGetList();
        List<UserTypeDetails> UserTypeList();
        UserTypeDetails UserTypesSelectById(int userTypeID);
    }
}
