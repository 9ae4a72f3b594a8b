/*
 * Each condition decides whether an effect applies by looking for a specific context interface,
 * then an IContextProvider for that interface, then unwrapping an ISubContext and trying again; if
 * nothing matches, it fails. ALevelCondition holds the target level and comparison mode shared by
 * the level-based conditions, and registers its subtypes as a MessagePack union. RequiredBuilding
 * is a restriction, checked against a restriction solver instead of a context.
 */
using System.Linq;
using MessagePack;
using Dortanix.Attributes.Effects.Context;
using Dortanix.Commons.Rules;
using Dortanix.Shared.Commons;

namespace Dortanix.Attributes.RestrictionsConditions
{
    /// <summary>
    /// The union keys let a serialized ALevelCondition come back as its concrete subtype;
    /// renumbering them would break data that is already serialized.
    /// </summary>
    [Union(0, typeof(BuildingLevelCondition))]
    [Union(1, typeof(BuildingLevelUnitCondition))]
    [Union(2, typeof(LevelCondition))]
    [Union(3, typeof(OutpostLevelCondition))]
    [MessagePackObject]
    public abstract class ALevelCondition : ICondition
    {
        /// <summary>
        /// Keys 0 and 1 belong to this base class, so subclasses continue from 2.
        /// </summary>
        [Key(0)]
        public int Level { get; set; }
        [Key(1)]
        public ConditionType Type { get; set; }
        
        /// <summary>
        /// Compares the context's value with Level. GreaterOrEqual passes when the value is at
        /// least Level, so Level 3 with value 5 passes. LessOrEqual passes when the value is at
        /// most Level.
        /// </summary>
        protected bool IsLevelValid(int value)
        {
            switch (Type)
            {
                case ConditionType.Equal:
                    return Level == value;
                case ConditionType.GreaterOrEqual:
                    return Level <= value;
                case ConditionType.LessOrEqual:
                    return Level >= value;
                case ConditionType.NotEqual:
                    return Level != value;
            }

            // Any other ConditionType value throws ArgumentOutOfRangeException.
            throw new System.ArgumentOutOfRangeException();
        }

        public abstract bool IsValid(IContext context);
    }

    [MessagePackObject]
    public class AttackerCondition : ICondition
    {
        public bool IsValid(IContext context)
        {
            // Only the Attacker role passes; any other role fails without checking further.
            if (context is Attributes.Effects.Context.ICombatRoleContext combatRole)
                return combatRole.CombatRole == Shared.Commons.CombatSystem.CombatRole.Attacker;

            // The provider's context is checked again recursively, so it may itself be a provider
            // or a sub-context.
            if (context is IContextProvider<Attributes.Effects.Context.ICombatRoleContext> provider)
                return IsValid(provider.GetContext());

            if (context is ISubContext sub)
                return IsValid(sub.Context);

            return false;
        }
    }

    [MessagePackObject]
    public class BuildingLevelCondition : ALevelCondition
    {
        [Key(2)]
        public int BuildingId { get; set; }
        public override bool IsValid(IContext context)
        {
            if (context is Attributes.Effects.Context.IBuildingLevelContext buildingContext)
            {
                // Reads the level of this building ID from the context and applies the comparison
                // from the base class.
                return IsLevelValid(buildingContext.GetBuildingLevel(this.BuildingId));
            }
            
            if (context is IContextProvider<Attributes.Effects.Context.IBuildingLevelContext> provider)
            {
                return IsValid(provider.GetContext());
            }
            
            if (context is ISubContext sub)
            {
                return IsValid(sub.Context);
            }

            return false;
        }

        public override string ToString()
        {
            // Produces text such as "Required: <building name> level GreaterOrEqual 3.", using the
            // name from the building definition.
            return $"Required: {BuildingRules.GetDefinition(BuildingId).Name} level {this.Type} {this.Level}.";
        }
    }

    [MessagePackObject]
    public class BuildingLevelUnitCondition : BuildingLevelCondition
    {
        [Key(3)]
        public System.Collections.Generic.List<UnitType> AcceptedTypes { get; set; }

        public BuildingLevelUnitCondition()
        {
            this.AcceptedTypes = new System.Collections.Generic.List<UnitType>();
        }
        
        public BuildingLevelUnitCondition(params UnitType[] types)
        {
            this.AcceptedTypes = types.ToList();
        }
        public override bool IsValid(IContext context)
        {
            // Both the building level and the unit type must pass; the unit check runs only when
            // the level check succeeds.
            bool passed = base.IsValid(context);

            if (passed)
            {
                passed = IsUnitTypeValid(context);
            }

            return passed;
        }

        public bool IsUnitTypeValid(IContext context)
        {
            if (context is Attributes.Effects.Context.IUnitTypeContext typeContext)
            {
                // An empty AcceptedTypes list rejects every unit type.
                return this.AcceptedTypes.Contains(typeContext.UnitType);
            }

            if (context is IContextProvider<Attributes.Effects.Context.IUnitTypeContext> provider)
            {
                return IsUnitTypeValid(provider.GetContext());
            }

            if (context is ISubContext sub)
            {
                return IsUnitTypeValid(sub.Context);
            }

            return false;
        }
    }
    /// <summary>
    /// Unlike the conditions above, this class carries no MessagePack attributes.
    /// </summary>
    public class RequiredBuilding : IRestriction
    {
        public int Type { get; set; }
        public int Level { get; set; }
        public bool IsValid(IRestrictionSolver solver)
        {
            if (solver is IBuildingRestrictionSolver building)
            {
                // Only a solver that implements IBuildingRestrictionSolver can satisfy this; any
                // other solver fails it.
                return building.HasBuildingAtLevel(Type, Level);
            }

            return false;
        }
        
        public override string ToString()
        {
            return $"Required: {DravaRix.XString.SplitCamelCase(Type.ToString())} level {Level}.";
        }
    }
}
