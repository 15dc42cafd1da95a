/*
 * Lists user setting operations as a plain interface with no WCF attributes, so overloads are
 * allowed. UserSettingsSelectById returns one setting for a user and service id, or a list for a
 * user alone. UserSettingsUpdate takes either one setting or a list plus user and modifier ids.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.Data;
using Veldetec.GALNEREL.Common.BusinessObjects;
namespace Veldetec.GALNEREL.Common.Interfaces
{
    public interface IUserSettings
    {
        UserSettingDetails UserSettingsInsert(UserSettingDetails usd);
        UserSettingDetails UserSettingsUpdate(UserSettingDetails usd);
        void UserSettingsDelete(UserSettingDetails usd);
        DataSet UserSettingsGetList();
        UserSettingDetails UserSettingsSelectById(int userId, int serviceId);
        List<UserSettingDetails> UserSettingsSelectById(int userId);
        List<UserSettingDetails> UserSettingsUpdate(List<UserSettingDetails> lstUserSettings, int userId, int modifiedBy);
    }
}
