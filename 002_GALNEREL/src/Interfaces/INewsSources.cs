using System.Collections.Generic;
using System.Data;
using System.ServiceModel;
using Veldetec.GALNEREL.Common.BusinessObjects;
using Veldetec.GALNEREL.Common.Exceptions;

namespace Veldetec.GALNEREL.Common.Interfaces
{
    /// <summary>
    /// Provides the methods to manipulate News Sources data
    /// </summary>
    [ServiceContract]
    public interface INewsSources
    {
        /// <summary>
        /// Inserts a new News source. Returns the inserted object
        /// </summary>
        /// <param name="nd">news source object containing the info to insert</param>
        /// <returns>The inserted news source item</returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        NewsSourceDetails NewsSourcesInsert(NewsSourceDetails nd);

        /// <summary>
        /// Updates an existing News source data
        /// </summary>
        /// <param name="nd">news source object containing the info to update</param>
        /// <returns>Returns the updated news source</returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        NewsSourceDetails NewsSourcesUpdate(NewsSourceDetails nd);

        /// <summary>
        /// Deletes a System source data
        /// </summary>
        /// <param name="nd">News source object containing the info to delete</param>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        void NewsSourcesDelete(NewsSourceDetails nd);

        /// <summary>
        /// Gets the full list of the existing news sources
        /// </summary>
        /// <returns>Returns the full list of news sources</returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        List<NewsSourceDetails> NewsSourcesGetList();

        /// <summary>
        /// Gets a full list of the existing news sources
        /// </summary>
        /// <returns>Returns the full list of news sources</returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        DataSet NewsSourcesGetDataSet();
    }

    /// <summary>
    /// This interface carries no ServiceContract, so unlike INewsSources its methods are not
    /// exposed as service operations. The methods declare no fault contracts either.
    /// </summary>
    public interface INewsSourcesUsers
    {
        /// <summary>
        /// Inserts a new News source user mapping
        /// </summary>
        /// <param name="nsud">NewsSourceUserDetails object containing the info needed</param>
        /// <returns>Returns a NewsSourceUserDetails object containing the new mapping </returns>
        NewsSourcesUserDetails NewsSourcesUsersInsert(NewsSourcesUserDetails nsud);

        /// <summary>
        /// Updates an existing News source user
        /// </summary>
        /// <param name="nsud">NewsSourceUserDetails object containing the info needed</param>
        /// <returns>Returns the updated News source user data</returns>
        NewsSourcesUserDetails NewsSourcesUsersUpdate(NewsSourcesUserDetails nsud);

        /// <summary>
        /// Deletes a News source user
        /// </summary>
        /// <param name="nsud">NewsSourceUserDetails object containing the info needed</param>
        void NewsSourcesUsersDelete(NewsSourcesUserDetails nsud);
    }
}
