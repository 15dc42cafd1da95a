using System;
using Veldetec.GALNEREL.Common.BusinessObjects;
using System.Data;

namespace Veldetec.GALNEREL.Common.Interfaces
{
    /// <summary>
    /// Holder interface for the DAO layer
    /// </summary>
    public interface IRegulationStatus
    {
        /// <summary>
        /// Regulation the status insert.
        /// </summary>
        /// <param name="d">The RegulationStatusDetails object.</param>
        void RegulationStatusInsert(RegulationStatusDetails d);
        
        /// <summary>
        /// Regulation the status update.
        /// </summary>
        /// <param name="d">The RegulationStatusDetails object</param>
        void RegulationStatusUpdate(RegulationStatusDetails d);
        
        /// <summary>
        /// Regulation the status delete.
        /// </summary>
        /// <param name="RegulationStatusId">The id of the RegulationStatus.</param>
        /// <param name="ModifiedBy">The modified by.</param>
        void RegulationStatusDelete(Int32 RegulationStatusId, Int32 ModifiedBy);

        /// <summary>
        /// Regulation the status by id.
        /// </summary>
        /// <param name="regulationStatusId">The regulation status id.</param>
        /// <returns></returns>
        RegulationStatusDetails RegulationStatusById(int regulationStatusId);
        
        /// <summary>
        /// Gets the regulation status.
        /// </summary>
        /// <returns></returns>
        DataSet GetRegulationStatus();
    }
}
