/*
 * Message categories, running from None at 0 through Information, Warning and Error to System at
 * 4.
 */
using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    [DataContract]
    public enum MessageType
    {
        [EnumMember]
        None,
        [EnumMember]
        Information,
        [EnumMember]
        Warning,
        [EnumMember]
        Error,
        [EnumMember]
        System
    }
}
