/*
 * Priority of a news item; Standard is 1, High is 2, and None is the default.
 */
using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    [DataContract]
    public enum NewsPriority
    {
        [EnumMember]
        None,
        [EnumMember]
        Standard,
        [EnumMember]
        High
    }
}
