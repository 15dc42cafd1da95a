using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Veldetec.GALNEREL.Common.BusinessObjects;
using System.ServiceModel;
using Veldetec.GALNEREL.Common.Exceptions;

namespace Veldetec.GALNEREL.Common.Interfaces
{
    /// <summary>
    /// Обединява всички методи, свързани с детайлите на потребителя.
    /// </summary>
    [ServiceContract]
    public interface IUserDetails
    {
        /// <summary>
        /// Добавя нов потребител в системата.
        /// </summary>
        /// <param name="umd">Детайли за потребителя.</param>
        /// <returns>Детайли на добавения потребител.</returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        UserMetaDetails UserMetaInsert(UserMetaDetails umd);

        /// <summary>
        /// Обновява детайлите за дадения потребител.
        /// </summary>
        /// <param name="umd">Детайли за потребителя.</param>
        /// <returns>Детайли за обновения потребител.</returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        UserMetaDetails UserMetaUpdate(UserMetaDetails umd);

        /// <summary>
        /// Изтрива потребител от системата.
        /// </summary>
        /// <param name="umd">Детайли за потребителя.</param>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        void UserMetaDelete(UserMetaDetails umd);

        /// <summary>
        /// Извлича потребител по неговия уникален номер.
        /// </summary>
        /// <param name="userId">Уникален номер на потребителя.</param>
        /// <returns>Детайли за потребителя.</returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        UserMetaDetails UserMetaSelectById(int userId);
    }
}
