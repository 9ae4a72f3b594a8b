/*
 * Turns a policy level snapshot into research progress, counting research done while premium
 * account time remains at a multiplied rate, 2 by default. GetTotalTimeResearched adds prior
 * iterations to the current one, splitting the current one into a premium-covered part and a
 * normal-rate part. GetResearchSummary uses that total to derive completion, time left with and
 * without the leftover premium, and a completion fraction. Both accept an elapsed span that
 * advances the snapshot's current research time.
 */
using System;
using Dortanix.Shared.ApiClient;
using Dortanix.Shared.ApiClientServer.Models.Response;

namespace Dortanix.Shared.Extensions
{
    public static class XPolicyLevel
    {
        public static TimeSpan GetTotalTimeResearched(this PolicyLevelModel policyLevel, TimeSpan? timeSinceModelWasPopulated = default, int premiumAccountTimeMultiplier = 2)
        {
            // Takes the premium time left from the model itself and delegates to the IPolicyLevel
            // overload below.
            return policyLevel.GetTotalTimeResearched(policyLevel.TimeLeftOfPremiumAccountState, timeSinceModelWasPopulated, premiumAccountTimeMultiplier);
        }

        internal static TimeSpan GetTotalTimeResearched(this IPolicyLevel policyLevel, TimeSpan? timeLeftOfPremiumAccountStateNullable, TimeSpan? timeSinceModelWasPopulated = default, int premiumAccountTimeMultiplier = 2)
        {
            // Missing prior time counts as zero. With no current iteration only prior time is
            // returned, so elapsed time and premium are ignored.
            var timeResearchedInPriorIterations = policyLevel.TimeResearchedInPriorIterations ?? TimeSpan.Zero;

            if (policyLevel.TimeResearchedInCurrentIteration == null)
            {
                return timeResearchedInPriorIterations;
            }

            // Null or negative premium time left becomes zero, since a lifted comparison against
            // null is false.
            var timeLeftOfPremiumAccountState = timeLeftOfPremiumAccountStateNullable > TimeSpan.Zero ? timeLeftOfPremiumAccountStateNullable.Value : TimeSpan.Zero;
            // The elapsed span since the snapshot is added here, so the current research time
            // reflects the moment of the call.
            var timeResearchedInCurrentIterationExcludingPremiumAccountState = policyLevel.TimeResearchedInCurrentIteration.Value + (timeSinceModelWasPopulated ?? TimeSpan.Zero);

            //double time reserached already in the premium state

            var researchTimeAccelerated = timeLeftOfPremiumAccountState > timeResearchedInCurrentIterationExcludingPremiumAccountState ? TimeSpan.FromTicks(timeResearchedInCurrentIterationExcludingPremiumAccountState.Ticks * premiumAccountTimeMultiplier) : timeLeftOfPremiumAccountState > TimeSpan.Zero ? TimeSpan.FromTicks(timeLeftOfPremiumAccountState.Ticks * premiumAccountTimeMultiplier) : TimeSpan.Zero;
            // The line above counts min(premium left, current) multiplier times, and only the
            // excess beyond premium left runs at the normal rate. E.g. prior 1h, current 3h,
            // premium left 2h, multiplier 2: 4h accelerated, 1h normal and 1h prior give 6h.
            var researchTimeNotAccelerated = timeResearchedInCurrentIterationExcludingPremiumAccountState > timeLeftOfPremiumAccountState ? timeResearchedInCurrentIterationExcludingPremiumAccountState - timeLeftOfPremiumAccountState : TimeSpan.Zero;

            return timeResearchedInPriorIterations + researchTimeAccelerated + researchTimeNotAccelerated;
        }

