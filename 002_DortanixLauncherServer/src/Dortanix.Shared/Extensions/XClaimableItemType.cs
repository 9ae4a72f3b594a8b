/*
 * Groups ClaimableItemType values into fixed sets and provides extension checks against them. All
 * is built once by reflection from every enum value that is neither Nothing nor marked Obsolete.
 * AllExceptForGameServers removes the game-server set from All, so both must be initialized before
 * it. The account-level, game-server and permit sets are hand-written lists that are never checked
 * for obsolescence, and Charges maps supply contract reward types to their charge counts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dortanix.Shared.ApiClientServer.Models.Response;

namespace Dortanix.Shared.Extensions
{
    public static class XClaimableItemType
    {
        /// <summary>
        /// Built during type initialization, keeping each defined value except Nothing and values
        /// marked Obsolete, so a new enum member joins this set automatically.
        /// </summary>
        public static readonly ISet<ClaimableItemType> All = new HashSet<ClaimableItemType>(((ClaimableItemType[])Enum.GetValues(typeof(ClaimableItemType))).Where(x => !x.IsObsolete() && x != ClaimableItemType.Nothing));

        /// <summary>
        /// Types treated as account-wide resources; IsOnlyForAccountLevel tests membership in this
        /// set.
        /// </summary>
        public static readonly ISet<ClaimableItemType> ClaimableItemTypesOnlyForAccountLevel = new HashSet<ClaimableItemType>()
        {
            //Account resources
            ClaimableItemType.PolicyResearchAccelerantCard1,
            ClaimableItemType.PolicyResearchAccelerantCard2,
            ClaimableItemType.PolicyResearchAccelerantCard3,
            ClaimableItemType.PolicyResearchAccelerantCard4,
            ClaimableItemType.PolicyResearchAccelerantCard5,
            ClaimableItemType.PremiumPermit1,
            ClaimableItemType.PremiumPermit2,
            ClaimableItemType.PremiumPermit3,
        };

        /// <summary>
        /// Types handled only by game servers; this set is subtracted from All to form
        /// AllExceptForGameServers.
        /// </summary>
        public static readonly ISet<ClaimableItemType> ClaimableItemTypesOnlyForGameServers = new HashSet<ClaimableItemType>()
        {
            //Server resources
            ClaimableItemType.Credits,
            ClaimableItemType.UnitTypeBomber,
            ClaimableItemType.UnitTypeCarrier,
            ClaimableItemType.UnitTypeDreadnought,
            ClaimableItemType.UnitTypeHeavyAssault,
            ClaimableItemType.UnitTypeHeavyDefense,
            ClaimableItemType.UnitTypeHeavyScout,
            ClaimableItemType.UnitTypeIndustrial,
            ClaimableItemType.UnitTypeLightAssault,
            ClaimableItemType.UnitTypeLightDefense,
            ClaimableItemType.UnitTypeScout,
            ClaimableItemType.UnitTypeTroopCarrier,


            //Blueprints
            ClaimableItemType.CardCrescentCrux,
            ClaimableItemType.CardPurityCrux,
            ClaimableItemType.CardSpinalCrux,
            ClaimableItemType.CardWitherCrux,
            ClaimableItemType.CardWillardSGamish,
            ClaimableItemType.CardWilliamChattle,
        };

        /// <summary>
        /// Static fields initialize in textual order, so All and the game-server set must stay
        /// declared above this line; otherwise Except receives null and type initialization fails.
        /// Account-level types remain in this set.
        /// </summary>
        public static readonly ISet<ClaimableItemType> AllExceptForGameServers = new HashSet<ClaimableItemType>(All.Except(ClaimableItemTypesOnlyForGameServers));

        /// <summary>
        /// Repeats the permit entries of the account-level set, so both lists need updating
        /// together when permits change.
        /// </summary>
        public static readonly ISet<ClaimableItemType> PremiumPermitTypes = new HashSet<ClaimableItemType>
        {
            ClaimableItemType.PremiumPermit1, ClaimableItemType.PremiumPermit2, ClaimableItemType.PremiumPermit3,
        };

        public static bool IsOnlyForAccountLevel(this ClaimableItemType claimableItemType)
        {
            return ClaimableItemTypesOnlyForAccountLevel.Contains(claimableItemType);
        }

        public static bool IsOnlyForGameServers(this ClaimableItemType itemType)
        {
            return ClaimableItemTypesOnlyForGameServers.Contains(itemType);
        }


        public static bool IsSupported(this ClaimableItemType itemType)
        {
            // Checks only for Nothing and obsolete values, without consulting the game-server or
            // account-level sets.
            return itemType != ClaimableItemType.Nothing && !itemType.IsObsolete();
        }

        public static bool IsObsolete(this ClaimableItemType value)
        {
            // Looks up the enum field by the value's name. A value with no named member, such as a
            // cast integer, gives digits from ToString, so GetField returns null and the next line
            // throws.
            var fi = value.GetType().GetField(value.ToString());
            var attributes = (ObsoleteAttribute[])fi.GetCustomAttributes(typeof(ObsoleteAttribute), false);

            return attributes != null && attributes.Length > 0;
        }

        public static bool IsPremiumPermit(this ClaimableItemType claimableItemType)
        {
            return PremiumPermitTypes.Contains(claimableItemType);
        }

        public static int Charges(this ClaimableItemType item)
        {
            // Initial supply contract rewards carry 7 charges for basic and 28 for advanced; every
            // other type counts as a single charge.
            switch (item)
            {
                case ClaimableItemType.SupplyContractBasicInitialReward:
                    return 7;
                case ClaimableItemType.SupplyContractAdvancedInitialReward:
                    return 28;
            }

            return 1;
        }
    }

}
