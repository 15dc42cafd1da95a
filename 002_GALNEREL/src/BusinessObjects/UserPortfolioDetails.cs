/*
 * Data-contract record of one user portfolio: its id and active flag, the user's financial data,
 * its IBAN list, two IBAN ids named analytical and default, and its shares.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    [DataContract(Namespace = "http://veldetec.bg/GALNEREL")]
    public class UserPortfolioDetails
    {
        [DataMember]
        public int UserPortfolioID { get; set; }
        [DataMember]
        public bool IsActive { get; set; }
        [DataMember]
        public UserFinancialDataDetails UserFinData { get; set; }
        /// <summary>
        /// No list is created here, so both lists stay null until set.
        /// </summary>
        [DataMember]
        public List<UserPortfolioIBANDetails> PortfolioIBANList { get; set; }
        [DataMember]
        public int AnalyticalIBANId { get; set; }
        [DataMember]
        public int DefaultIBANId { get; set; }
        [DataMember]
        public List<PortfolioDetails> Shares { get; set; }
    }
}
