/*
 * Defines a WCF contract for margin settings, which are keyed by EmissionID. Delete and GetById
 * take that emission id instead of a separate settings id, and Delete also takes a ModifiedBy
 * value. Lists are available whole or paged, and every operation declares
 * SessionExpirationException.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Veldetec.GALNEREL.Common.BusinessObjects;
using Veldetec.GALNEREL.Common.Exceptions;
namespace Veldetec.GALNEREL.Common.Interfaces
{
     [ServiceContract]
    public interface IEmissionMarginSettings
    {
         [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
         EmissionMarginSettingsDetails EmissionMarginSettingsInsert(EmissionMarginSettingsDetails d);

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
         EmissionMarginSettingsDetails EmissionMarginSettingsUpdate(EmissionMarginSettingsDetails d);

        /// <summary>
        /// Takes ids rather than the details object, unlike Insert and Update.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        void EmissionMarginSettingsDelete(int EmissionID, int ModifiedBy);

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        EmissionMarginSettingsDetails EmissionMarginSettingsGetById(int EmissionID);

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        List<EmissionMarginSettingsDetails> EmissionMarginSettingsGetList();

        /// <summary>
        /// Paged version of EmissionMarginSettingsGetList, using pageNumber and pageSize.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        List<EmissionMarginSettingsDetails> EmissionMarginSettingsSelectPaged(int pageNumber, int pageSize);
    }
}
