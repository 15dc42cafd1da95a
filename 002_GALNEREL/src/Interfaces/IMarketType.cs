using Veldetec.GALNEREL.Common.BusinessObjects;

namespace Veldetec.GALNEREL.Common.Interfaces
{
    /// <summary>
    /// Provides the methods to manipulate Market Types data
    /// </summary>
    public interface IMarketType
    {
        /// <summary>
        /// Inserts a new Market Type
        /// </summary>
        /// <param name="mtd">Market Type object containing the info needed</param>
        /// <returns>Returns a Market Type object containing the new Market Type </returns>
        MarketTypeDetails MarketTypeInsert(MarketTypeDetails mtd);

        /// <summary>
        /// Updates an existing Market Type
        /// </summary>
        /// <param name="mtd">Market Type object containing the info needed</param>
        /// <returns>Returns the updated Market Type data</returns>
        MarketTypeDetails MarketTypeUpdate(MarketTypeDetails mtd);

        /// <summary>
        /// Deletes a Market Type
        /// </summary>
        /// <param name="mtd">Market Type object containing the info needed</param>
        void MarketTypeDelete(MarketTypeDetails mtd);
    }
}
