/*
 * Declares a plain interface with no WCF contract attributes for translation records; every method
 * takes a table name that selects which table it works on.
 */
using System.Collections.Generic;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Veldetec.GALNEREL.Common.BusinessObjects;

namespace Veldetec.GALNEREL.Common.Interfaces
{
    public interface ITranslation
    {
        TranslationDetails TranslationInsert(TranslationDetails td, string tableName);

        TranslationDetails TranslationUpdate(TranslationDetails td, string tableName);

        List<TranslationDetails> TranslationGetList(string tableName);

        TranslationDetails TranslationGetById(int primaryKey, string tableName);

        void TranslationDelete(TranslationDetails td, string tableName);
    } 
}
