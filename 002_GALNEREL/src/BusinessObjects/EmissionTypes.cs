/*
 * Instrument categories without None or Indices, numbered from 1, so default(EmissionTypes) is 0
 * and names no member.
 */
using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    [DataContract]
    public enum EmissionTypes
    {
        [EnumMember]
        Shares=1,
        [EnumMember]
        Bonds=2,
        [EnumMember]
        Bases=3,
        [EnumMember]
        Warrants=4,
        [EnumMember]
        Rights=5
    }
}
