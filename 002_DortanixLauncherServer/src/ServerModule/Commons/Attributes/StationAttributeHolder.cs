/*
 * Holds station attributes and, on each update, files the incoming effects that target buildings,
 * ship types and outposts into per-origin lists. Each Update replaces only that origin's lists and
 * marks the matching flattened cache stale, and the public properties rebuild the cache on the
 * next read. Outgoing empire, location and alliance effects, plus observed effects, are separate
 * arrays. Extension helpers filter them and they are replaced wholesale. Base values depend on
 * level, station type and the capital flag.
 */
using Dortanix.Attributes.Effects;
using Dortanix.Commons.Rules;
using Dortanix.Entities.Stations;
using Dortanix.Shared.Commons.Attributes.Effects;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dortanix.Shared.Commons.Attributes
{
    /// <summary>
    /// A holder of attributes for specific stations
    /// </summary>
    public class StationAttributeHolder : AAttributeHolder
    {
        public int StationId { get; set; }
        public StationType StationType { get; set; }
        public bool IsCapital { get; set; }

        /// <summary>
        /// A null cache means stale. Any write to the matching dictionary must reset it, or the
        /// properties keep returning outdated arrays.
        /// </summary>
        private IEffect[] _buildingEffectCache = null;
        private IEffect[] _fleetEffectCache = null;
        private IEffect[] _outpostEffectCache = null;

        /// <summary>
        /// Keyed by origin, so updating one origin leaves the others intact. For example,
        /// Update(Empire, a) followed by Update(Empire, b) keeps only b's relevant effects under
        /// Empire.
        /// </summary>
        private Dictionary<EffectOrigin, List<IEffect>> _buildingEffects;
        private Dictionary<EffectOrigin, List<IEffect>> _fleetEffects;
        private Dictionary<EffectOrigin, List<IEffect>> _outpostEffects;

        /// <summary>
        /// The first read after a reset flattens every origin's list into one array. Later reads
        /// return that same array instance until the next update or clear.
        /// </summary>
        public IEnumerable<IEffect> BuildingEffects { get { if (_buildingEffectCache == null) _buildingEffectCache = _buildingEffects.SelectMany(i => i.Value).ToArray(); return _buildingEffectCache; } }
        public IEnumerable<IEffect> FleetEffects { get { if (_fleetEffectCache == null) _fleetEffectCache = _fleetEffects.SelectMany(i => i.Value).ToArray(); return _fleetEffectCache; } }
        public IEnumerable<IEffect> OutpostEffects { get { if (_outpostEffectCache == null) _outpostEffectCache = _outpostEffects.SelectMany(i => i.Value).ToArray(); return _outpostEffectCache; } }

        public IEffect[] OutgoingEmpireEffects { get; set; }
        public IEffect[] OutgoingLocationEffects { get; set; }
        public IEffect[] OutgoingAllianceEffects { get; set; }
        public SerializedEffect[] ObservedEffects { get; set; }

        public StationAttributeHolder(AStation station) : this(station.Id, station.StationType, station.IsCapital) { }

        /// <summary>
        /// Chains to the parameterless constructor first so the dictionaries and arrays exist
        /// before the fields are set.
        /// </summary>
        public StationAttributeHolder(int stationId, StationType stationType, bool isCapital) : this()
        {
            StationId = stationId;
            StationType = stationType;
            IsCapital = isCapital;
        }

        /// <summary>
        /// Used alone, this leaves StationId at 0, the default StationType and IsCapital false.
        /// </summary>
        public StationAttributeHolder()
        {
            _buildingEffects = new Dictionary<EffectOrigin, List<IEffect>>();
            _fleetEffects = new Dictionary<EffectOrigin, List<IEffect>>();
            _outpostEffects = new Dictionary<EffectOrigin, List<IEffect>>();
            OutgoingEmpireEffects = Array.Empty<IEffect>();
            OutgoingLocationEffects = new IEffect[0];
            OutgoingAllianceEffects = Array.Empty<IEffect>();
            ObservedEffects = Array.Empty<SerializedEffect>();
        }

        public override EffectTarget Target => EffectTarget.Station;

        public override double GetBaseValue(Attrib attribute, int level = 0) => StationRules.GetAttribute(attribute, level, StationType, IsCapital);

        public override void Update(EffectOrigin origin, IEnumerable<IEffect> effects)
        {
            base.Update(origin, effects);

            // Each store call enumerates effects again, so a lazy sequence is evaluated once per
            // category.
            StoreRelevantEffects(_buildingEffects, EffectTarget.AllBuildings, ref origin, ref effects);
            _buildingEffectCache = null;

            StoreRelevantEffects(_fleetEffects, EffectTarget.AllShipTypes, ref origin, ref effects);
            _fleetEffectCache = null;

            // Outpost effects are never stored for these three origins, so OutpostEffects reflects
            // only the other origins.
            if (origin == EffectOrigin.Position || origin == EffectOrigin.Alliance || origin == EffectOrigin.Empire) return; //Outgoing effects dont reveal the outposts building types to other players

            StoreRelevantEffects(_outpostEffects, EffectTarget.AllOutposts, ref origin, ref effects);
            _outpostEffectCache = null;
        }

        public void UpdateAllianceEffects(IEnumerable<IEffect> allianceEffects)
        {
            // Filters with the alliance helper and snapshots the result. The previous array is
            // replaced, not merged.
            OutgoingAllianceEffects = allianceEffects.GetAllianceEffects().ToArray();
        }

        public void UpdateLocationEffects(IEnumerable<IEffect> locationEffects)
        {
            OutgoingLocationEffects = locationEffects.GetRangeEffects().ToArray();
        }

        public void UpdateEmpireEffects(IEnumerable<IEffect> empireEffects)
        {
            OutgoingEmpireEffects = empireEffects.GetEmpireEffects().ToArray();
        }

        public void SetObservedEffects(IEnumerable<IEffect> effects)
        {
            // Observed effects are kept in serialized form, unlike the outgoing arrays.
            ObservedEffects = effects.GetObservedEffects().ToArray();
        }

        /// <summary>
        /// Every dictionary clear is paired with a cache reset so the properties cannot serve
        /// effects that were already removed.
        /// </summary>
        public override void ClearAllEffects()
        {
            base.ClearAllEffects();

            _buildingEffects.Clear();
            _buildingEffectCache = null;

            _fleetEffects.Clear();
            _fleetEffectCache = null;

            _outpostEffects.Clear();
            _outpostEffectCache = null;

            OutgoingEmpireEffects = new IEffect[0];
            OutgoingLocationEffects = new IEffect[0];
            OutgoingAllianceEffects = new IEffect[0];
            ObservedEffects = new SerializedEffect[0];
        }

        /// <summary>
        /// The ref parameters are only read. The list for an origin is created the first time and
        /// cleared in place afterwards, so an empty input leaves an empty list under that origin.
        /// </summary>
        private static void StoreRelevantEffects(Dictionary<EffectOrigin, List<IEffect>> dict, EffectTarget effectTarget, ref EffectOrigin origin, ref IEnumerable<IEffect> effects)
        {
            if (!dict.TryGetValue(origin, out List<IEffect> list)) dict[origin] = list = new List<IEffect>();
            else list.Clear();

            // Keeps effects aimed exactly at effectTarget, and effects whose target effectTarget
            // is a subtype of.
            list.AddRange(effects.GetRelevantEffects(effectTarget));
        }
    }
}
