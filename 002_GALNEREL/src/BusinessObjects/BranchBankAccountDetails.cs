using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    /// <summary>
    /// Represents details about a participant's bank account.
    /// </summary>
    [DataContract(Namespace = "http://veldetec.bg/KUM")]
    public class BranchBankAccountDetails
    {
        /// <summary>
        /// Identificator of branch bank account
        /// </summary>
        [DataMember]
        public int BranchBankAccountID { get; set; }
        /// <summary>
        /// Identificator for branch
        /// </summary>
        [DataMember]
        public int BranchID { get; set; }
        /// <summary>
        /// IBAN number of the bank account.
        /// </summary>
        [DataMember]
        public string IBANNumber { get; set; }
        /// <summary>
        /// BIC Code of the bank account
        /// </summary>
        [DataMember]
        public string BICCode { get; set; }
        /// <summary>
        /// Currency identificator for bank account
        /// </summary>
        [DataMember]
        public int CurrencyID { get; set; }
        /// <summary>
        /// IsDefault
        /// </summary>
        [DataMember]
        public bool IsDefault { get; set; }
        /// <summary>
        /// IsAnalytical
        /// </summary>
        [DataMember]
        public bool IsAnalytical { get; set; }
        /// <summary>
        /// Timestamp
        /// </summary>
        [DataMember]
        public long TheTimeStamp { get; set; }
        /// <summary>
        /// Modified by
        /// </summary>
        [DataMember]
        public int ModifiedBy { get; set; }
    }
}
