/*
 * Second interface over WorkGroupRightDetails, beside IWorkGroupRight but with different names and
 * shapes. Here insert and update return the details object, delete takes it whole, and rights are
 * read per work group as a DataSet or per user as an IList.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.Data;
using Veldetec.GALNEREL.Common.BusinessObjects;

namespace Veldetec.GALNEREL.Common.Interfaces
{
    public interface IWorkGroupRights
    {
        WorkGroupRightDetails WorkGroupRightsInsert(WorkGroupRightDetails wgrd);
        WorkGroupRightDetails WorkGroupRightsUpdate(WorkGroupRightDetails wgrd);
        void WorkGroupRightsDelete(WorkGroupRightDetails wgrd);
        WorkGroupRightDetails WorkGroupRightsSelectById(int workGroupRightId);
        DataSet WorkGroupRightsSelectByWorkGroupId(int workGroupId);
        IList<WorkGroupRightDetails> WorkGroupRightsByUserId(int userId);
    }
}
