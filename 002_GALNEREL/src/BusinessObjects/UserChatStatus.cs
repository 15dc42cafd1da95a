/*
 * Chat presence of a user: Online is 1, Offline is 2 and None is 0.
 */
using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    [DataContract]
    public enum UserChatStatus
    {
        [EnumMember]
        None,
        [EnumMember]
        Online,
        [EnumMember]
        Offline
    }
}
