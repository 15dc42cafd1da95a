namespace Veldetec.GALNEREL.Common.Interfaces
{
    using System.Data;
    using System.Collections.Generic;
    using Veldetec.GALNEREL.Common.BusinessObjects;

    /// <summary>
    /// interface containing declared broker methods
    /// </summary>
    public interface IBroker
    {
        /// <summary>
        /// It performs a data insert in the database.
        /// </summary>
        /// <param name="bd">
        /// Object containing data that to be inserted to the BrokerDetails table.
        /// </param>
        /// <returns>
        /// The result of the insert.
        /// </returns>
        IResultHolder BrokerInsert(BrokerDetails bd);

        /// <summary>
        /// It saves the passed object to the database.
        /// </summary>
        /// <param name="bd">
        /// Object that contains data to be saved.
        /// </param>
        /// <returns>
        /// BrokerDetails object.
        /// </returns>
        BrokerDetails BrokerSave(BrokerDetails bd);

        /// <summary>
        /// Updates broker details.
        /// </summary>
        /// <param name="bd">
        /// BrokerDetails contains broker details.
        /// </param>
        /// <returns>
        /// New broker details.
        /// </returns>
        BrokerDetails BrokerUpdate(BrokerDetails bd);

        /// <summary>
        /// Deletes broker.
        /// </summary>
        /// <param name="bd">
        /// Object containing data, that identifies the desired broker.
        /// </param>
        void BrokerDelete(BrokerDetails bd);

        /// <summary>
        /// It returns all data found in the BrokerDetails table.
        /// </summary>
        /// <returns>
        /// Dataset data that contains brokers.
        /// </returns>
        DataSet BrokerGetDataSet();

        /// <summary>
        /// the method gets list with brokers
        /// </summary>
        /// <returns>List<BrokerDetails>.</returns>
        List<BrokerDetails> BrokerGetList();
    }
}
