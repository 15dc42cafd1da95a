/*
 * Actions on an OTC order, numbered EnterOrder 1, ApproveOrder 2 and DeleteOrder 3, with None at 0
 * as the unset default.
 */
using System.Runtime.Serialization;
namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    /// <summary>
    /// OTC trade actions.
    /// </summary>
    [DataContract]
    public enum OTCTradeAction
    {
        [EnumMember]
        None,
        [EnumMember]
        EnterOrder,
        [EnumMember]
        ApproveOrder,
        [EnumMember]
        DeleteOrder         
    }
}
