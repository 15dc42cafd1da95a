/*
 * Log severities from Error at 1 to Verbose at 4, with None fixed at 0; the contract sets its own
 * explicit namespace.
 */
using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    [DataContract(Namespace = "http://veldetec.bg/KUM")]
    public enum LogType
    {
        [EnumMember]
        None = 0,
        [EnumMember]
        Error,
        [EnumMember]
        Warning,
        [EnumMember]
        Info,
        [EnumMember]
        Verbose
    }
}
