/*
 * Whether a short or margin deposit moves in (Deposit, 1) or out (DrawOut, 2).
 */
using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    [DataContract]
    public enum ShortMarginDepositDirection
    {
        [EnumMember]
        None,
        [EnumMember]
        Deposit,
        [EnumMember]
        DrawOut
    }
}
