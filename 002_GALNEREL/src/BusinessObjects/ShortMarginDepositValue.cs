/*
 * Serializable per-user deposit value for one ShortMarginDepositType, carrying both an initial and
 * a market valuation as decimals. ShortMarginProcessInfo embeds an instance as DepositMarketValue.
 */
using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    [DataContractAttribute(Namespace = "http://veldetec.bg/GALNEREL")]
    public class ShortMarginDepositValue
    {
        #region Private fields

        private int m_userId;
        private ShortMarginDepositType m_depositType;
        private decimal m_initialValue;
        private decimal m_marketValue;

        #endregion

        [DataMember]
        public int UserId
        {
            get { return m_userId; }
            set { m_userId = value; }
        }

        [DataMember]
        public ShortMarginDepositType DepositType
        {
            get { return m_depositType; }
            set { m_depositType = value; }
        }

        /// <summary>
        /// Decimal, so amounts keep exact base-ten precision, and unset values default to 0.
        /// </summary>
        [DataMember]
        public decimal InitialValue
        {
            get { return m_initialValue; }
            set { m_initialValue = value; }
        }

        /// <summary>
        /// Stored separately from InitialValue, and nothing here keeps the two consistent.
        /// </summary>
        [DataMember]
        public decimal MarketValue
        {
            get { return m_marketValue; }
            set { m_marketValue = value; }
        }
    }
}
