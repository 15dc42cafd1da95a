/*
 * Describes one portfolio type as a data contract: identifier, name, code, description, currency,
 * minimum money amount, timestamp and modifying user. All of these are plain field-backed
 * properties.
 */
using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    /// <summary>
    /// The contract namespace matches CustodianDetails and WorkGroupDetails and differs from the
    /// one used by the order classes, so serialized names are resolved separately in each
    /// namespace.
    /// </summary>
    [DataContract(Namespace = "http://veldetec.bg/KUM")]
    public class PortfolioTypeDetails
    {
        private int portfolioTypeID;

        [DataMember]
        public int PortfolioTypeID
        {
            get { return portfolioTypeID; }
            set { portfolioTypeID = value; }
        }
        private string portfolioTypeName;

        [DataMember]
        public string PortfolioTypeName
        {
            get { return portfolioTypeName; }
            set { portfolioTypeName = value; }
        }
        private string portfolioTypeCode;

        [DataMember]
        public string PortfolioTypeCode
        {
            get { return portfolioTypeCode; }
            set { portfolioTypeCode = value; }
        }
        private string portfolioDescription;

        [DataMember]
        public string PortfolioDescription
        {
            get { return portfolioDescription; }
            set { portfolioDescription = value; }
        }
        /// <summary>
        /// Only the integer currency ID is held here; no currency object is loaded and no lookup is
        /// done.
        /// </summary>
        private int currencyID;

        [DataMember]
        public int CurrencyID
        {
            get { return currencyID; }
            set { currencyID = value; }
        }

        /// <summary>
        /// This decimal has no bound check, so zero or negative minimums are accepted as given.
        /// </summary>
        private decimal minAmountMoney;

        [DataMember]
        public decimal MinAmountMoney
        {
            get { return minAmountMoney; }
            set { minAmountMoney = value; }
        }
        private long theTimeStamp;

        [DataMember]
        public long TheTimeStamp
        {
            get { return theTimeStamp; }
            set { theTimeStamp = value; }
        }
        private int modifiedBy;

        [DataMember]
        public int ModifiedBy
        {
            get { return modifiedBy; }
            set { modifiedBy = value; }
        }
    }
}
