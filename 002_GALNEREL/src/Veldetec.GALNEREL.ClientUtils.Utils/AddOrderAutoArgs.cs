/*
 * Carries an automatic add-order mode and an OrderBestBidAsk value, with a check on the mode.
 */
using Veldetec.GALNEREL.Common.BusinessObjects;

namespace Veldetec.GALNEREL.ClientUtils.Utils
{
    public class AddOrderAutoArgs
    {
        public AddOrderAutoType AddOrderAutoType { get; set; }
        public OrderBestBidAsk OrderBestBidAsk { get; set; }
        public bool IsAddOrderType
        {
             get
            {
                // True only for AddOrderAgainst or AddOrderUsing; every other mode gives false.
                return AddOrderAutoType == AddOrderAutoType.AddOrderAgainst || AddOrderAutoType == AddOrderAutoType.AddOrderUsing;
            }
        }
    }
}
