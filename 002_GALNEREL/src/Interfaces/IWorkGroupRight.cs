/*
 * Plain interface for work group rights. Delete takes a right id and a ModifiedBy id instead of a
 * details object, and neither insert nor update returns the saved record.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Veldetec.GALNEREL.Common.BusinessObjects;
namespace Veldetec.GALNEREL.Common.Interfaces
{
    public interface IWorkGroupRight
    {
        List<WorkGroupRightDetails> WorkGroupRightGetList();
        WorkGroupRightDetails WorkGroupRightGetById(int WorkGroupRightId);
        void WorkGroupRightUpdate(WorkGroupRightDetails d);
        void WorkGroupRightInsert(WorkGroupRightDetails d);
        void WorkGroupRightDelete(int WorkGroupRightID, int ModifiedBy);
    }
}
