/*
 * Defines the catalogue of board cell content kinds and the four-resource yield value they carry.
 * Init builds a static id-keyed lookup from a list of CellContentType records and records the
 * largest no-build radius. GetTypeById, GetByType and GetContentTypes all read that lookup, so
 * Init must run before any of them. Each kind's HarvestValue holds the four yields LQ, MR, GR and
 * CR, which drive the Has flags and the resource flag set. HarvestValue is a mutable struct with
 * component-wise operators, a bonus that raises only yields already present, and conversions to
 * text and DynamicResource.
 */
using System.Collections.Generic;
using System.Linq;
using Dortanix.Commons.Board.NPCs;
using Dortanix.Shared.Commons.Attributes.Effects;

namespace Dortanix.Commons.Board
{
    public class CellContentType
    {
        public int Id { get; set; }
        public ContentType Type { get; set; }
        public ContentSize Size { get; set; }
        public string Name { get; set; }
        public int StrategicPointValue { get; set; }
        public int PrestigeValue { get; set; }
        public int NoBuildRadius { get; set; }
        public bool IsStrategicHex { get; set; }
        public bool Uncullable { get; set; }
        public bool LightSource { get; set; }

        /// <summary>
        /// Each flag tests one HarvestValue field for a strictly positive amount. HasIce reads LQ,
        /// the field that GetBaseModifier maps to STAT_PROD_ENERGY and ToString labels Liquid.
        /// </summary>
        public bool HasMetal => HarvestValue.MR > 0;
        public bool HasGas => HarvestValue.GR > 0;
        public bool HasCrystal => HarvestValue.CR > 0;
        public bool HasIce => HarvestValue.LQ > 0;

        /// <summary>
        /// Flags are combined with |=, so ContentResourceType is treated as a bit set.
        /// </summary>
        public ContentResourceType ResourceTypes
        {
            get
            {
                var r = ContentResourceType.None;

                // The total guard can hide positive fields: with MR 5 and GR -10 the total is -5,
                // so the result is None even though HasMetal is true.
                if (HarvestValue.GetTotal() > 0)
                {
                    if (HasMetal) r |= ContentResourceType.Metals;
                    if (HasGas) r |= ContentResourceType.Gas;
                    if (HasCrystal) r |= ContentResourceType.Crystals;
                    if (HasIce) r |= ContentResourceType.Ice;
                }
                return r;
            }
        }

        public NPCStrength Strength { get; set; }
        public HarvestValue HarvestValue { get; set; }
        public Effect[] StationEffects { get; set; }
        public Effect[] SectorEffects { get; set; }

        /// <summary>
        /// Yields in the fixed order Metals, Gas, Crystals, Ice, without the total guard. With MR 5
        /// and GR -10 this yields Metals while ResourceTypes returns None.
        /// </summary>
        public IEnumerable<ContentResourceType> GetResourceTypes()
        {
            if (HasMetal) yield return ContentResourceType.Metals;
            if (HasGas) yield return ContentResourceType.Gas;
            if (HasCrystal) yield return ContentResourceType.Crystals;
            if (HasIce) yield return ContentResourceType.Ice;
        }
    }

    public static class CellContentProperties
    {
        /// <summary>
        /// Stays null until Init runs. Every reader below dereferences it.
        /// </summary>
        private static Dictionary<int, CellContentType> _contentTypes;
        public static int MaxNoBuildRadius { get; private set; }

        public static void Init(List<CellContentType> types)
        {
            // ToDictionary throws on a repeated Id.
            _contentTypes = types.ToDictionary(t => t.Id, t => t);
            // Max throws on an empty list. By then the dictionary has already been replaced.
            MaxNoBuildRadius = types.Max(t => t.NoBuildRadius);
        }

        public static CellContentType GetTypeById(int id)
        {
            // An unknown id falls back to the entry with id 0. If no such entry exists, the
            // indexer throws KeyNotFoundException.
            return _contentTypes.TryGetValue(id, out var type) ? type : _contentTypes[0];
        }

        public static IEnumerable<CellContentType> GetByType(ContentType type) => _contentTypes.Values.Where(c => c.Type == type);

        public static IEnumerable<CellContentType> GetContentTypes() => _contentTypes.Values;
    }

    /**
     * Helper class to only carry the harvest properties of the baseattributes
     */
    public struct HarvestValue
    {
        public double LQ, MR, GR, CR;

        public HarvestValue(double lq, double mr, double gr, double cr)
        {
            this.LQ = lq;
            this.MR = mr;
            this.GR = gr;
            this.CR = cr;
        }

