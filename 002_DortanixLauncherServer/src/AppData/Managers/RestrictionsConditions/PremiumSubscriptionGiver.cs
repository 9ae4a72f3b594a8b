/*
 * Describes a reward of DaysOfSubscription days of premium subscription; its text leaves out the
 * day count.
 */
using MessagePack;
using Dortanix.Commons.Rules;

namespace Dortanix.Attributes.RestrictionsConditions
{
    [MessagePackObject]
    public class PremiumSubscriptionGiver : IProfitGiver
    {
        [Key(0)] 
        public int DaysOfSubscription;

        public PremiumSubscriptionGiver(int daysOfSubscription)
        {
            DaysOfSubscription = daysOfSubscription;
        }
        
        public override string ToString()
        {
            return "Premium Subscription";
        }
    }
}
