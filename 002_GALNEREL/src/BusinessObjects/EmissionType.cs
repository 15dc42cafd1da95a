/*
 * Instrument categories; None is 0 and Shares through Rights take 1 to 5, matching EmissionTypes,
 * while Indices is 6 and has no counterpart there.
 */
using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    [DataContract]
    public enum EmissionType
    {
        [EnumMember]
        None,
        [EnumMember]
        Shares,
        [EnumMember]
        Bonds,
        [EnumMember]
        Bases,
        [EnumMember]
        Warrants,
        [EnumMember]
        Rights,
        [EnumMember]
        Indices
    }
}
