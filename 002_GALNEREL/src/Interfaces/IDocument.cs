/*
 * Defines a WCF contract for document records. It covers listing all documents or those of one
 * user, fetching by id, insert, update and delete, and bulk deletion. Unlike the other contracts
 * here, the write operations return void, so callers get no updated object back. Search and
 * SearchCount take the same DocumentFilter. A caller can get the matching rows from one and their
 * total from the other.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Veldetec.GALNEREL.Common.BusinessObjects;
using Veldetec.GALNEREL.Common.Exceptions;
namespace Veldetec.GALNEREL.Common.Interfaces
{
    [ServiceContract]
    public interface IDocument
    {
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        List<DocumentDetails> ListByUser(int UserID);

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        List<DocumentDetails> DocumentGetList();

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        DocumentDetails DocumentGetById(int DocumentId);

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        void DocumentUpdate(DocumentDetails d);

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        void DocumentInsert(DocumentDetails d);

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        void DocumentDelete(DocumentDetails d);

        /// <summary>
        /// Takes a list of documents, so one call can delete several of them.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        void DocumentDeleteList(List<DocumentDetails> ldd);

        /// <summary>
        /// Selects documents by a cutoff date rather than by id.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        void DocumentsDeleteOldDocuments(DateTime dateTo);

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        List<DocumentDetails> DocumentSearch(DocumentFilter df);

        /// <summary>
        /// Uses the same filter as DocumentSearch but returns only a count.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        int DocumentSearchCount(DocumentFilter df);
    }
}
