/*
 * Plain interface for links between users and work groups, read by link id, by user or by work
 * group. One query returns bare work group ids, while the two DataSet queries return rows whose
 * columns this contract leaves open.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.Data;
using Veldetec.GALNEREL.Common.BusinessObjects;
namespace Veldetec.GALNEREL.Common.Interfaces
{
    public interface IUserWorkGroup
    {
        UserWorkGroupDetails UserWorkGroupInsert(UserWorkGroupDetails uwgd);
        UserWorkGroupDetails UserWorkGroupUpdate(UserWorkGroupDetails uwgd);
        void UserWorkGroupDelete(UserWorkGroupDetails uwgd);
        List<int> UserWorkGroupsSelectWorkGroupIDsByUserId(int userId);
        DataSet UserWorkGroupsSelectByUserId(int userId);
        DataSet UserWorkGroupsSelectByWorkGroupId(int workGroupId);
        UserWorkGroupDetails UserWorkGroupSelectById(int userWorkGroupId);
    }
}
