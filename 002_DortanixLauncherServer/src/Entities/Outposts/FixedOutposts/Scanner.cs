/*
 * Outpost that projects scanning bonuses onto stations within its influence radius. Strength reads
 * the scanner strength stat, truncates it to an int and gives 0 while the outpost is not
 * operational. GetLocationEffects first passes through the definition's range effects. It then
 * adds one scan-strength effect for the owner's stations and, only when the SIGINT enable
 * attribute is positive, a signal-interference effect for allied stations.
 */
using System.Collections.Generic;
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Attributes.Effects;
using Dortanix.Attributes.Effects.Context;
using Dortanix.Entities.Empires;
using Dortanix.Entities.Outposts;
using Dortanix.GamePieces.Structures;
using Dortanix.Managers;
using Dortanix.Shared.Commons.Attributes;
using Dortanix.Shared.Commons.Attributes.Effects;
using Dortanix.Entities.Stations;
using Dortanix.Shared.Commons.Models;

namespace Dortanix.Entities.Outposts.FixedOutposts
{
    [BsonIgnoreExtraElements]
    public class Scanner : Outpost
    {
        public Scanner() { }
        
        public Scanner(AStation station, int slotId, HexIndex position, int level = 1) : base(station, slotId, position, level, OutpostState.Operational)
        {
        }

        [BsonIgnore]
        [MessagePack.IgnoreMemberAttribute]
        public override OutpostType OPType => OutpostType.Scanner;

        /// <summary>
        /// The cast truncates fractional stat values, so 4.8 becomes 4.
        /// </summary>
        [BsonIgnore]
        [MessagePack.IgnoreMemberAttribute]
        public int Strength => IsOperational ? (int) Stats[Attrib.OP_SCANNER_STRENGTH] : 0;

        /// <summary>
        /// Returns all the location effect sources with information about dynamic levels mapped to this Outpost instance.
        /// </summary>
        public override IEnumerable<IEffect> GetLocationEffects()
        {
            foreach (var locationEffect in base.GetLocationEffects())
                yield return locationEffect;
            
            // While the outpost is not operational this effect is still produced, but with a
            // modifier of 0 taken from Strength. Its radius follows the current InfluenceRadius.
            yield return new Effect()
            {
                Unique = true,
                Identifier = "SCANNER_BOOST",
                Target = EffectTarget.Station,
                Coverage = EffectCoverage.Owner,
                Origin = EffectOrigin.Outpost,
                Destination = EffectDestination.StationsInRange,
                Radius = InfluenceRadius,
                Modifier = Strength,
                TargetAttribute = Attrib.STAT_SCANSTR,
                Type = EffectType.Modifier
            };
            // Any positive value enables the SIGINT effect, and zero or negative skips it. This
            // check and the modifier below do not look at operational state, unlike Strength.
            if (GetAttribute(Attrib.OP_SCANNER_STAT_SIGINT_ENABLE) > 0)
            {
                // Coverage here is Allies, while the boost above covers only the Owner.
                yield return new Effect()
                {
                    Unique = true,
                    Identifier = "SCANNER_SIGINT",
                    Target = EffectTarget.Station,
                    Coverage = EffectCoverage.Allies,
                    Origin = EffectOrigin.Outpost,
                    Destination = EffectDestination.StationsInRange,
                    Radius = InfluenceRadius,
                    Modifier = GetAttribute(Attrib.OP_SCANNER_STAT_SIGINT),
                    TargetAttribute = Attrib.STAT_SIGINT,
                    Type = EffectType.Modifier
                };
            }
        }
    }
}
