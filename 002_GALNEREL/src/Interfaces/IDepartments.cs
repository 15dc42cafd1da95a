/*
 * Defines a WCF contract for departments. It offers insert, update and delete, plus three ways to
 * read them: a DataSet, a typed list, and a list filtered by language code. Every operation
 * declares SessionExpirationException as its fault.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.Data;
using Veldetec.GALNEREL.Common.BusinessObjects;
using Veldetec.GALNEREL.Common.Exceptions;
namespace Veldetec.GALNEREL.Common.Interfaces
{
     [ServiceContract]
    public interface IDepartments
    {
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
         DepartmentDetails DepartmentsInsert(DepartmentDetails dd);

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        DepartmentDetails DepartmentsUpdate(DepartmentDetails dd);

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        void DepartmentsDelete(DepartmentDetails dd);

        /// <summary>
        /// Unlike DepartmentsGetList, this returns an untyped DataSet instead of DepartmentDetails
        /// objects.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        DataSet DepartmentsGetDataSet();

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        List<DepartmentDetails> DepartmentsGetList();

        /// <summary>
        /// Filters by a language code id, so it returns a list rather than a single department.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        List<DepartmentDetails> DepartmentsSelectByLangCode(int langCodeID);
    }
}
