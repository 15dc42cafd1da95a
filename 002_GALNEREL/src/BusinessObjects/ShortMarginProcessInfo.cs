/*
 * Serializable bundle of a user id, that user's deposit value and the related notification
 * details. The attribute gives no Namespace, so the contract uses the default namespace derived
 * from the CLR namespace, unlike the other business objects.
 */
using System.Runtime.Serialization;
using Veldetec.GALNEREL.Common.BusinessObjects;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    [DataContractAttribute]
    public class ShortMarginProcessInfo
    {
        #region Private fields
        /// <summary>
        /// Independent of DepositMarketValue.UserId; nothing here keeps the two equal.
        /// </summary>
        private int m_userId;
        private ShortMarginDepositValue m_depositsValue;
        private ShortMarginNotificationDetails m_shortMarginNotificationDetails;
        #endregion

        #region Public properties

        [DataMember]
        public int UserId
        {
            get { return m_userId; }
            set { m_userId = value; }
        }

        /// <summary>
        /// Holds the whole ShortMarginDepositValue, including InitialValue, despite the property
        /// name. It is null until assigned.
        /// </summary>
        [DataMember]
        public ShortMarginDepositValue DepositMarketValue
        {
            get { return m_depositsValue; }
            set { m_depositsValue = value; }
        }

        [DataMember]
        public ShortMarginNotificationDetails ShortMarginNotification
        {
            get { return m_shortMarginNotificationDetails; }
            set { m_shortMarginNotificationDetails = value; }
        }
        #endregion
    }
}
