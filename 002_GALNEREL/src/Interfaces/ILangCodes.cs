using System.Collections.Generic;
using System.Data;
using Veldetec.GALNEREL.Common.BusinessObjects;

namespace Veldetec.GALNEREL.Common.Interfaces
{
    /// <summary>
    /// Provide methods to manipulate "Language code" data
    /// </summary>
    public interface ILangCodes
    {
        /// <summary>
        /// Inserts a new Language code
        /// </summary>
        /// <param name="ld">LangCode object containing the info needed</param>
        LangCodeDetails LangCodesInsert(LangCodeDetails ld);

        /// <summary>
        /// Updates a Language code
        /// </summary>
        /// <param name="ld">LangCode object containing the info needed</param>
        LangCodeDetails LangCodesUpdate(LangCodeDetails ld);

        /// <summary>
        /// Deletes a Language code
        /// </summary>
        /// <param name="ld">LangCode object containing the info needed</param>
        void LangCodesDelete(LangCodeDetails ld);

        /// <summary>
        /// Lists all Language codes
        /// </summary>
        /// <returns>Returns the list of all Language codes</returns>
        DataSet LangCodesList();

        /// <summary>
        /// Lists all Language codes
        /// </summary>
        /// <returns>Returns the list of all Language codes</returns>
        List<LangCodeDetails> LangCodesViewList();
    }
}
