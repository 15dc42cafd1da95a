using System.Collections.Generic;
using System.Linq;
using Veldetec.GALNEREL.Common.BusinessObjects;

namespace Veldetec.GALNEREL.Common.Interfaces
{
    /// <summary>
    /// Contains operations with Services table
    /// </summary>
    public interface IServices
    {
        /// <summary>
        /// Reads a Services Details
        /// </summary>
        /// <returns>ServicesDetails list with all services</returns>
        List<ServiceDetails> ServicesGetList();

        /// <summary>
        /// Reads the Services Details object from dB.
        /// </summary>
        /// <param name="ServicesId">The services id.</param>
        /// <returns>A ServicesDetails object</returns>
        ServiceDetails ServicesGetById(int ServicesId);

        /// <summary>
        /// Updates the Services Details object in database.
        /// </summary>
        ServiceDetails ServicesUpdate(ServiceDetails d);

        /// <summary>
        /// Insert a new Services Details object in database.
        /// </summary>
        ServiceDetails ServicesInsert(ServiceDetails d);

        /// <summary>
        /// Deletes the services.
        /// </summary>
        /// <param name="sd">The ServicesDetails object.</param>        
        void ServicesDelete(ServiceDetails sd);
    }
}
