using System.Collections.Generic;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Veldetec.GALNEREL.Common.Interfaces;
using Veldetec.GALNEREL.Common.BusinessObjects;
using System.ServiceModel;
using Veldetec.GALNEREL.Common.Exceptions;

namespace Veldetec.GALNEREL.Common.Interfaces
{
    /// <summary>
    /// Обединява всички методи, свързани с файлове на потребителя.
    /// </summary>
    public interface IUserDocument
    {
        /// <summary>
        /// Извлича всигки файлове на потребителте от БД.
        /// </summary>
        /// <returns>Всичики файлове на потребителите от БД.</returns>
        List<UserDocumentDetails> UserDocumentGetList();

        /// <summary>
        /// Извлича файла на потребителя по неговия уникален номер(ID).
        /// </summary>
        /// <param name="UserDocId">Уникален номер на файла (ID).</param>
        /// <returns>Извлечения потребител файл.</returns>
        UserDocumentDetails UserDocumentGetById(int UserDocId);

        /// <summary>
        /// Обновява детайлите за дадения файл на потребителя.
        /// </summary>
        /// <param name="d">Детайли за файла.</param>
        void UserDocumentUpdate(UserDocumentDetails d);

        /// <summary>
        /// Добавя файл на потребителя в системата.
        /// </summary>
        /// <param name="d">Детайли за файла.</param>
        void UserDocumentInsert(UserDocumentDetails d);

        /// <summary>
        /// Изтрива файла на потребителя от системата.
        /// </summary>
        /// <param name="UserDocID">Уникален номер на файла (ID).</param>
        /// <param name="ModifiedBy">Уникален номер на потребителя, който поправя.</param>
        void UserDocumentDelete(int UserDocID, int ModifiedBy);
    }
}
