using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.ServiceModel;
using Veldetec.GALNEREL.Common.Interfaces;
using Veldetec.GALNEREL.Common.BusinessObjects;
using Veldetec.GALNEREL.Common.Exceptions;

namespace Veldetec.GALNEREL.Common.Interfaces
{
    /// <summary>
    /// Обединява всички методи, свързани с дневния лихвен дял на токъв маржин.
    /// </summary>
    public interface IShortMarginDailyInterest
    {
        /// <summary>
        /// Извиква ф-я, която вмъква или обновява информацията в БД относно дневен лихвен дял.
        /// </summary>
        /// <param name="smdid"></param>
        /// <returns></returns>
        ShortMarginDailyInterestDetails ShortMarginDailyInterestSave(ShortMarginDailyInterestDetails smdid);
    }
}
