using System;
using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    /// <summary>
    /// Class, holding details for ShortMarginDailyInterest object
    /// </summary>
    [DataContract]
    public class ShortMarginDailyInterestDetails
    {
        /// <summary>
        /// ShortMarginDailyInterest ID
        /// </summary>
        [DataMember]
        public int ShortMarginDailyInterestId { get; set; }

        /// <summary>
        /// User ID
        /// </summary>
        [DataMember]
        public int UserId { get; set; }

        /// <summary>
        /// Date
        /// </summary>
        [DataMember]
        public DateTime Date { get; set; }

        /// <summary>
        /// ShortMarginDeposit type ID
        /// </summary>
        [DataMember]
        public ShortMarginDepositType DepositType { get; set; }

        /// <summary>
        /// Interest
        /// </summary>
        [DataMember]
        public decimal Interest { get; set; }

        /// <summary>
        /// Time stamp
        /// </summary>
        [DataMember]
        public long TheTimeStamp { get; set; }

        /// <summary>
        /// Last modificator's ID
        /// </summary>
        [DataMember]
        public int ModifiedBy { get; set; }
    }
}
