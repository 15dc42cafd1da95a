using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.ServiceModel;
using Veldetec.GALNEREL.Common.Interfaces;
using Veldetec.GALNEREL.Common.BusinessObjects;
using Veldetec.GALNEREL.Common.Exceptions;

namespace Veldetec.GALNEREL.Common.Interfaces
{
    /// <summary>
    /// Обединява всички методи, свързани с историята на токъв маржин депозити.
    /// </summary>
    [ServiceContract]
    public interface IShortMarginDepositHistory
    {
        /// <summary>
        /// Извиква ф-я, която вмъква история на токъв марж депозит в БД.
        /// </summary>
        /// <param name="smdhd"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        ShortMarginDepositHistoryDetails ShortMarginDepositHistoryInsert(ShortMarginDepositHistoryDetails smdhd);

        /// <summary>
        /// Извиква ф-я, която обновява история на токъв марж депозит в БД.
        /// </summary>
        /// <param name="smdhd"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        ShortMarginDepositHistoryDetails ShortMarginDepositHistoryUpdate(ShortMarginDepositHistoryDetails smdhd);

        /// <summary>
        /// Извиква ф-я, която изтрива история на токъв марж депозит в БД.
        /// </summary>
        /// <param name="id"></param>
        /// <param name="modifiedBy"></param>
        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        void ShortMarginDepositHistoryDelete(int id, int modifiedBy);
    }
}