        public static PolicyResearchSummary GetResearchSummary(this PolicyLevelModel policyLevel, TimeSpan? timeSinceModelWasPopulated = default, int premiumAccountTimeMultiplier = 2)
        {
            var totalTimeResearched = policyLevel.GetTotalTimeResearched(timeSinceModelWasPopulated, premiumAccountTimeMultiplier);

            var isCompleted = totalTimeResearched >= policyLevel.TimeTotalResearchRequiredForUpgrade;
            // This is the premium time still left after the current research plus elapsed time has
            // used it, floored at zero. With 2h premium and 3h current it is zero.
            var lastTimeLeftOfPremium = (policyLevel.TimeLeftOfPremiumAccountState ?? TimeSpan.Zero) - (policyLevel.TimeResearchedInCurrentIteration ?? TimeSpan.Zero) - (timeSinceModelWasPopulated ?? TimeSpan.Zero);
            if (lastTimeLeftOfPremium < TimeSpan.Zero)
            {
                lastTimeLeftOfPremium = TimeSpan.Zero;
            }

            TimeSpan timeLeftOfResearch = TimeSpan.Zero;
            TimeSpan timeLeftOfResearchWithPremium = TimeSpan.Zero;

            if (!isCompleted)
            {
                timeLeftOfResearch = (policyLevel.TimeTotalResearchRequiredForUpgrade ?? TimeSpan.Zero) - totalTimeResearched;

                // With no leftover premium, the plain time left is used. Premium covering at least
                // timeLeft/multiplier finishes in timeLeft/multiplier; otherwise the leftover is
                // subtracted once. E.g. 10h left at multiplier 2: 6h premium gives 5h, and 3h
                // premium gives 7h.
                if (lastTimeLeftOfPremium == TimeSpan.Zero)
                {
                    timeLeftOfResearchWithPremium = timeLeftOfResearch;
                }
                else if (lastTimeLeftOfPremium >= TimeSpan.FromTicks(timeLeftOfResearch.Ticks / premiumAccountTimeMultiplier))
                {
                    timeLeftOfResearchWithPremium = TimeSpan.FromTicks(timeLeftOfResearch.Ticks / premiumAccountTimeMultiplier);
                }
                else
                {
                    timeLeftOfResearchWithPremium = timeLeftOfResearch - lastTimeLeftOfPremium;
                }
            }

            var result = new PolicyResearchSummary
            {
                IsResearchingNow = policyLevel.TimeResearchedInCurrentIteration != null,
                TotalTimeResearched = totalTimeResearched,
                IsCompleted = isCompleted,
                TimeLeftOfResearch = timeLeftOfResearch,
                TimeLeftOfResearchWithPremium = timeLeftOfResearchWithPremium,
                TimeLeftOfPremium = lastTimeLeftOfPremium
            };

            // A completed level reports exactly 1 even when the total overshoots. Otherwise the
            // fraction is total over total plus time left, i.e. over the required time: 6h of 10h
            // gives 0.6.
            result.PercentageCompleted = isCompleted ? 1f : ((float)totalTimeResearched.Ticks / (totalTimeResearched + timeLeftOfResearch).Ticks);

            return result;
        }

        /// <summary>
        /// Maps each of the five accelerant card ids to the claimable item type of the same name;
        /// any other value throws ArgumentOutOfRangeException.
        /// </summary>
        public static ClaimableItemType ToClaimableItemType(this PolicyResearchAccelerantCardId cardId)
        {
            switch (cardId)
            {
                case PolicyResearchAccelerantCardId.PolicyResearchAccelerantCard1:
                    return ClaimableItemType.PolicyResearchAccelerantCard1;
                case PolicyResearchAccelerantCardId.PolicyResearchAccelerantCard2:
                    return ClaimableItemType.PolicyResearchAccelerantCard2;
                case PolicyResearchAccelerantCardId.PolicyResearchAccelerantCard3:
                    return ClaimableItemType.PolicyResearchAccelerantCard3;
                case PolicyResearchAccelerantCardId.PolicyResearchAccelerantCard4:
                    return ClaimableItemType.PolicyResearchAccelerantCard4;
                case PolicyResearchAccelerantCardId.PolicyResearchAccelerantCard5:
                    return ClaimableItemType.PolicyResearchAccelerantCard5;
                default:
                    throw new ArgumentOutOfRangeException($"Unable to convert {nameof(PolicyResearchAccelerantCardId)} to {nameof(ClaimableItemType)}; Unrecognized card value {cardId}");
            }
        }
    }



    /// <summary>
    /// Built by GetResearchSummary. Both time-left values stay zero once research is completed, and
    /// TimeLeftOfPremium is never negative.
    /// </summary>
    public class PolicyResearchSummary
    {
        public bool IsResearchingNow { get; set; }
        public TimeSpan TotalTimeResearched { get; set; }
        public TimeSpan TimeLeftOfResearch { get; set; }
        public TimeSpan TimeLeftOfResearchWithPremium { get; set; }
        public TimeSpan TimeLeftOfPremium { get; set; }

        public bool IsCompleted { get; set; }
        public float PercentageCompleted { get; set; }
    }
}
