/*
 * Work group kinds with explicit, sparse values: None is 0, VIPBroker is 4 and VIPClient is 7.
 */
using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    [DataContract]
    public enum WorkGroupType
    {
        [EnumMember]
        None,
        [EnumMember]
        VIPBroker=4,
        [EnumMember]
        VIPClient=7
    }
}