        /// <summary>
        /// Only fields above zero receive the bonus, so a kind never gains a resource it lacks. For
        /// example, (0,4,0,2) with a bonus of 1.5 becomes (0,5.5,0,3.5).
        /// </summary>
        private void ApplyBonusYield(double bonusYield)
        {
            if (LQ > 0) LQ += bonusYield;
            if (MR > 0) MR += bonusYield;
            if (GR > 0) GR += bonusYield;
            if (CR > 0) CR += bonusYield;
        }

        /// <summary>
        /// The bonus is applied to a fresh copy, so the value this is called on keeps its original
        /// yields.
        /// </summary>
        public HarvestValue WithBonusYield(double bonusYield)
        {
            var h = new HarvestValue(LQ, MR, GR, CR);
            h.ApplyBonusYield(bonusYield);
            return h;
        }

        /// <summary>
        /// Maps the four production attributes to their fields. Any other attribute gives 0.
        /// </summary>
        public double GetBaseModifier(Attrib attribute)
        {
            switch (attribute)
            {
                case Attrib.STAT_PROD_ENERGY :
                    return LQ;
                case Attrib.STAT_PROD_MTL :
                    return MR;
                case Attrib.STAT_PROD_GAS :
                    return GR;
                case Attrib.STAT_PROD_CRS :
                    return CR;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Unlike WithBonusYield, this adds to all four fields, so absent resources appear:
        /// (0,4,0,2) + 1.5 gives (1.5,5.5,1.5,3.5).
        /// </summary>
        public static HarvestValue operator + (HarvestValue lhs, double add)
        {
            return new HarvestValue(lhs.LQ + add, lhs.MR + add, lhs.GR + add, lhs.CR + add);
        }

        public static HarvestValue operator + (HarvestValue lhs, HarvestValue rhs)
        {
            return new HarvestValue(lhs.LQ + rhs.LQ, lhs.MR + rhs.MR, lhs.GR + rhs.GR, lhs.CR + rhs.CR);
        }

        /// <summary>
        /// Component-wise product. HarvestFilter uses it to scale a content yield by per-resource
        /// multipliers.
        /// </summary>
        public static HarvestValue operator * (HarvestValue lhs, HarvestValue rhs) {
            return new HarvestValue(lhs.LQ * rhs.LQ, lhs.MR * rhs.MR, lhs.GR * rhs.GR, lhs.CR * rhs.CR);
        }

        public static HarvestValue operator * (HarvestValue lhs, double mult)
        {
            return new HarvestValue(lhs.LQ * mult, lhs.MR * mult, lhs.GR * mult, lhs.CR * mult);
        }

        /// <summary>
        /// Mutates this instance in place. When called on a struct read from a property, only the
        /// temporary copy changes.
        /// </summary>
        public void Add(HarvestValue value)
        {
            LQ += value.LQ;
            MR += value.MR;
            GR += value.GR;
            CR += value.CR;
        }

        /// <summary>
        /// Counts strictly positive fields, so zero and negative yields are not counted.
        /// </summary>
        public int GetValueCount()
        {
            var count = 0;
            if (LQ > 0) count++;
            if (MR > 0) count++;
            if (GR > 0) count++;
            if (CR > 0) count++;

            return count;
        }

        /// <summary>
        /// A plain sum, so negative fields reduce it.
        /// </summary>
        public double GetTotal()
        {
            return LQ + MR + GR + CR;
        }

        public override string ToString()
        {
            return ToString(" | ");
        }

        public string ToString(string separator)
        {
            // Returns "None" when no field is positive, even if the total is non-zero.
            if (GetValueCount() == 0) return "None";

            var builder = new System.Text.StringBuilder();
            // appendCount places the separator only between entries. For example, MR 3 and CR 2
            // give "Metals: 3 | Crystals: 2".
            var appendCount = 0;
            if (LQ > 0) {
                builder.Append("Liquid: " + LQ);
                appendCount++;
            }

            if (MR > 0) {
                if (appendCount > 0)
                    builder.Append(separator);
                builder.Append("Metals: " + MR);
                appendCount++;
            }

            if (GR > 0) {
                if (appendCount > 0)
                    builder.Append(separator);
                builder.Append("Gases: " + GR);
                appendCount++;
            }

            if (CR > 0) {
                if (appendCount > 0)
                    builder.Append(separator);
                builder.Append("Crystals: " + CR);
                appendCount++;
            }

            return builder.ToString();
        }

        public DynamicResource AsDynamicResource()
        {
            return new DynamicResource(LQ, MR, GR, CR);
        }

        /// <summary>
        /// Each field is first scaled by its own multiplier, then the whole result is multiplied by
        /// totalMult.
        /// </summary>
        public DynamicResource AsDynamicResource(double liquidMult, double metalMult, double gasMult, double crystalMult, double totalMult)
        {
            return new DynamicResource(LQ * liquidMult, MR * metalMult, GR * gasMult, CR * crystalMult) * totalMult;
        }
    }
}
