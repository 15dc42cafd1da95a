using Veldetec.GALNEREL.Common.BusinessObjects;
using System.Collections.Generic;

namespace Veldetec.GALNEREL.Common.Interfaces
{
    /// <summary>
    /// Plain interface for emission types, with no ServiceContract attribute, so it is not exposed
    /// over WCF. Insert and Update return the details object, while Delete returns nothing. The
    /// list method takes no filter.
    /// </summary>
    public interface IEmissionType
    {
        /// <summary>
        /// Inserts new EmissionType object into the database
        /// </summary>
        /// <param name="etd">EmissionType details object</param>
        /// <returns>EmissionType details</returns>
        EmissionTypeDetails EmissionTypeInsert(EmissionTypeDetails etd);

        /// <summary>
        /// Updates EmissionType object
        /// </summary>
        /// <param name="etd">EmissionType details object</param>
        /// <returns>EmissionType details</returns>
        EmissionTypeDetails EmissionTypeUpdate(EmissionTypeDetails etd);

        /// <summary>
        /// Deletes EmissionType object
        /// </summary>
        /// <param name="etd">EmissionType details object</param>
        void EmissionTypeDelete(EmissionTypeDetails etd);

        /// <summary>
        /// Select EmissionType by Id
        /// </summary>
        /// <param name="EmissionTypeId">EmissionType id</param>
        /// <returns>EmissionType details</returns>
        EmissionTypeDetails EmissionTypeGetById(int EmissionTypeId);

        /// <summary>
        /// Gets EmissionType list
        /// </summary>
        /// <returns>EmissionType list</returns>
        List<EmissionTypeDetails> EmissionTypeGetList();



    }
}
