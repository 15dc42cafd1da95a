namespace Veldetec.GALNEREL.Common.Interfaces
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.ServiceModel;
    using Veldetec.GALNEREL.Common.BusinessObjects;
    using Veldetec.GALNEREL.Common.Exceptions;

    /// <summary>
    /// interface for klirino svedenie
    /// </summary>
    [ServiceContract]
    public interface ICDImport
    {
        /// <summary>
        /// insert new klirino svedenie
        /// </summary>
        /// <param name="id">data for klirino svedenie</param>
        /// <returns>CDImportDetails object.</returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        CDImportDetails CDImportInsert(CDImportDetails id);

        /// <summary>
        /// update data for klirino svedenie by id
        /// </summary>
        /// <param name="id">data for klirino svedenie</param>
        /// <returns>CDImportDetails object.</returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        CDImportDetails CDImportUpdate(CDImportDetails id);

        /// <summary>
        /// delete data for klirino svedenie by id
        /// </summary>
        /// <param name="id">data for klirino svedenie</param>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        void CDImportDelete(CDImportDetails id);

        /// <summary>
        /// select all data from klirino svedenie
        /// </summary>
        /// <returns>List object of CDImportDetails object.</returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        List<CDImportDetails> CDImportGetList();

        /// <summary>
        /// select data for klirino svedenie by id
        /// </summary>
        /// <returns>CDImportDetails object.</returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        CDImportDetails CDImportGetById(int ImportId);

        /// <summary>
        /// select data for klirino svedenie by date
        /// </summary>
        /// <returns>CDImportDetails object.</returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        CDImportDetails CDImportGetByDate(DateTime ImportDate);

        /// <summary>
        /// trnsfers all imported data for the selected report from the temporary tabel to the production table
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        void CDImportInsertData(int ImportId, string SettledDealsTablename);

        /// <summary>
        /// creates 2 datatables and fills it in data based on the provided parameters
        /// data blocks are passed to the data tables in the reverse order in which they arrived from the DAL method
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        void CreateImportDataTables(DataTable DataTableSchema1, DataTable DataTableSchema2);

        /// <summary>
        /// Each inner array of the jagged array may have its own length, so this signature puts no
        /// fixed column count on the rows. As a service operation, the whole array goes in one
        /// message, so it must fit within the binding's message size quota. The
        /// DataContractSerializer must also be able to resolve the runtime type of every object
        /// element. Only SessionExpirationException is a declared fault here. Any other server
        /// exception reaches the client as a generic fault with no typed detail.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        void CDFillImportDataInTable(object[][] ImportDataArr, string TableName);

        /// <summary>
        /// inserts new ImportReport into db based on ImportReportDetails object
        /// </summary>
        /// <param name="rd">data the ImportReport that is to be updated</param>
        /// <returns>new ImportReport containing all the data that was supplied + db generated ids</returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        CDImportReportDetails CDImportReportUpdate(CDImportReportDetails rd);

        /// <summary>
        /// gets an ImportReport from db with a supplied id
        /// </summary>
        /// <param name="ImportReportId">ImportReportId of the ImportReport</param>
        /// <returns>ImportReportDetails object containing all data from the db</returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        CDImportReportDetails CDImportReportGetById(int ImportReportId);

        /// <summary>
        /// gets an ImportReport from db with a supplied ImportId
        /// </summary>
        /// <param name="ImportId">ImportId of the ImportReport</param>
        /// <returns>Dataset object containing all data from the db</returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        DataSet CDImportReportGetReportByImportId(int ImportId);

        /// <summary>
        /// inserts new ClosedTransactions into db based on ClosedTransactionsDetails object
        /// </summary>
        /// <param name="items">data the TradesClosed that is to be inserted</param>
        [OperationContract]
        void ClosedTrades(List<ClosedTradesDetails> items);
    }
}
