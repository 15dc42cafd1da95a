using System;
using System.Linq;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    /// <summary>
    /// NewsSourceUserDetails concerns all users, which can determine a
    /// news source publicly.
    /// </summary>
    /// <remarks>
    /// In most cases, all users have the right to see a news source,
    /// so there is still no own entry in this class.
    /// </remarks>
    public class NewsSourcesUserDetails
    {
        /// <summary>
        /// NewsSourcesUserID - database internal, do not use.
        /// </summary>
        public int NewsSourcesUserID { get; set; }

        /// <summary>
        /// NewsSourceID - the news source/author this entry concerns.
        /// </summary>
        public int NewsSourceID { get; set; }

        /// <summary>
        /// UserId - id of the user.
        /// </summary>
        public int UserId { get; set; }

        /// <summary>
        /// ValidFrom - date, from which the grant applies.
        /// </summary>
        public DateTime ValidFrom { get; set; }

        /// <summary>
        /// ValidTo - date, to which the grant applies.
        /// </summary>
        public DateTime ValidTo { get; set; }

        /// <summary>
        /// TheTimeStamp - last modified date.
        /// </summary>
        public long TheTimeStamp { get; set; }

        /// <summary>
        /// ModifiedBy - userId of the user, that modified the entry.
        /// </summary>
        public int ModifiedBy { get; set; }
    }
}
