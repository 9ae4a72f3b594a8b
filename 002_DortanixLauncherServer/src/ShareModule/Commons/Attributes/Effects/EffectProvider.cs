/*
 * Location effect providers are stored by MongoDB and MessagePack as a position plus serialized
 * effects. The owned variant adds an empire id, which coverage filtering compares against the
 * other empire to pick which effects apply.
 */
using System.Collections.Generic;
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;

namespace Dortanix.Shared.Commons.Attributes.Effects
{
    /// <summary>
    /// A non specific provider of location effects
    /// </summary>
    [MessagePackObject]
    public class EffectProvider : AObject, ILocationEffectProvider
    {
        /// <summary>
        /// Short element names are the persisted field names, so renaming them would leave existing
        /// stored documents unmatched.
        /// </summary>
        [BsonElement("p")]
        [Key(0)]
        public HexIndex Position { get; set; }

        [BsonElement("e")]
        [Key(1)]
        public SerializedEffect[] Effects { get; set; }

        public EffectProvider()
        {
            Effects = new SerializedEffect[0];
        }

        public EffectProvider(HexIndex position, IEnumerable<IEffect> effects) 
        {
            Position = position;
            // The unowned provider serializes with false, while the owned one passes true.
            Effects = effects.GetSerializableEffects(false);
        }

        public EffectProvider(HexIndex position, params SerializedEffect[] effects) 
        {
            Position = position;
            // Keeps the given array itself rather than a copy, so a caller passing an array still
            // shares it.
            Effects = effects;
        }

        /// <summary>
        /// Returns the serialized effects directly as the IEffect sequence.
        /// </summary>
        public virtual IEnumerable<IEffect> GetLocationEffects() => Effects;
    }

    /// <summary>
    /// A provider of location effects that are tied to a specific owner
    /// </summary>
    public class OwnedEffectProvider : EffectProvider, IOwnedLocationEffectProvider
    {
        /// <summary>
        /// Read-only and set at construction. GetEffectsFromRelation compares it with the other
        /// empire's id to choose owner coverage.
        /// </summary>
        public int EmpireId { get; }

        public OwnedEffectProvider(int empireId, HexIndex position, IEnumerable<IEffect> effects) : this(empireId, position, effects.GetSerializableEffects(true)) { }

        public OwnedEffectProvider(int empireId, HexIndex position, params SerializedEffect[] effects) : base(position, effects)
        {
            EmpireId = empireId;
        }
    }
}
