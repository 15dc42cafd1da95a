/*
 * Bundles the requesting user id, a ColumnSearch column, a filter string and page number and size
 * into one data contract, sharing BranchDetails' explicit namespace.
 */
using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    [DataContract(Namespace = "http://veldetec.bg/KUM")]
    public class UsersFilter
    {
        [DataMember]
        public int RequestUserId { get; set; }
        [DataMember]
        public ColumnSearch Column { get; set; }
        [DataMember]
        public string Filter { get; set; }
        [DataMember]
        public int PageNumber { get; set; }
        [DataMember]
        public int PageSize { get; set; }
    }
}
