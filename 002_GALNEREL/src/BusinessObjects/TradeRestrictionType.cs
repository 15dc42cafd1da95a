/*
 * Two-letter trade restriction codes, numbered implicitly from OA at 1 to OO at 12, with None at
 * 0; the member names are what the data contract carries, so they must match what peers expect.
 */
using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    [DataContract]
    public enum TradeRestrictionType
    {
        [EnumMember]
        None,
        [EnumMember]
        OA,
        [EnumMember]
        AU,
        [EnumMember]
        CA,
        [EnumMember]
        EA,
        [EnumMember]
        MT,
        [EnumMember]
        MA,
        [EnumMember]
        CC,
        [EnumMember]
        SU,
        [EnumMember]
        PD,
        [EnumMember]
        SA,
        [EnumMember]
        SP,
        [EnumMember]
        OO
    }
}
