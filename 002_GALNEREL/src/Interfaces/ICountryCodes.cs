namespace Veldetec.GALNEREL.Common.Interfaces
{
    using System.Collections.Generic;
    using Veldetec.GALNEREL.Common.BusinessObjects;

    /// <summary>
    /// interface CountryCodes contains methods Insert, Update, Delete
    /// </summary>
    public interface ICountryCodes
    {
        /// <summary>
        /// Method insert data in db
        /// </summary>
        /// <param name="cd">it hold object CountryCodesDetails</param>
        /// <returns>same object CountryCodesDetails</returns>
        CountryCodesDetails CountryCodesInsert(CountryCodesDetails cd);

        /// <summary>
        /// Method update a CountryCodes
        /// </summary>
        /// <param name="cd">it hold object CountryCodesDetails</param>
        /// <returns>same object CountryCodesDetails</returns>
        CountryCodesDetails CountryCodesUpdate(CountryCodesDetails cd);

        /// <summary>
        /// Method delete data
        /// </summary>
        /// <param name="cd">it hold object CountryCodesDetails</param>
        void CountryCodesDelete(CountryCodesDetails cd);

        /// <summary>
        /// the method get list with country
        /// </summary>
        /// <returns>List of country</returns>
        List<CountryCodesDetails> CountryCodeList();
    }
}
