/*
 * News categories A, B and C, numbered 1 to 3, with None as the default 0.
 */
using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    [DataContract]
    public enum NewsClass
    {
        [EnumMember]
        None,
        [EnumMember]
        A,
        [EnumMember]
        B,
        [EnumMember]
        C
    }
}
