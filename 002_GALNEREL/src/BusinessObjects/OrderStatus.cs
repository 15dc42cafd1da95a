/*
 * Order states; None stays 0 while New starts at 7, so the remaining states run from 7 to 16.
 */
using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    [DataContract]
    public enum OrderStatus
    {
        [EnumMember]
        None,
        /// <summary>
        /// Later members count up from here, so ForExecution is 8, Accepted is 11, Executed is 15
        /// and Deleted is 16.
        /// </summary>
        [EnumMember]
        New=7,
        [EnumMember]
        ForExecution,
        [EnumMember]
        SentToBSE,
        [EnumMember]
        Problematic,
        [EnumMember]
        Accepted,
        [EnumMember]
        Rejected,
        [EnumMember]
        Killed,
        [EnumMember]
        Expired,
        [EnumMember]
        Executed,
        [EnumMember]
        Deleted
    }
}
