/*
 * Roles an exchange account can hold, numbered implicitly from None at 0 to LiquidityManager at 7;
 * reordering members changes their numeric values.
 */
using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    [DataContract]
    public enum ExchangeAccountType
    {
        [EnumMember]
        None,
        [EnumMember]
        Agent,
        [EnumMember]
        BESTExecutor,
        [EnumMember]
        Issuer,
        [EnumMember]
        LiquidityProvider,
        [EnumMember]
        Betreuer,
        [EnumMember]
        Proprietary,
        [EnumMember]
        LiquidityManager
    }
}
