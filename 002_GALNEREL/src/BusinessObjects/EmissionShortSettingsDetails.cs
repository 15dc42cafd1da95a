using System.Runtime.Serialization;
namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    /// <summary>
    /// Every emission or index has relevant short-specific columns and data.
    /// </summary>
    /// <remarks>
    /// These columns combine all the necessary data to both the stock exchange and the short sells.
    /// </remarks>
    [DataContract(Namespace = "http://veldetec.bg/GALNEREL")]
    public class EmissionShortSettingsDetails
    {
        /// <summary>
        /// EmissionId - ID to the Emission Entry.
        /// </summary>
        [DataMember]
        public int EmissionId { get; set; }

        /// <summary>
        /// ShortBrokerageQty - amount of shorts on a broker level.
        /// </summary>
        /// <remarks>
        /// On a global shortsell, the sum of all the client shorts on a broker level.
        /// </remarks>
        [DataMember]
        public int ShortBrokerageQty { get; set; }

        /// <summary>
        /// ShortClientQty - amount of shorts on a client level. Deprecated
        /// </summary>
        [DataMember]
        public int ShortClientQty { get; set; }

        /// <summary>
        /// Is the emission active ?
        /// </summary>
        [DataMember]
        public bool IsActive { get; set; }

        /// <summary>
        /// PercentageMarketWeight - indicates the market percentage of an emission or
        /// index in its index/group.
        /// </summary>
        [DataMember]
        public decimal PercentageMarketWeight { get; set; }

        /// <summary>
        /// PercentageInitialWeight - indicates the start percentage of an emission or
        /// index in its index/group.
        /// </summary>
        [DataMember]
        public decimal PercentageInitialWeight { get; set; }

        /// <summary>
        /// TheTimeStamp - last modified date.
        /// </summary>
        [DataMember]
        public long TheTimeStamp { get; set; }

        /// <summary>
        /// ModifiedBy - userId of the last user to modify this entry.
        /// </summary>
        [DataMember]
        public int ModifiedBy { get; set; }

        /// <summary>
        /// Pages - Number of pages which a list has.
        /// </summary>
        [DataMember]
        public int Pages { get; set; }
    }
}
