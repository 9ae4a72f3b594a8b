using System;
using System.Collections.Generic;
using System.Linq;
using Dortanix.Commons.Managers.Handlers;
using Dortanix.Entities.Empires;
using Dortanix.Shared.Commons;
using Dortanix.Shared.Commons.Attributes;
using Dortanix.Shared.Commons.Attributes.Effects;
using Dortanix.Shared.Commons.Managers;

namespace Dortanix.Shared.Commons.Managers.Handlers {
    /// <summary>
    /// Three caches are keyed by hex: the provider sitting there, its last radius, and every
    /// provider covering that hex. None of the dictionaries are created here, so a derived class
    /// must assign them before any add, remove or Clear.
    /// </summary>
    public abstract class ARangeEffectHandler : IRangeEffectHandler {

        /// <summary>
        /// Initialize only sets this flag. Shutdown resets it, so a later Initialize runs again.
        /// </summary>
        private bool _hasInitialized = false;

        /// <summary>
        /// Static Event for when any location effect providers are created or destroyed.
        /// </summary>
        public static event Action<HexIndex> LocationEffectsChanged;

        /// <summary>
        /// The event is static, so listeners hear changes from every handler instance.
        /// </summary>
        public static void TriggerEffectsChanged(HexIndex hex) {
            LocationEffectsChanged?.Invoke(hex);
        }

        /// <summary>
        /// Dictionary which contains the maximum radii areas of each provider
        /// </summary>
        protected IDictionary<HexIndex, int> RangeCache;
        /// <summary>
        /// A Dictionary containining the providers that effect the center of a given hex. Note that this is not all providers that "span" the given hex.
        /// </summary>
        protected IDictionary<HexIndex, ILocationEffectProvider> EffectProviders;
        /// <summary>
        /// A Dictionary containing what effect providers effect any given hex. This also includes providers from all around it. 
        /// Note that we don't differentiate between edge or direct center causing providers as the choice in on the given effect.
        /// </summary>
        protected IDictionary<HexIndex, List<ILocationEffectProvider>> EffectProvidersByAffectedArea;
        
        public virtual void Initialize() {
            if (_hasInitialized) return;
            _hasInitialized = true;
        }

        /// <summary>
        /// Clear all cached data
        /// </summary>
        public virtual void Clear() {
            // Clearing does not raise LocationEffectsChanged.
            RangeCache.Clear();
            EffectProviders.Clear();
            EffectProvidersByAffectedArea.Clear();
        }

        /// <summary>
        /// Shutdown leaves the caches filled, and only Clear empties them.
        /// </summary>
        public virtual void Shutdown() {
            _hasInitialized = false;
            UnregisterEventListeners();
        }

        public void Log(params string[] messages) {
            foreach (var message in messages) {
                DebugLogger.Log(message);
            }
        }

        /// <summary>
        /// Register listeners for effect providers being added based on new connections
        /// </summary>
        public virtual void RegisterEventListeners() {}

        /// <summary>
        /// Unregister listeners.
        /// </summary>
        public virtual void UnregisterEventListeners() {}

        public void AssignToManager() => RangeEffectManager.AssignHandler(this);

        /// <summary>
        /// This unassigns the manager even if a different handler was assigned since.
        /// </summary>
        public void ReleaseFromManager() => RangeEffectManager.AssignHandler(null);

        /// <summary>
        /// Get all empire composite effects provided by range (for display purposes)
        /// </summary>
        /// <param name="position"></param>
        /// <param name="empire"></param>
        /// <returns></returns>
        public virtual IEnumerable<IEffect> GetEffectsFor(HexIndex position, AEmpire empire) 
            => GetProvidersCovering(position).GetEffectsForHex(position, empire).GetCompositeEffects(EffectOrigin.Position);


        /// <summary>
        /// Get the current effect provider that occupies the given position
        /// </summary>
        /// <param name="position"></param>
        /// <returns></returns>
        public ILocationEffectProvider GetProvider(HexIndex position) {

            // This returns null when no provider sits exactly on the hex. Providers that only
            // reach the hex from nearby are not returned.
            if (EffectProviders.TryGetValue(position, out var provider))
                return provider;
            return null;
        }

        /// <summary>
        /// Get all all of the providers that are effecting the provided location (from atop or in different ranges)
        /// </summary>
        /// <param name="position"></param>
        /// <returns></returns>
        public virtual IEnumerable<ILocationEffectProvider> GetProvidersCovering(HexIndex position) {
            // This returns the cached list itself, not a copy.
            if (EffectProvidersByAffectedArea.TryGetValue(position, out List<ILocationEffectProvider> providers))
                return providers;
            return Enumerable.Empty<ILocationEffectProvider>();
        }

