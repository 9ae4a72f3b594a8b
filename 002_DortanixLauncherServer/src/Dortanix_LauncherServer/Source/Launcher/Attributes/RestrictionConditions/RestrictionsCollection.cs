/*
 * Defines conditions, which judge an IContext, and restrictions, which judge an
 * IRestrictionSolver. Most conditions test the context for the interface they need, then try a
 * context provider's context, then recurse into an ISubContext's inner context, and return false
 * when nothing matches. Restrictions pattern-match the solver once and fail when it lacks the
 * needed interface. Most conditions carry MessagePack attributes with keyed members, and ToString
 * builds display text.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Dortanix.Attributes.Effects;
using Dortanix.Attributes.Effects.Context;
using Dortanix.Commons.Entities;
using Dortanix.Commons.Rules;


namespace Dortanix.Attributes.RestrictionsConditions {

	[MessagePack.MessagePackObject(false)]
	public class IncludedTargetTypes : ICondition {

		[MessagePack.Key(0)]
		public List<EffectTarget> AcceptedTypes { get; private set; }
		
		public IncludedTargetTypes() {
			AcceptedTypes = new List<EffectTarget>();
		}

		public IncludedTargetTypes(params EffectTarget[] targets){
			AcceptedTypes = targets.ToList();
		}


		public bool IsValid(IContext context){
			// Accepts an exact match or a target type that IsSubTypeOf an accepted type; an empty
			// list rejects everything, and unlike its neighbours this condition has no
			// context-provider branch.
			if (context is ITargetTypeContext targetContext)
				return AcceptedTypes.Any(t => t == targetContext.TargetType || targetContext.TargetType.IsSubTypeOf(t));
			if (context is ISubContext sub)
				return IsValid( sub.Context );

			return false;
		}

		public override string ToString() {
			// Gives a header line and then every type on one following line, each prefixed by a
			// tab, so two types give "Valid on: ", a newline, then tab A tab B.
			var messageBuilder = new StringBuilder();
			messageBuilder.AppendLine("Valid on: ");
			foreach(var type in AcceptedTypes)
				messageBuilder.Append("\t" + type);
			return messageBuilder.ToString();
		}
	}

	[MessagePack.MessagePackObject(false)]
	public class LevelCondition : ALevelCondition {
		
		public override bool IsValid(IContext context){
			// The comparison itself is IsLevelValid in ALevelCondition; this method only locates
			// the level, directly, via a provider or by sub-context recursion.
			if (context is ILevelContext levelContext)
				return IsLevelValid( levelContext.Level );
			if (context is IContextProvider<ILevelContext> contextProvider)
				return IsValid( contextProvider.GetContext() );
			if (context is ISubContext sub)
				return IsValid( sub.Context );

			return false;
		}

		public override string ToString() {
			return "Required: Level " + Type + " " + Level + ".";
		}
	}

	public class MinimumLevel : IRestriction {

		public int Level { get; set; }


		public bool IsValid(IRestrictionSolver solver) {
			// Inclusive bound: a resolver at level 3 passes Level 3, and a solver without
			// ILevelRestrictionResolver always fails.
			if( solver is ILevelRestrictionResolver levelResolver ){
				if( levelResolver.Level >= Level )
					return true;
			}

			return false;
		}

		public override string ToString() {
			// Shows Level+1, so a stored Level 0 reads "at least level 1", while IsValid compares
			// the stored value unshifted.
			return " Station must be at least level " + (Level+1) + ".";
		}
	}

	public class MaximumLevel : IRestriction {

		public int Level { get; set; }


		public bool IsValid(IRestrictionSolver solver) {
			if( solver is ILevelRestrictionResolver levelResolver ){
				// Inclusive upper bound; ToString applies the same +1 display offset as
				// MinimumLevel.
				if( levelResolver.Level <= Level )
					return true;
			}

			return false;
		}

		public override string ToString() {
			return " Station level can not exceed " + (Level+1) + ".";
		}
	}

	[MessagePack.MessagePackObject(false)]
	public class NpcTargetCondition : ICondition {

		public bool IsValid(IContext context){
			if( context is ITargetEmpireContext empireContext )
				return empireContext.TargetEmpire != null && empireContext.TargetEmpire.IsNpc();
			if (context is IContextProvider<ITargetEmpireContext> contextProvider)
				return IsValid( contextProvider.GetContext() );
			if (context is ISubContext sub){
				return IsValid( sub.Context );
			}

			return false;
		}
	}

	[MessagePack.MessagePackObject(false)]
	public class OperationCondition : ICondition {

		[MessagePack.Key(0)]
		public List<Commons.Events.MovementType> AcceptedTypes { get; set; }


		public OperationCondition() {
			AcceptedTypes = new List<Commons.Events.MovementType>();
		}

		public OperationCondition(params Commons.Events.MovementType[] types){
			AcceptedTypes = types.ToList();
		}


		public bool IsValid(IContext context){
			if (context is IMovementTypeContext movetext){
				// Passes on an exact match, or when the context's value equals the accepted value
				// with bit 24 (16777216) set; for example, accepted 5 also matches 16777221.
				return AcceptedTypes.Any(t => t == movetext.MovementType || (uint)movetext.MovementType == (16777216u | (uint)t));
			}

			if (context is IContextProvider<IMovementTypeContext> contextProvider)
				return IsValid( contextProvider.GetContext() );
			if (context is ISubContext sub)
				return IsValid( sub.Context );

			return false;
		}
	

		public override string ToString() {
			var messageBuilder = new StringBuilder();
			messageBuilder.Append("Works when: ");
			foreach(var type in AcceptedTypes)
				messageBuilder.Append("\t" + type);
			return messageBuilder.ToString();
		}
	}

	[MessagePack.MessagePackObject(false)]
	public class OutpostHealthAugmentationCondition : ICondition {

		[MessagePack.Key(0)]
		public bool HasHpAugmentation { get; set; }


		public override string ToString() {
			return "Health augmentation: " + HasHpAugmentation;
		}

		public bool IsValid(IContext context) {
			// A context that is not IOutpostAugmentationContext makes the left side null, which
			// never equals a bool, so it fails; no provider or sub-context lookup is tried.
			return ( ( context as IOutpostAugmentationContext )?.HasHpAugmentation == HasHpAugmentation );
		}

	}

	public class OutpostLevelCondition : ALevelCondition {

		[MessagePack.Key(2)]
		public Entities.Outposts.OutpostType OutpostType { get; set; }
		
		public override bool IsValid(IContext context){
			// Same lookup chain as LevelCondition, but the level checked is the one the context
			// reports for OutpostType.
			if (context is IOutpostLevelContext outpostLevelContext)
				return IsLevelValid( outpostLevelContext.GetOutpostLevel( OutpostType ) );
			if (context is IContextProvider<IOutpostLevelContext> contextProvider)
				return IsValid( contextProvider.GetContext() );
			if (context is ISubContext sub)
				return IsValid( sub.Context );

			return false;
		}
	}

	public class RequiredOutpost : IRestriction {

		public Entities.Outposts.OutpostType Type { get; set; }
		public int Level { get; set; }


		public bool IsValid(IRestrictionSolver solver) {
			// Fails when the solver cannot look up outposts or has no outpost of Type; otherwise
			// an inclusive level check.
			if( solver is IOutpostRestrictionSolver buildResolver ){
				var outpost = buildResolver.GetOutpost(Type);
				if( outpost != null )
					return outpost.Level >= Level;
			}

			return false;
		}

		public override string ToString() {
			// Unlike MinimumLevel, Level is shown without a +1 offset.
			return "Required: " + DravaRix.XString.SplitCamelCase(Type.ToString()) + " level " + Level + ".";
		}
	}

	[MessagePack.MessagePackObject(false)]
	public class OutpostAugmentationCondition : ICondition {

		[MessagePack.Key(0)]
		public Entities.Outposts.OutpostAugmentation Augmentation { get; set; }


		public bool IsValid(IContext context) {
			// Same null-as-mismatch rule as OutpostHealthAugmentationCondition: other context
			// types always fail.
			return ( ( context as IOutpostAugmentationContext )?.Augmentation == Augmentation );
		}

		public override string ToString(){
			return "CapitalCondition: "+this.Augmentation.ToString();
		}
	}
}
