/*
 * Where an order originated: XETRA is 1, COBOS is 2 and External is 3; None at 0 is the default.
 */
using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    [DataContract]
    public enum OrderOriginType
    {
        [EnumMember]
        None,
        [EnumMember]
        XETRA,
        [EnumMember]        
        COBOS,
        [EnumMember]
        External
    }
}
