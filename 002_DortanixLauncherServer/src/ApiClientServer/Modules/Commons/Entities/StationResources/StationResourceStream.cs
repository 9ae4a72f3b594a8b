/*
 * Models a flow of resources from an origin station to a receiver station and turns a batch of
 * such flows into station effects. Each resource with a positive amount becomes one effect on its
 * matching production stat. Incoming effects add the amount and outgoing effects subtract it. Both
 * helpers are lazy iterators, so nothing is built until the result is enumerated, and each new
 * enumeration builds fresh Effect objects.
 */
using System.Collections.Generic;
using Dortanix.Commons.Entities;
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Shared.Commons.Attributes.Effects;
using Dortanix.Attributes.Effects;
using MessagePack;

namespace Dortanix.Shared.Commons.Entities.StationResources
{
    [MessagePackObject()]
    public class StationResourceStream : AEntity<int>
    {
        [Key(2)]
        public int OwnerEmpireId { get; set; }
        [Key(3)]
        public int OriginStationId { get; set; }
        [Key(4)]
        public int ReceiverStationId { get; set; }
        /// <summary>
        /// Per-resource amounts; only the positive ones become effects in the helpers below.
        /// </summary>
        [Key(5)]
        public DynamicResource StreamingResources { get; set; }
    }

    /// <summary>
    /// None of the fields these effects set names a station, so the caller decides which station
    /// receives them: the receiver for incoming effects and the origin for outgoing ones, as the
    /// summaries state.
    /// </summary>
    public static class _StationResourceStreamHelper
    {
        /// <summary>
        /// Gets a mapping of a bunch of <see cref="StationResourceStream"/> to a collection of <see cref="IEffect"/>,
        /// where the resources flowing in will affect the target station of the stream.        
        /// </summary>
        public static IEnumerable<IEffect> GetIncomingEffects(this IEnumerable<StationResourceStream> resourceStreams)
        {
            // Because this is an iterator, a null collection throws only when enumeration starts,
            // not at the call. Each stream's StreamingResources must be non-null.
            foreach (var stream in resourceStreams)
            {
                // Resources are checked in a fixed order: Deuterium, Metals, Gases, then Crystals.
                // They map to the ICE, MTL, GAS and CRS stream stats, and a zero or negative
                // amount yields no effect. For example, Deuterium 40 and Gases 10 with the rest 0
                // yield +40 on STAT_STREAM_PROD_ICE, then +10 on STAT_STREAM_PROD_GAS.
                if (stream.StreamingResources.Deuterium > 0)
                {
                    yield return new Effect()
                    {
                        Target = EffectTarget.Station,
                        Origin = EffectOrigin.ResourceStream,
                        Destination = EffectDestination.Station,
                        Modifier = stream.StreamingResources.Deuterium,
                        TargetAttribute = Attrib.STAT_STREAM_PROD_ICE
                    };
                }
                if (stream.StreamingResources.Metals > 0)
                {
                    yield return new Effect()
                    {
                        Target = EffectTarget.Station,
                        Origin = EffectOrigin.ResourceStream,
                        Destination = EffectDestination.Station,
                        Modifier = stream.StreamingResources.Metals,
                        TargetAttribute = Attrib.STAT_STREAM_PROD_MTL
                    };
                }
                if (stream.StreamingResources.Gases > 0)
                {
                    yield return new Effect()
                    {
                        Target = EffectTarget.Station,
                        Origin = EffectOrigin.ResourceStream,
                        Destination = EffectDestination.Station,
                        Modifier = stream.StreamingResources.Gases,
                        TargetAttribute = Attrib.STAT_STREAM_PROD_GAS
                    };
                }
                if (stream.StreamingResources.Crystals > 0)
                {
                    yield return new Effect()
                    {
                        Target = EffectTarget.Station,
                        Origin = EffectOrigin.ResourceStream,
                        Destination = EffectDestination.Station,
                        Modifier = stream.StreamingResources.Crystals,
                        TargetAttribute = Attrib.STAT_STREAM_PROD_CRS
                    };
                }
            }
        }

        /// <summary>
        /// Gets a mapping of a bunch of <see cref="StationResourceStream"/> to a collection of
        /// <see cref="IEffect"/>, where the resources flowing outward will affect the origin station.
        /// </summary>
        public static IEnumerable<IEffect> GetOutgoingEffects(this IEnumerable<StationResourceStream> resourceStreams)
        {
            // Mirrors GetIncomingEffects with negated modifiers, so one stream applied to both its
            // stations balances out. The Deuterium 40 and Gases 10 example yields -40 on ICE and
            // -10 on GAS for the origin.
            foreach (var stream in resourceStreams)
            {
                // The same positive-only checks apply here, so this method never produces a
                // positive modifier.
                if (stream.StreamingResources.Deuterium > 0)
                {
                    yield return new Effect()
                    {
                        Target = EffectTarget.Station,
                        Origin = EffectOrigin.ResourceStream,
                        Destination = EffectDestination.Station,
                        Modifier = stream.StreamingResources.Deuterium * -1, //multiply by -1 to make a debuff
                        TargetAttribute = Attrib.STAT_STREAM_PROD_ICE
                    };
                }
                if (stream.StreamingResources.Metals > 0)
                {
                    yield return new Effect()
                    {
                        Target = EffectTarget.Station,
                        Origin = EffectOrigin.ResourceStream,
                        Destination = EffectDestination.Station,
                        Modifier = stream.StreamingResources.Metals * -1, //multiply by -1 to make a debuff
                        TargetAttribute = Attrib.STAT_STREAM_PROD_MTL
                    };
                }
                if (stream.StreamingResources.Gases > 0)
                {
                    yield return new Effect()
                    {
                        Target = EffectTarget.Station,
                        Origin = EffectOrigin.ResourceStream,
                        Destination = EffectDestination.Station,
                        Modifier = stream.StreamingResources.Gases * -1, //multiply by -1 to make a debuff
                        TargetAttribute = Attrib.STAT_STREAM_PROD_GAS
                    };
                }
                if (stream.StreamingResources.Crystals > 0)
                {
                    yield return new Effect()
                    {
                        Target = EffectTarget.Station,
                        Origin = EffectOrigin.ResourceStream,
                        Destination = EffectDestination.Station,
                        Modifier = stream.StreamingResources.Crystals * -1, //multiply by -1 to make a debuff
                        TargetAttribute = Attrib.STAT_STREAM_PROD_CRS
                    };
                }
            }
        }
    }
}
