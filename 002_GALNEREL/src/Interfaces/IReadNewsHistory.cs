using System;
using System.Collections.Generic;
using Veldetec.GALNEREL.Common.BusinessObjects;

namespace Veldetec.GALNEREL.Common.Interfaces
{
    /// <summary>
    /// Operations with ReadNewsHistory table
    /// </summary>
    public interface IReadNewsHistory
    {        
        /// <summary>
        /// Reads the news history insert.
        /// </summary>
        /// <param name="d">The ReadNewsHistoryDetails object</param>
        /// <returns></returns>
        ReadNewsHistoryDetails ReadNewsHistoryInsert(ReadNewsHistoryDetails d);
        
        /// <summary>
        /// Reads the news history update.
        /// </summary>
        /// <param name="d">The ReadNewsHistoryDetails object</param>
        /// <returns></returns>
        ReadNewsHistoryDetails ReadNewsHistoryUpdate(ReadNewsHistoryDetails d);

        /// <summary>
        /// Reads the news history delete.
        /// </summary>
        /// <param name="ReadNewsHistoryID">The read news history ID.</param>
        /// <param name="ModifiedBy">The ID of the user at the modification of the ReadNewsHistory</param>
        void ReadNewsHistoryDelete(Int32 ReadNewsHistoryID, Int32 ModifiedBy);
        
        /// <summary>
        /// Reads the news history get by id.
        /// </summary>
        /// <param name="ReadNewsHistoryId">The read news history id.</param>
        /// <returns></returns>
        ReadNewsHistoryDetails ReadNewsHistoryGetById(Int32 ReadNewsHistoryId);
        
        /// <summary>
        /// Reads the news history get list.
        /// </summary>
        /// <returns></returns>
        List<ReadNewsHistoryDetails> ReadNewsHistoryGetList();
    }
}
