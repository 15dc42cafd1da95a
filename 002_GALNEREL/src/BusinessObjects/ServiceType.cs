/*
 * External services; besides None at 0, BSE at 1 is the only member.
 */
using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    [DataContract]
    public enum ServiceType
    {
        [EnumMember]
        None,
        [EnumMember]
        BSE
    }
}
