/*
 * Message codes in the web namespace; None is 0, MessageBox is 1 and KillSession is 2.
 */
using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects.GALNERELWeb
{
    [DataContract]
    public enum MessageCode
    {
        [EnumMember]
        None,
        [EnumMember]
        MessageBox,
        [EnumMember]
        KillSession
    }
}
