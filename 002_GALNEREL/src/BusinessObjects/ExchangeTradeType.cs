/*
 * Trade categories numbered implicitly from None at 0 to SM at 9; members travel by name as data
 * contract members, so renaming one breaks peers that use the old name.
 */
using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    [DataContract]
    public enum ExchangeTradeType
    {
        [EnumMember]
        None,
        [EnumMember]
        XETRAPrice,
        [EnumMember]
        BEST,
        [EnumMember]
        External,
        [EnumMember]
        OTC,
        [EnumMember]
        SPOT,
        [EnumMember]
        TERM,
        [EnumMember]
        MPO,
        [EnumMember]
        DIV,
        [EnumMember]
        SM
    }
}
