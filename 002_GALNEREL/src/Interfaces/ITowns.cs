/*
 * Declares a WCF service contract for town records: read all or one by id, insert, update and
 * delete, plus a one-way system status change and a status query.
 */
using System.Collections.Generic;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Veldetec.GALNEREL.Common.Interfaces;
using Veldetec.GALNEREL.Common.BusinessObjects;
using System.ServiceModel;
using Veldetec.GALNEREL.Common.Exceptions;

namespace Veldetec.GALNEREL.Common.Interfaces
{
    /// <summary>
    /// Обединяава всички методи, свързани с Town-и.
    /// </summary>
    [ServiceContract]
    public interface ITowns
    {
        /// <summary>
        /// Every operation here except ChangeSystemStatus declares SessionExpirationException as a
        /// typed fault that clients can catch.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        List<TownDetails> TownsGetList();

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        TownDetails TownsGetById(int TownId);

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        TownDetails TownsUpdate(TownDetails td);

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        TownDetails TownsInsert(TownDetails td);

        /// <summary>
        /// Takes a second TownDetails besides the one being deleted, and passes both in a single
        /// call.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        void TownsDelete(TownDetails td, TownDetails successorTd);

        /// <summary>
        /// One-way, so the caller gets no reply; WCF does not allow fault contracts here, so errors
        /// never reach the client.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void ChangeSystemStatus(SystemStatus status);

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        SystemStatus GetSystemStatus();
    } 
}
