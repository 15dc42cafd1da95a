/*
 * Identifies a program module, from GALNERELServer at 1 to GALNERELWebClient at 4; it uses the
 * same explicit contract namespace as LogType.
 */
using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    [DataContract(Namespace = "http://veldetec.bg/KUM")]
    public enum ModuleType
    {
        [EnumMember]
        None,
        [EnumMember]
        GALNERELServer,
        [EnumMember]
        GALNERELBroker,
        [EnumMember]
        GALNERELClient,
        [EnumMember]
        GALNERELWebClient
    }
}