        /// <summary>
        /// Method to be called when an effect provider has had any values changed within it and needs to update the cache
        /// </summary>
        /// <param name="providers"></param>
        protected virtual void OnEffectProviderChanged<T>(IEnumerable<T> providers) where T : ILocationEffectProvider {

            //Gather all distinct affected tiles
            IEnumerable<HexIndex> affectedPositions = providers.SelectMany(p => AddOrUpdateProvider(p))
                .Distinct();

            // AddOrUpdateProvider is a lazy iterator, so the cache changes happen only while this
            // loop enumerates. Without the loop nothing is updated. Distinct fires each hex once
            // even when several providers cover it.
            foreach (var hex in affectedPositions) {
                TriggerEffectsChanged(hex);
            }
        }

        /// <summary>
        /// Add providers to the range cache.
        /// </summary>
        /// <param name="providers"></param>
        /// <param name="triggerEffectsChanged"></param>
        protected virtual void AddProviders<T>(IEnumerable<T> providers, bool triggerEffectsChanged = true) where T : ILocationEffectProvider {

            //Gather all distinct affected tiles
            IEnumerable<HexIndex> affectedPositions = providers.SelectMany(p => AddOrUpdateProvider(p))
                .Distinct();
            
            // The cache is updated only by this enumeration, for the same lazy reason as above.
            foreach (var hex in affectedPositions) {
                TriggerEffectsChanged(hex);
            }
        }
        /// <summary>
        /// This is a lazy iterator, so no dictionary changes until it is enumerated, and a partial
        /// enumeration leaves a partial update. If the radius shrinks from 3 to 1, all radius-3
        /// hexes are visited. The provider is dropped from each and re-added only within radius 1.
        /// All of those hexes are yielded so listeners refresh the ones that lost the effect.
        /// </summary>
        protected virtual IEnumerable<HexIndex> AddOrUpdateProvider(ILocationEffectProvider provider) {
            //Set the value and key in the provider dictionary
            var radius = provider.GetRadius();
            if (!EffectProviders.ContainsKey(provider.Position)) {
                EffectProviders.Add(provider.Position, provider);
                // A new provider's radius is seeded first, so the Max below equals its own radius.
                RangeCache[provider.Position] = radius;
            } else {
                EffectProviders[provider.Position] = provider;
            }

            var coveredArea = XHex.GetArea(provider.Position, Math.Max(RangeCache[provider.Position], radius)).ToArray();
            var currentArea = new HashSet<HexIndex>(XHex.GetArea(provider.Position, radius));
            // The radius is recorded before the loop, so the next update compares against this
            // one.
            RangeCache[provider.Position] = radius;
            foreach (var pos in coveredArea) {
                //Find any existing mapped position, if none exists then create one 
                if(!EffectProvidersByAffectedArea.TryGetValue(pos, out List<ILocationEffectProvider> providerList))
                    EffectProvidersByAffectedArea[pos] = providerList = new List<ILocationEffectProvider>();
                
                // Matching is by position, not reference, so a replacement object on the same hex
                // replaces the old one rather than duplicating it.
                providerList.RemoveAll(p => p.Position == provider.Position);
                
                // Hexes outside the new radius keep their list, which may be empty. Those lists
                // stay in the dictionary.
                if (currentArea.Contains(pos))
                    providerList.Add(provider);
                yield return pos;
            }
        }

        /// <summary>
        /// Remove one or more providers from the range cache
        /// </summary>
        /// <param name="providers"></param>
        protected virtual void RemoveProviders<T>(params T[] providers) where T : ILocationEffectProvider {

            // Enumerating here performs the removals, and Distinct fires each hex once.
            IEnumerable<HexIndex> affectedPositions = providers.SelectMany(p => RemoveProvider(p))
                .Distinct();

            foreach (var hex in affectedPositions) {
                TriggerEffectsChanged(hex);
            }
        }

        /// <summary>
        /// Remove all provides at certain positions
        /// </summary>
        /// <param name="positions"></param>
        protected virtual void RemoveProviders(IEnumerable<HexIndex> positions) {
            // Without Distinct, a hex covered by several removed providers fires once per
            // provider. Positions with no provider yield nothing.
            IEnumerable<HexIndex> affectedPositions = positions.SelectMany(h => RemoveProvider(GetProvider(h)));

            foreach (var hex in affectedPositions) {
                TriggerEffectsChanged(hex);
            }
        }

        /// <summary>
        /// The area comes from the provider's current GetRadius, not from RangeCache. Only hexes
        /// that actually listed this exact provider are yielded. Lists that become empty are
        /// removed from the dictionary.
        /// </summary>
        private IEnumerable<HexIndex> RemoveProvider<T>(T provider) where T : ILocationEffectProvider  {
            if (provider != null) {
                if (EffectProviders.Remove(provider.Position)) {
                    HexIndex[] area = XHex.GetArea(provider.Position, provider.GetRadius()).ToArray();
                    foreach (var hexIndex in area) {
                        if (EffectProvidersByAffectedArea.TryGetValue(hexIndex, out List<ILocationEffectProvider> provList) && provList.Remove(provider)) {
                            if (provList.Count == 0) {
                                EffectProvidersByAffectedArea.Remove(hexIndex);
                            } 
                            yield return hexIndex;
                        }
                    }
                }
            }
        }
    }
}
