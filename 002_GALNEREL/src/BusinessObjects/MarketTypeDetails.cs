using System;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    /// <summary>
    /// MarketType concerns an overinstance of a stock exchange group with the same indicies.
    /// </summary>
    /// <remarks>
    /// A market type belongs to a stock exchange, and holds several indicies. The data concerning
    /// the type is important for statistical diagramms and historical data.
    /// </remarks>
    public class MarketTypeDetails
    {
        /// <summary>
        /// MarketTypeID - DB internal. Not used.
        /// </summary>
        public int MarketTypeID { get; set; }

        /// <summary>
        /// MarketTypeName - the String ID of the market type.
        /// </summary>
        public string MarketTypeName { get; set; }

        /// <summary>
        /// MarketTypeDescription - a description of the actual market type.
        /// </summary>
        public string MarketTypeDescription { get; set; }

        /// <summary>
        /// TheTimeStamp - last modified date.
        /// </summary>
        public long TheTimeStamp { get; set; }

        /// <summary>
        /// ModifiedBy - user, that modified the entry.
        /// </summary>
        public int ModifiedBy { get; set; }

    }
}
