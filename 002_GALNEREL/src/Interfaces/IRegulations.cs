using System;
using System.Collections.Generic;
using Veldetec.GALNEREL.Common.BusinessObjects;
using System.ServiceModel;
using Veldetec.GALNEREL.Common.Exceptions;

namespace Veldetec.GALNEREL.Common.Interfaces
{
    /// <summary>
    /// Regulations contractual interface
    /// </summary>
    [ServiceContract]
    public interface IRegulations
    {
        /// <summary>
        /// Regulations the insert.
        /// </summary>
        /// <param name="rd">The RegulationDetails object</param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        RegulationDetails RegulationsInsert(RegulationDetails rd);
        
        /// <summary>
        /// Regulations the update.
        /// </summary>
        /// <param name="rd">The RegulationDetails object</param>
        /// <returns></returns>
        [FaultContract(typeof(SessionExpirationException))]
        [OperationContract]
        RegulationDetails RegulationsUpdate(RegulationDetails rd);

        /// <summary>
        /// Regulations the delete.
        /// </summary>
        /// <param name="rd">The RegulationDetails object</param>
        [FaultContract(typeof(SessionExpirationException))]
        [OperationContract]
        void RegulationsDelete(RegulationDetails rd);
        
        /// <summary>
        /// Regulations the delete list.
        /// </summary>
        /// <param name="lrd">List<typeparam name="lrd"/>object</param>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        void RegulationsDeleteList(List<RegulationDetails> lrd);
        
        /// <summary>
        /// Regulations the select by id.
        /// </summary>
        /// <param name="regulationId">The regulation id.</param>
        /// <returns></returns>
        [FaultContract(typeof(SessionExpirationException))]
        [OperationContract]
        RegulationDetails RegulationSelectById(int regulationId);

        /// <summary>
        /// Regulations the get list.
        /// </summary>
        /// <returns></returns>
        [FaultContract(typeof(SessionExpirationException))]
        [OperationContract]
        List<RegulationDetails> RegulationsGetList();

        /// <summary>
        /// Regulations the get list.
        /// </summary>
        /// <param name="regulationTypeId">The regulation type ID.</param>
        /// <returns></returns>
        [FaultContract(typeof(SessionExpirationException))]
        [OperationContract]
        List<RegulationDetails> RegulationsGetListByRegulationType(int regulationTypeId);

        /// <summary>
        /// Regulations the get list by user ID and regulation type id.
        /// </summary>
        /// <param name="regulationTypeId">The regulation type id.</param>
        /// <param name="userID">userid</param>
        /// <returns></returns>
        [FaultContract(typeof(SessionExpirationException))]
        [OperationContract]
        List<RegulationDetails> RegulationsGetListByRegulationTypeUserId(int regulationTypeId, int userID);

        /// <summary>
        /// This is the only operation here without a summary. Its status and type arrive as
        /// RegulationStatus and RegulationType values, unlike RegulationsSelectPaged, which takes
        /// plain int ids. Both types cross the wire, so they must stay serializable by the data
        /// contract serializer. dateFrom and dateTo are non-nullable, so every call sends both
        /// bounds. If a caller omits one, it goes over the wire as DateTime.MinValue, not as "no
        /// bound", unlike the optional dates of RegulationsSelectPaged. A session expiry reaches
        /// the client as FaultException&lt;SessionExpirationException&gt;.
        /// </summary>
        [FaultContract(typeof(SessionExpirationException))]
        [OperationContract]
        List<RegulationDetails> RegulationsSearch(Int32 userID, RegulationStatus regulationStatusID, RegulationType type, DateTime dateFrom, DateTime dateTo);

        /// <summary>
        /// Gets a page of regulations.
        /// </summary>
        /// <param name="requestUserId">The user request the regulations.</param>
        /// <param name="userId">Whose regulations are requested</param>
        /// <param name="regulationTypeId">The regulation type id.</param>
        /// <param name="regulationStatusId">The regulation status id.</param>
        /// <param name="dateFrom">The optional start date.</param>
        /// <param name="dateTo">The optional end date.</param>
        /// <param name="pageNumber">The page number.</param>
        /// <param name="pageSize">Size of the page.</param>
        /// <returns></returns>
        [FaultContract(typeof(SessionExpirationException))]
        [OperationContract]
        List<RegulationDetails> RegulationsSelectPaged(int requestUserId, int userId, int regulationTypeId, int regulationStatusId, DateTime? dateFrom, DateTime? dateTo, int pageNumber, int pageSize);
    }
}
