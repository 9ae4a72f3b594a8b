/*
 * Models one building of a given type and level owned by an empire, and derives its stats from the
 * type's BuildingDefinition. Each attribute is the definition's value at a level, adjusted by the
 * modifier built from CurrentEffects and then clamped. Hit points, upkeep, cost and build times
 * all flow through GetAttribute. The definition is looked up by TypeId on every access, so TypeId
 * must name a known definition.
 */
using System;
using System.Collections.Generic;
using Dortanix.Attributes;
using Dortanix.Attributes.Effects;
using System.Linq;
using Dortanix.Commons.Rules;
using Dortanix.Attributes.Effects.Context;
using Dortanix.Entities.Empires;
using Dortanix.Shared.Commons.Attributes;
using Dortanix.Shared.Commons.Attributes.Effects;

namespace Dortanix.GamePieces.Structures.Buildings
{
	public class Building : IBuildingContext, ICapitalContext
	{

		public int TypeId { get; set; }
		public int Level { get; set; }

		public bool IsCapital { get; set; }




		public AEmpire Owner { get; set; }
		public IEnumerable<IEffect> CurrentEffects { get; set; }

		public BuildingDefinition Type => BuildingRules.GetDefinition(TypeId);
		public BuildingRole Role => Type.Role;
		public EffectTarget TargetType => Type.TargetType;

		public double HitPoints => GetAttribute(Attrib.STAT_B_HP);
		public double Upkeep => GetAttribute(Attrib.COST_UPKEEP);


		public int MaxLevel
		{
			get
			{
				// Production buildings get two extra levels once the owner has unlocked the
				// feature, except the type ids listed below; a LevelCap of 10 then gives 12. Owner
				// is read only for production buildings.
				if (Role == BuildingRole.Production && FeatureAccessRules.HasUnlocked(Owner.Id, FeatureIdentifier.AllowExtraLevelsForProductionBuildings))
				{
					List<int> restricted = new List<int> { 500, 501, 502, 503 };
					return Role == BuildingRole.Production && !restricted.Contains(TypeId) ? Type.LevelCap + 2 : Type.LevelCap;
				}
				return Type.LevelCap;
			}
		}

		public bool IsMaxLevel => Level >= MaxLevel;


		public Building(AEmpire empire, IEnumerable<IEffect> effects, int typeId, int level, bool isCapital)
		{
			Owner = empire;
			TypeId = typeId;
			// Keeps only effects relevant to this type's target, so Type must resolve here, which
			// is why TypeId is assigned first.
			CurrentEffects = effects.GetRelevantEffects(Type.TargetType);
			Level = level;

			IsCapital = isCapital;
		}
		public Building(AEmpire empire, int typeId, int level, bool isCapital)
		{
			Owner = empire;
			TypeId = typeId;
			CurrentEffects = Enumerable.Empty<IEffect>();
			Level = level;

			IsCapital = isCapital;
		}
		public Building(AEmpire empire, StationStats stats, int typeId, int level, bool isCapital)
			: this(empire, stats.AttributeHolder.BuildingEffects, typeId, level, isCapital)
		{}
		public Building(Building other)
		{
			Owner = other.Owner;
			CurrentEffects = other.CurrentEffects;
			TypeId = other.TypeId;
			Level = other.Level;
			IsCapital = other.IsCapital;
		}



		public IEnumerable<IEffect> GetEffects()
		{
			return Type.GetEffects(Level);
		}

		/// <summary>
		/// A level of -1 means the current Level; any other level is read from the definition with
		/// the same effects applied.
		/// </summary>
		public double GetAttribute(Attrib attribute, int level = -1)
		{
			if (level == -1)
				level = Level;
			return XAttrib.Clamp(attribute, _IEffectHelper.GetModifier(CurrentEffects, attribute, this).GetModified(Type.GetAttribute(attribute, level)));
		}

		public TimeSpan GetConstructionTime()
		{
			// The attribute is read as minutes and scaled by the global speed modifier, so 30 with
			// a modifier of 0.5 gives 15 minutes.
			return TimeSpan.FromMinutes(GetAttribute(Attrib.COST_TIME) * GameRules.BuildingConstructionSpeedModifier);

		}
		public TimeSpan GetDowngradeTime()
		{
			return TimeSpan.FromMinutes(GetAttribute(Attrib.COST_TIME_DOWNGRADE) * GameRules.BuildingConstructionSpeedModifier);
		}

		public DynamicResource GetCost()
		{
			// All four cost attributes are scaled by one global cost modifier.
			return new DynamicResource(GetAttribute(Attrib.COST_UPKEEP), GetAttribute(Attrib.COST_MTL), GetAttribute(Attrib.COST_GAS), GetAttribute(Attrib.COST_CRS)) * GameRules.BuildingCostModifier;
		}

		public Modifier GetHitPointModifier()
		{
			Modifier modifier = _IEffectHelper.GetModifier(CurrentEffects, Attrib.STAT_B_HP, this);
			return modifier;
		}

		/// <summary>
		/// Walks down from the current level and returns the first level whose band holds the
		/// value: above the previous level's modified HP, up to its own. A flat band also matches.
		/// With HP 100, 200 and 300 at levels 1 to 3, 150 gives level 2. Zero or less gives 0, and
		/// no match ends at level 1.
		/// </summary>
		public int GetLevelByHitPoints(double hitPointsAfterDamage)
		{
			int level = Level;

			if (hitPointsAfterDamage <= 0)
				return 0;

			var hpModifier = _IEffectHelper.GetModifier(CurrentEffects, Attrib.STAT_B_HP, this);

			for (; level > 1; level--)
			{
				double maxHp = hpModifier.GetModified(Type.GetAttribute(Attrib.STAT_B_HP, level));
				double minHp = hpModifier.GetModified(Type.GetAttribute(Attrib.STAT_B_HP, level - 1));
				if ((hitPointsAfterDamage <= maxHp && hitPointsAfterDamage > minHp) || maxHp == minHp)
				{
					return level;
				}
			}
			return level;

		}

		public override string ToString()
		{
			return $"Level {Type.Name} {Level}";
		}

        public int GetBuildingLevel(int id)
        {
            if (id == this.TypeId)
                return Level;
            else
                return 0;
        }
    }
}
