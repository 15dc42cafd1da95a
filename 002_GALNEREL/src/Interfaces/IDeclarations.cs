/*
 * Defines a WCF contract for declaration records. Its operations are insert, update, delete, save,
 * and lookup by application and declaration type, optionally narrowed by a language code. Every
 * operation declares SessionExpirationException as a fault, so clients must handle an expired
 * session on any call.
 */
using System.ServiceModel;
using Veldetec.GALNEREL.Common.BusinessObjects;
using Veldetec.GALNEREL.Common.Exceptions;

namespace Veldetec.GALNEREL.Common.Interfaces
{
    [ServiceContract]
    public interface IDeclarations
    {
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        DeclarationDetails DeclarationsInsert(DeclarationDetails dd);

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        DeclarationDetails DeclarationsUpdate(DeclarationDetails dd);

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        void DeclarationsDelete(DeclarationDetails dd);

        /// <summary>
        /// Save is a separate operation from Insert and Update, and it returns the resulting
        /// DeclarationDetails.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        DeclarationDetails DeclarationsSave(DeclarationDetails dd);

        /// <summary>
        /// This is the same lookup as DeclarationsSelectByType, with an extra language key.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        DeclarationDetails DeclarationsSelectByLangCode(int applicationId, int declarationTypeId, int langCodeId);

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        DeclarationDetails DeclarationsSelectByType(int applicationId, int declarationTypeId);
    }
}
