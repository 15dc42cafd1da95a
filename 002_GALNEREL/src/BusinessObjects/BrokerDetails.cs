/*
 * Serializable record for one broker: its ids, an optional user link, a BSE number, name parts, a
 * concurrency timestamp and the last modifier. Every field except BrokerFullName is a DataMember.
 * BrokerFullName has no DataMember, so it is not serialized and is rebuilt from the name parts
 * each time it is read.
 */
using System;
using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    [DataContractAttribute(Namespace = "http://veldetec.bg/GALNEREL")]
    public class BrokerDetails
    {
        #region Private fields
        private int m_brokerID;
        private int m_stockBrokerID;
        /// <summary>
        /// Nullable, unlike the other ids, so callers must check HasValue before using it.
        /// </summary>
        private int? m_userID;
        private int m_brokerBseNumber;
        private string m_brokerFirstName;
        private string m_brokerMiddleName;
        private string m_brokerLastName;
        private long m_theTimeStamp;
        private int m_modifiedBy;
        #endregion

        #region Public properties

        [DataMember]
        public int BrokerID
        {
            get { return m_brokerID; }
            set { m_brokerID = value; }
        }

        [DataMember]
        public int StockBrokerID
        {
            get { return m_stockBrokerID; }
            set { m_stockBrokerID = value; }
        }

        [DataMember]
        public int? UserID
        {
            get { return m_userID; }
            set { m_userID = value; }
        }

        [DataMember]
        public int BrokerBseNumber
        {
            get { return m_brokerBseNumber; }
            set { m_brokerBseNumber = value; }
        }

        [DataMember]
        public string BrokerFirstName
        {
            get { return m_brokerFirstName; }
            set { m_brokerFirstName = value; }
        }

        [DataMember]
        public string BrokerMiddleName
        {
            get { return m_brokerMiddleName; }
            set { m_brokerMiddleName = value; }
        }

        [DataMember]
        public string BrokerLastName
        {
            get { return m_brokerLastName; }
            set { m_brokerLastName = value; }
        }

        [DataMember]
        public long TheTimeStamp
        {
            get { return m_theTimeStamp; }
            set { m_theTimeStamp = value; }
        }

        [DataMember]
        public int ModifiedBy
        {
            get { return m_modifiedBy; }
            set { m_modifiedBy = value; }
        }

        /// <summary>
        /// Display name, computed on every read. For first "X" and last "Y" it gives "X Y". With
        /// only a first name it gives "X " with a trailing space. With only a last name it gives
        /// "Y". With neither it falls back to the BSE number, for example 1234 gives "1234".
        /// </summary>
        public string BrokerFullName
        {
            get
            {
                string name = string.Empty;

                if (this.BrokerFirstName != null
                    && !this.BrokerFirstName.Equals(string.Empty))
                {
                    // Only the first name is trimmed, and a space is always appended. A
                    // whitespace-only first name therefore yields " ", which is not empty, so the
                    // BSE fallback below is skipped.
                    name = this.BrokerFirstName.Trim() + " ";
                }

                if (this.BrokerLastName != null
                    && !this.BrokerLastName.Equals(string.Empty))
                {
                    // The last name is appended untrimmed, so any leading or trailing spaces it
                    // has stay in the result.
                    name += this.BrokerLastName;
                }

                // Reached only when both name parts are null or exactly empty, so the result is
                // never empty.
                if(name.Equals(string.Empty))
                    name = BrokerBseNumber.ToString();

                return name;
            }
        }

        #endregion
    }
}
