/*
 * Order types from Market at 1 to Hidden at 7, with None at 0; the values are implicit, so member
 * order fixes each number.
 */
using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    [DataContract]
    public enum OrderType
    {
        [EnumMember]
        None,
        [EnumMember]
        Market,
        [EnumMember]
        Limited,
        [EnumMember]
        MarketToLimited,
        [EnumMember]
        Iceberg,
        [EnumMember]
        MPO,
        [EnumMember]
        Discretionary,
        [EnumMember]
        Hidden
    }
}
