/*
 * Models shop offers with prices in two currencies, an optional per-player stock limit and an
 * optional window measured from server start in days or in weekly resets. CanPurchase requires
 * both CanAfford and HasItemsInStock. IsActive, GetProgress and GetEndDate each take the server
 * start date to be today's StarTime.Now date minus daysFromServerStart. Subclasses choose the
 * granted reward through ToReward.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Dortanix.Achievements;
using Dortanix.Shared.Commons.Entities.GlobalInventory;

namespace Dortanix.Commons.Entities.GlobalInventory
{
    public abstract class AServerOffer
    {
        public abstract GenericReward ToReward();
        public int Id { get; set; }
        public int PlatCost { get; set; }
        public int CreditsCost { get; set; }
        public int Amount { get; set; }
        public int PreDiscountValue { get; set; }
        public int DiscountValue { get; set; }
        public int DayStart { get; set; }
        public int DayEnd { get; set; }
        public int WeekStart { get; set; }
        public int WeekEnd { get; set; }
        public ServerPurchaseLimitation Limitation { get; set; }

        public bool CanAfford(int platAvailable, int prestigeAvailable)
        {
            // A cost equal to the balance is affordable; CreditsCost is checked against the
            // prestigeAvailable argument.
            return PlatCost <= platAvailable && CreditsCost <= prestigeAvailable;
        }

        public bool HasItemsInStock(int purchasedInPeriod)
        {
            // No limitation means unlimited stock.
            if (Limitation == null)
                return true;
            return !Limitation.IsOutOfStock(purchasedInPeriod);
        }

        public bool CanPurchase(int platAvailable, int prestigeAvailable,int purchasedInPeriod)
        {
            bool canAfford = CanAfford(platAvailable, prestigeAvailable);
            bool hasItems = HasItemsInStock(purchasedInPeriod);
            return canAfford && hasItems;
        }

        /// <summary>
        /// Day windows are half-open, so DayStart 3 and DayEnd 10 cover days 3 to 9; when both
        /// windows are set, being inside either one is enough, because a miss on the day check
        /// falls through to the week check.
        /// </summary>
        public bool IsActive(int daysFromServerStart, DayOfWeek weeklyResetDay)
        {
            if (!IsTimedOffer())
                return true;
            
            if (DayEnd > 0)
            {
                if (DayStart <= daysFromServerStart && daysFromServerStart < DayEnd)
                    return true;
            }

            if (WeekEnd > 0)
            {
                // Counting the reset days from server start to today inclusive, then adding one,
                // gives the current week number: two resets passed means standing 3.
                List<DateTime> dates = new List<DateTime>();
                for (DateTime date = StarTime.Now.Date.AddDays(-daysFromServerStart);
                     date <= StarTime.Now.Date;
                     date = date.AddDays(1)) { dates.Add(date); }

                int currentStanding = dates.Count(d => d.DayOfWeek == weeklyResetDay) + 1;
                if (WeekStart <= currentStanding && currentStanding < WeekEnd)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Returns the share of the window still left, measured in minutes; the day window takes
        /// precedence when both are set. DayStart 0, DayEnd 10 and day 5 at midnight give 5 days
        /// out of 10, so 0.5.
        /// </summary>
        public float GetProgress(int daysFromServerStart, DayOfWeek weeklyResetDay)
        {
            if (!IsActive(daysFromServerStart, weeklyResetDay))
                return 0;

            if (DayEnd > 0)
            {
                DateTime start = StarTime.Now.Date.AddDays(-daysFromServerStart);
                DateTime finish = start.AddDays(DayEnd);
                DateTime current = start.AddDays(DayStart);

                return (float)((finish - StarTime.Now).TotalMinutes / (finish - current).TotalMinutes);
            }

            if (WeekEnd > 0)
            {
                DateTime start = StarTime.Now.Date.AddDays(-daysFromServerStart);
                int daysDiff = 7 - ((7 + (weeklyResetDay - start.DayOfWeek)) % 7);

                DateTime finish = start.AddDays((WeekEnd - 1) * 7 - daysDiff);
                DateTime current = start.AddDays((WeekStart - 1) * 7 - daysDiff);

                return (float)((finish - StarTime.Now).TotalMinutes / (finish - current).TotalMinutes);
            }

            return 0;
        }

        public DateTime GetEndDate(int daysFromServerStart, DayOfWeek weeklyResetDay)
        {
            if (!IsTimedOffer())
                return DateTime.MaxValue;

            if (DayEnd > 0)
            {
                DateTime start = StarTime.Now.Date.AddDays(-daysFromServerStart);
                return start.AddDays(DayEnd);
            }

            if (WeekEnd > 0)
            {
                DateTime start = StarTime.Now.Date.AddDays(-daysFromServerStart);
                // Days from the start date to the first reset day, or 0 if it starts on one; with
                // WeekEnd 3 and daysDiff 2 the end is start plus 9 days, which is when the
                // standing in IsActive reaches 3.
                int daysDiff = ((7 + (weeklyResetDay - start.DayOfWeek)) % 7);

                DateTime finish = start.AddDays((WeekEnd - 2) * 7 + daysDiff);
                return finish;
            }

            return DateTime.MaxValue;
        }

        public bool IsTimedOffer()
        {
            return WeekEnd > 0 || DayEnd > 0;
        }


    }

    public class ServerBundleOffer : AServerOffer
    {
        public string Name { get; set; }
        public string ImageId { get; set; }

        public int EmpireLevelRequired { get; set; }
        public GenericReward Reward { get; set; }
        public int DiscountPercentage { get; set; }

        /// <summary>
        /// For sorting
        /// </summary>
        public int UndiscountedValue { get; set; }

        public override GenericReward ToReward() => Reward;
    }

    public class ServerCardOffer : AServerOffer
    {
        public int CardId { get; set; }

        /// <summary>
        /// Amount 3 yields three copies of CardId; Amount 0 yields an empty list, and a negative
        /// Amount makes Enumerable.Range throw.
        /// </summary>
        public override GenericReward ToReward() => new GenericReward
        {
            Cards = Enumerable.Range(1, Amount).Select(x => CardId).ToList()
        };
    }
}
