using System;
using System.Collections.Generic;
using System.ServiceModel;
using Veldetec.GALNEREL.Common.BusinessObjects;
using Veldetec.GALNEREL.Common.Exceptions;

namespace Veldetec.GALNEREL.Common.Interfaces
{
    /// <summary>
    /// Provides the methods to manipulate News data
    /// </summary>
    [ServiceContract]
    public interface INews
    {
        /// <summary>
        /// Inserts a new News. If the CreatedBy is not null stores the user in the Read news table.
        /// The inserted object is returned.
        /// </summary>
        /// <param name="nd">NewsDetails object containing the info needed</param>
        /// <returns>Returns a News object containing the new News </returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        NewsDetails NewsInsert(NewsDetails nd);

        /// <summary>
        /// Inserts a list. 
        /// The inserted list of objects is returned.
        /// </summary>
        /// <param name="nd">List of NewsDetails objects containing the info needed</param>
        /// <returns>The inserted list of news</returns>
        [OperationContract(Name = "SaveList")]
        [FaultContract(typeof(SessionExpirationException))]
        List<NewsDetails> NewsInsert(List<NewsDetails> nd);

        /// <summary>
        /// Updates an existing News. Similar to MarketEvents, updates only the PublishBy dates
        /// </summary>
        /// <param name="nd">NewsDetails object containing the info needed</param>
        /// <returns>Returns the updated News data</returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        NewsDetails NewsUpdate(NewsDetails nd);

        /// <summary>
        /// Exises only for the purpose of the outgoing conversions. We're getting a fired event and are trying
        /// to save an existing news. We have to avoid the validation of the Publish by date being less than the time of the save.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        NewsDetails NewsSaveByTime(NewsDetails nd);

        /// <summary>
        /// Deletes a News
        /// </summary>
        /// <param name="nd">News object containing the info needed</param>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        void NewsDelete(NewsDetails nd);

        /// <summary>
        /// Takes a list under its own method name. The list overload of NewsInsert needs Name
        /// "SaveList" because WCF rejects two operations named NewsInsert. Like every operation in
        /// this contract, it declares only SessionExpirationException as a fault.
        /// </summary>
        [FaultContract(typeof(SessionExpirationException))]
        [OperationContract]
        void NewsDeleteList(List<NewsDetails> lnd);

        /// <summary>
        /// Gets a News object according to its Id, in the default language
        /// </summary>
        /// <param name="newsID">The News Id</param>
        /// <returns>Returns a News object</returns>
        [FaultContract(typeof(SessionExpirationException))]
        [OperationContract]
        NewsDetails NewsSelectById(int newsID);

        /// <summary>
        /// Gets a News object according to its Id and Lang Code Id
        /// </summary>
        /// <param name="newsID">The News Id</param>
        /// <param name="langCodeID">The Lang Code Id</param>
        /// <returns>Returns a News objec</returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        NewsDetails NewsSelectByLangCodeId(int newsID, int langCodeID);

        /// <summary>
        /// Gets the News for a News Source
        /// </summary>
        /// <param name="newsSourceID">The News Source Id</param>
        /// <returns>Returns a list with the News for the given News Source</returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        List<NewsDetails> NewsSelectBySourceId(int newsSourceID);

        /// <summary>
        /// Gets the News for an Emission
        /// </summary>
        /// <param name="emissionID">The emission Id</param>
        /// <returns>Returns a list with the News for the given Emission</returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        List<NewsDetails> NewsSelectByEmissionId(int emissionID);

        /// <summary>
        /// Gets the News according to the given parameters
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        List<NewsDetails> NewsSelectPaged(
            int requestUserId,
            int emissionId,
            int newsSourceId,
            int newsClassId,
            int? branchId,
            DateTime? dateFrom,
            DateTime? dateTo,
            int newsPriority,
            bool newsUnread,
            int langCodeId,
            int pageNumber,
            int pageSize);

        /// <summary>
        /// Gets the unread news for a certain user
        /// </summary>
        /// <param name="userId">The user Id</param>
        /// <param name="langCodeId">Lang Code Id</param>
        /// <returns>Returns a list with the unread news</returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        List<NewsDetails> NewsSelectUnread(int userId, int langCodeId);

        /// <summary>
        /// Gets the unread mandatory news for a certain user
        /// </summary>
        /// <param name="userId">The user Id</param>
        /// <param name="langCodeId">Lang Code Id</param>
        /// <returns>Returns a list with the unread news</returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        List<NewsDetails> NewsSelectUnreadMandatory(int userId, int langCodeId);

        /// <summary>
        /// Marks a news as read by a given user
        /// </summary>
        /// <param name="rnhd">The ReadNewsHistory object</param>
        /// <returns>Returns the newly assigned object after the News is marked as read</returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        ReadNewsHistoryDetails NewsMarkAsRead(ReadNewsHistoryDetails rnhd);
    }
}
