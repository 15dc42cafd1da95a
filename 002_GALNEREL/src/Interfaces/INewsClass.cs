using System.Collections.Generic;
using Veldetec.GALNEREL.Common.BusinessObjects;

namespace Veldetec.GALNEREL.Common.Interfaces
{
    /// <summary>
    /// Provides the methods to manipulate News classes data
    /// </summary>
    public interface INewsClass
    {
        /// <summary>
        /// Gets the full list of News classes
        /// </summary>
        /// <returns>Returns a News Class details list</returns>
        List<NewsClassDetails> NewsClassGetList();

        /// <summary>
        /// Gets a news class by a given class Id
        /// </summary>
        /// <param name="NewsClassId">The news class Id</param>
        /// <returns>Returns a news class object according to the given class Id</returns>
        NewsClassDetails NewsClassGetById(int NewsClassId);

        /// <summary>
        /// Updates a News class data
        /// </summary>
        /// <param name="d">News class object to update</param>
        void NewsClassUpdate(NewsClassDetails d);

        /// <summary>
        /// Inserts a new News class
        /// </summary>
        /// <param name="d">News class details object holding the insert info</param>
        void NewsClassInsert(NewsClassDetails d);

        /// <summary>
        /// Deletes a news class
        /// </summary>
        /// <param name="NewsClassID">The news class Id</param>
        /// <param name="ModifiedBy">The user who requested deletion</param>
        void NewsClassDelete(int NewsClassID, int ModifiedBy);
    }
}
