/*
 * Operations applied to an order: Accept is 1, Reject is 2 and Delete is 3, with None at 0 as the
 * default.
 */
using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    [DataContract]
    public enum OrderOperation
    {
        [EnumMember]
        None,
        [EnumMember]
        Accept,
        [EnumMember]
        Reject,
        [EnumMember]
        Delete
    }
}
