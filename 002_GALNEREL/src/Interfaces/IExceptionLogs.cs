/*
 * Defines a contract for storing, reading and purging exception log entries by date, plus a WCF
 * service contract that exposes only the batch insert to remote clients.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;

using Veldetec.GALNEREL.Common.BusinessObjects;

namespace Veldetec.GALNEREL.Common.Interfaces
{
    public interface IExceptionLogs
    {
        void ExceptionLogsInsert(List<ExceptionLogDetails> exceptionsList);
        void ExceptionLogsInsert(ExceptionLogDetails eld);
        void ExceptionLogsDelete(DateTime startDate, DateTime endDate);
        List<ExceptionLogDetails> GetExceptionLogsByDate(DateTime date);
        List<ExceptionLogDetails> GetExceptionLogsByDate(DateTime startDate, DateTime endDate);
    }

    /// <summary>
    /// Exposes only the list overload, because WCF operations in one contract cannot share a name
    /// and the service also keeps reading and deleting logs from remote clients.
    /// </summary>
    [ServiceContract]
    public interface IExceptionLogsService
    {
        [OperationContract]
        [FaultContract(typeof(FaultException))]
        void ExceptionLogsInsert(List<ExceptionLogDetails> exceptionsList);
    }
}
