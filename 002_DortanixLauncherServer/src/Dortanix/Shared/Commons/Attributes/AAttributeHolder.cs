/*
 * Keeps effects grouped by origin and derives attribute values from them: each Update replaces one
 * origin's group with the effects passed through GetRelevantEffects for this holder's Target, and
 * every read combines the groups of all origins. GetValue takes the subclass's base value and
 * applies the Modifier built from those effects, while the effect queries filter by attribute and
 * by conditions checked against an optional context.
 */
using System.Collections.Generic;
using System.Linq;
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Attributes.Effects;
using Dortanix.Attributes.Effects.Context;
using Dortanix.Attributes.RestrictionsConditions;
using Dortanix.Shared.Commons.Attributes.Effects;

namespace Dortanix.Shared.Commons.Attributes
{
    public abstract class AAttributeHolder 
    {
        public abstract EffectTarget Target { get; }
        private IEnumerable<IEffect> AllEffects => _effects.Values.SelectMany(i => i);
        
        public abstract double GetBaseValue(Attrib attribute, int level = 0);

        /// <summary>
        /// The stored list for an origin is cleared and refilled rather than replaced, so a list
        /// returned earlier by GetEffectsFrom for that origin shows the new contents.
        /// </summary>
        public virtual void Update(EffectOrigin origin, IEnumerable<IEffect> effects)
        {
            if(!_effects.TryGetValue(origin, out var abilityEffects))
                _effects[origin] = abilityEffects = new List<IEffect>();
            abilityEffects.Clear();
            abilityEffects.AddRange(effects.GetRelevantEffects(Target));
        }

        public double GetValue(Attrib attribute, IContext context = null, int level = 0) => GetModifier(attribute, context).GetModified(GetBaseValue(attribute, level));

        public Modifier GetModifier(Attrib attribute, IContext context = null) => AllEffects.GetModifier(attribute, context);

        /// <summary>
        /// An effect with no conditions always passes, since All is true on an empty sequence.
        /// </summary>
        public IEnumerable<IEffect> GetEffects(Attrib attribute, IContext context = null) => AllEffects.Where(a => a.TargetAttribute == attribute && a.Conditions.All(c => c.IsValid(context)));

        public IEnumerable<IEffect> GetEffectsFrom(EffectOrigin origin)
        {
            if (_effects.TryGetValue(origin, out var effects))
                return effects;
            return Enumerable.Empty<IEffect>();
        }
        
        public IEnumerable<IEffect> GetAllEffects(IContext context = null) => AllEffects.Where(e => e.Conditions.All(c => c.IsValid(context)));

        protected readonly Dictionary<EffectOrigin, List<IEffect>> _effects = new Dictionary<EffectOrigin, List<IEffect>>();

        public virtual void ClearAllEffects()
        {
            _effects.Clear();
        }
    }
}
