/*
 * Notification state for short and margin deposits: New is 1, Notified is 2, and None is the zero
 * default.
 */
using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    [DataContract]
    public enum ShortMarginNotificationStatus
    {
        [EnumMember]
        None,
        [EnumMember]
        New,
        [EnumMember]
        Notified
    }
}
