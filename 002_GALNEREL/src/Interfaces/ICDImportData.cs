namespace Veldetec.GALNEREL.Common.Interfaces
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using Veldetec.GALNEREL.Common.BusinessObjects;

    /// <summary>
    /// interface for klirino svedenie data
    /// </summary>
    public interface ICDImportData
    {
        /// <summary>
        /// insert new klirino svedenie
        /// </summary>
        /// <param name="id">data for klirino svedenie</param>
        /// <returns>CDImportDetails object.</returns>
        CDImportDetails CDImportInsert(CDImportDetails id);

        /// <summary>
        /// update data for klirino svedenie by id
        /// </summary>
        /// <param name="id">data for klirino svedenie</param>
        /// <returns>CDImportDetails object.</returns>
        CDImportDetails CDImportUpdate(CDImportDetails id);

        /// <summary>
        /// delete data for klirino svedenie by id
        /// </summary>
        /// <param name="id">data for klirino svedenie</param>
        void CDImportDelete(CDImportDetails id);

        /// <summary>
        /// select all data from klirino svedenie
        /// </summary>
        /// <returns>List object of CDImportDetails object.</returns>
        List<CDImportDetails> CDImportGetList();

        /// <summary>
        /// select data for klirino svedenie by id
        /// </summary>
        /// <returns>CDImportDetails object.</returns>
        CDImportDetails CDImportGetById(int ImportId);

        /// <summary>
        /// select data for klirino svedenie by date
        /// </summary>
        /// <returns>CDImportDetails object.</returns>
        CDImportDetails CDImportGetByDate(DateTime ImportDate);

        /// <summary>
        /// trnsfers all imported data for the selected report from the temporary tabel to the production table
        /// </summary>
        void CDImportInsertData(int ImportId, string SettledDealsTablename, Currency systemCurrency);

        /// <summary>
        /// creates 2 datatables and fills it in data based on the provided parameters
        /// data blocks are passed to the data tables in the reverse order in which they arrived from the DAL method
        /// </summary>
        void CreateImportDataTables(DataTable DataTableSchema1, DataTable DataTableSchema2);

        /// <summary>
        /// This is the in-process counterpart of the service operation of the same name, so no
        /// serializer or message size limits apply here. The service versions of CDImportInsertData
        /// and ClosedTrades have no systemCurrency parameter. The service side must therefore
        /// supply that currency itself before calling this layer.
        /// </summary>
        void CDFillImportDataInTable(object[][] ImportDataArr, string TableName);

        /// <summary>
        /// inserts new ImportReport into db based on ImportReportDetails object
        /// </summary>
        /// <param name="rd">data the ImportReport that is to be updated</param>
        /// <returns>new ImportReport containing all the data that was supplied + db generated ids</returns>
        CDImportReportDetails CDImportReportUpdate(CDImportReportDetails rd);

        /// <summary>
        /// gets an ImportReport from db with a supplied id
        /// </summary>
        /// <param name="ImportReportId">ImportReportId of the ImportReport</param>
        /// <returns>ImportReportDetails object containing all data from the db</returns>
        CDImportReportDetails CDImportReportGetById(int ImportReportId);

        /// <summary>
        /// gets an ImportReport from db with a supplied ImportId
        /// </summary>
        /// <param name="ImportId">ImportId of the ImportReport</param>
        /// <returns>Dataset object containing all data from the db</returns>
        DataSet CDImportReportGetReportByImportId(int ImportId);
        
        /// <summary>
        /// inserts new ClosedTransactions into db based on ClosedTransactionsDetails object
        /// </summary>
        /// <param name="items">data the TradesClosed that is to be inserted</param>
        /// <param name="systemCurrency">the system currency</param>
        void ClosedTrades(List<ClosedTradesDetails> items, Currency systemCurrency);
    }
}
