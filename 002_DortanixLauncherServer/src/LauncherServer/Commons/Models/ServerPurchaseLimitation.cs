/*
 * Caps how many times one player may buy an offer per reset period: a stock of 3 is exhausted
 * after 3 purchases, and a stock of 0 from the start.
 */
using Dortanix.Shared.Commons.Entities.GlobalInventory;

namespace Dortanix.Commons.Entities.GlobalInventory
{
    public class ServerPurchaseLimitation
    {
        public DailyResetType ResetType { get; set; }
        public int StockAmountPerPlayer { get; set; }

        public bool IsOutOfStock(int purchasedInPeriod)
        {
            return StockAmountPerPlayer <= purchasedInPeriod;
        }


    }
}
