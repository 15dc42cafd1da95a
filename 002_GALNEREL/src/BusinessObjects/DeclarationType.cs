/*
 * Kinds of declaration, serialized by member name through the data contract; None is the default
 * zero value.
 */
using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    [DataContract]
    public enum DeclarationType
    {
        [EnumMember]
        None,
        [EnumMember]
        OrderSubmit,
        [EnumMember]
        OnlineOrder,
        [EnumMember]
        OnlineTradeConfirmation
    }
}
