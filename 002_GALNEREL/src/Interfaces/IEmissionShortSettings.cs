/*
 * Defines a WCF contract for short settings, keyed by emission id. Delete and GetById take that
 * id, and Delete also takes a modifiedBy value. The list is available whole or paged, and each
 * operation declares SessionExpirationException.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Veldetec.GALNEREL.Common.BusinessObjects;
using Veldetec.GALNEREL.Common.Exceptions;

namespace Veldetec.GALNEREL.Common.Interfaces
{
    [ServiceContract]
    public interface IEmissionShortSettings
    {
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        EmissionShortSettingsDetails EmissionShortSettingsInsert(EmissionShortSettingsDetails essd);

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        EmissionShortSettingsDetails EmissionShortSettingsUpdate(EmissionShortSettingsDetails essd);

        /// <summary>
        /// Deletes by emission id plus modifiedBy instead of by a details object.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        void EmissionShortSettingsDelete(int emissionID, int modifiedBy);

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        EmissionShortSettingsDetails EmissionShortSettingsGetById(int emissionID);

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        List<EmissionShortSettingsDetails> EmissionShortSettingsGetList();

        /// <summary>
        /// Paged version of EmissionShortSettingsGetList, using pageNumber and pageSize.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        List<EmissionShortSettingsDetails> EmissionShortSettingsSelectPaged(int pageNumber, int pageSize);
    }
}
