/*
 * Execution restrictions an order can carry, numbered from None at 0 to TPP at 8; IOC is 1, FOK is
 * 2 and STOP is 3.
 */
using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    [DataContract]
    public enum OrderExecutionRestriction
    {
        [EnumMember]
        None,
        [EnumMember]
        IOC,//Immediate Or Cancel
        [EnumMember]
        FOK,//Fill or Kill
        [EnumMember]
        STOP,
        [EnumMember]
        TRG,
        [EnumMember]
        BOC,
        [EnumMember]
        SMO,
        [EnumMember]
        TOP,
        [EnumMember]
        TPP
    }
}
