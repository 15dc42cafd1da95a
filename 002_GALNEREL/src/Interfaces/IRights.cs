using System;
using System.Collections.Generic;
using Veldetec.GALNEREL.Common.BusinessObjects;

namespace Veldetec.GALNEREL.Common.Interfaces
{
    /// <summary>
    /// Holds definitions for CRUD operations over the Rights table
    /// </summary>
    public interface IRights
    {
        /// <summary>
        /// Reads all rights. 
        /// </summary>
        /// <returns></returns>
        List<RightsDetails> RightsGetList();

        /// <summary>
        /// Reads a single right. 
        /// </summary>
        /// <param name="RightId">The right id.</param>
        /// <returns>RightsDetails object</returns>
        RightsDetails RightsGetById(Int32 RightId);

        /// <summary>
        /// Updates a Right. 
        /// </summary>
        /// <param name="d">RightsDetails object containing the updated right .</param>
        void RightsUpdate(RightsDetails d);

        /// <summary>
        /// Inserts new Right. 
        /// </summary>
        /// <param name="d">RightsDetails object containing the newly inserted right .</param>
        void RightsInsert(RightsDetails d);

        /// <summary>
        /// Deletes a single Right.
        /// </summary>
        /// <param name="RightID">The Right ID.</param>
        /// <param name="ModifiedBy">The modified by.</param>
        void RightsDelete(Int32 RightID, Int32 ModifiedBy);
    }
}
