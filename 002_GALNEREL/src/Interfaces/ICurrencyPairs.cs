namespace Veldetec.GALNEREL.Common.Interfaces
{
    using Veldetec.GALNEREL.Common.BusinessObjects;

    /// <summary>
    /// interface containing methods Insert, Update, Delete
    /// </summary>
    public interface ICurrencyPairs
    {
        /// <summary>
        /// Method Insert Insert new value in the Database
        /// </summary>
        /// <param name="cpd">It contains the passed object of type <see cref="CurrencyPairDetails"/></param>
        /// <returns>type <see cref="CurrencyPairDetails"/></returns>
        CurrencyPairDetails CurrencyPairsInsert(CurrencyPairDetails cpd);

        /// <summary>
        /// Method Update Update old value in the Database
        /// </summary>
        /// <param name="cpd">It contains the passed object of type <see cref="CurrencyPairDetails"/></param>
        /// <returns>type <see cref="CurrencyPairDetails"/></returns>
        CurrencyPairDetails CurrencyPairsUpdate(CurrencyPairDetails cpd);

        /// <summary>
        /// Method Delete Delete value in the Database
        /// </summary>
        /// <param name="cpd">It contains the passed object of type <see cref="CurrencyPairDetails"/></param>
        void CurrencyPairsDelete(CurrencyPairDetails cpd);
    }
}
