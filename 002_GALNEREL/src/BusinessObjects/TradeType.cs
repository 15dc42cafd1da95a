/*
 * Trade sides and variants, from BUY at 1 to COVERBUY at 6; the margin and short variants are
 * separate members, not combinable flags.
 */
using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    [DataContract]
    public enum TradeType
    {
        [EnumMember]
        None,
        [EnumMember]
        BUY,
        [EnumMember]
        SELL,
        [EnumMember]
        BUYMARGIN,
        [EnumMember]
        SELLSHORT,
        [EnumMember]
        SELLMARGIN,
        [EnumMember]
        COVERBUY
    }
}
