using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    /// <summary>
    /// MarketWatcher - every user has his unique market watcher, which holds all
    /// his requests, which he has placed.
    /// </summary>
   [DataContract]
    public class MarketWatcherDetails
    {
        /// <summary>
        /// MarketWatcherID - database interneal Id.
        /// </summary>
        [DataMember]
        public int MarketWatcherID { get; set; }

        /// <summary>
        /// UserID - the Id of the user, which owns the market watcher.
        /// </summary>
        [DataMember]
        public int UserID { get; set; }

        /// <summary>
        /// MarketWatcherName - string ID of the market watcher.
        /// </summary>
        [DataMember]
        public string MarketWatcherName { get; set; }

        /// <summary>
        /// TheTimeStamp - last modified date.
        /// </summary>
        [DataMember]
        public long TheTimeStamp { get; set; }

        /// <summary>
        /// ModifiedBy - userId of the user, that modified the entry.
        /// </summary>
        [DataMember]
        public int ModifiedBy { get; set; }

        /// <summary>
        /// IsMobile - switch, which is true if the market watcher is a mobile
        /// request market watcher.
        /// </summary>
        [DataMember]
        public bool IsMobile { get; set; }

        /// <summary>
        /// MarketWatchEmissions - all emissions, which the user has placed in his market watcher.
        /// </summary>
        [DataMember]
        public List<MarketWatcherEmissionDetails> MarketWatchEmissions { get; set; }
    }
}
