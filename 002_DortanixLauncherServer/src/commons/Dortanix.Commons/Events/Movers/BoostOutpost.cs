/*
 * Builds and validates a movement that boosts an outpost at the destination hex. Create computes
 * stats under the BoostOutpost context, and the definition supplies attribute minimums for the
 * formation. After the base checks, IsValidOnStart needs all of the following: an outpost at the
 * destination, the low boost feature unlocked, the outpost not yet boosted, a resolvable empire,
 * each attribute requirement met, and at least one Industrial fleet. The empire's boosts, floored,
 * must also be at least one more than its BoostOutpost movements in flight; for example, 2.7
 * boosts floors to 2, which allows the move with one boost in flight but not with two. Completing
 * and cancelling both return via Cancel.
 */
using System.Linq;
using Dortanix.Attributes.Effects.Context;
using MongoDB.Bson.Serialization.Attributes;
using DravaRix;
using Dortanix.Commons.Attributes;
using Dortanix.Commons.Board;
using Dortanix.Commons.Rules;
using Dortanix.Entities;
using Dortanix.Entities.Empires;
using Dortanix.Entities.Outposts;
using Dortanix.Shared.Commons.Managers;
using Dortanix.Commons.Managers.Events;

namespace Dortanix.Commons.Events.Movers;

[BsonIgnoreExtraElements]
public class BoostOutpost : AFormationMover
{
    public override MovementType Type => MovementType.BoostOutpost;

    public BoostOutpostDefinition Definition { get; set; }

    public BoostOutpost()
    {
    }

    public BoostOutpost(Formation formation, HexIndex from, HexIndex to, BoostOutpostDefinition def, double speed, double signalInterference) : base(formation, from, to, speed, signalInterference)
    {
        this.Definition = def;
    }

    public override IMover Return()
    {
        // Completion produces the same follow-up as cancelling, which is a ReturnMove by default.
        return this.Cancel();
    }

    public override MovementValidity IsValidOnStart()
    {
        MovementValidity movementValidity = base.IsValidOnStart();
        if (movementValidity != MovementValidity.Valid) return movementValidity;
        //Get the outpost

        Outpost outpost = Cell.At(this.Destination).Outpost;
        // Fails if the destination cell holds no outpost.
        if (outpost == null) return MovementValidity.DestinationHasNoOutpost;

        //Check that the feature is unlocked
        if (!FeatureAccessRules.HasUnlocked(this.EmpireId, FeatureIdentifier.BoostAllyOutpostLow)) return MovementValidity.UnavailableForFaction;
        //Check that the outpost isn't already boosted
        if (outpost.IsBoostedLow) return MovementValidity.OutpostAlreadyAugmented;

        // Looks up the empire through the manager once and reuses it for the checks below.
        var empire = this.Empire;
        //Check that the player is an empire
        if (empire == null) return MovementValidity.OnlyPlayersCanBoostOutposts;
        //Check that the formation satisifies the requirements
        foreach (AttributePair attributePair in this.Definition.AttributeRequirements)
        {
            // Any attribute below its required amount fails with the cargo-capacity code. Stats is
            // recomputed on each iteration.
            if (Stats.GetAttribute(attributePair.Attribute) < attributePair.Amount)
                return MovementValidity.InsufficientCargoCapacity;
        }

        //Check that the player has enough boosts
        if (empire.BoostsWithProgress.FloorToInt() < 1 + MovementEventManager.GetMovementEventsOwnedBy(EmpireId).Count(x => x.Type == MovementType.BoostOutpost)) return MovementValidity.NotEnoughAugmentPoints;

        // Fails when no fleet has UnitType.Industrial.
        if (this.Formation.Fleets.All(x => x.Type != UnitType.Industrial)) return MovementValidity.MovementRequiresAtLeastOneIndustrialToComplete;
        return MovementValidity.Valid;
    }

    public static BoostOutpost Create(Formation formation, HexIndex target, BoostOutpostDefinition def)
    {
        FormationStats stats = _FleetEffectHelper.GetTempStats(formation);
        stats.SetMovementContext(new MovementContext(MovementType.BoostOutpost));
        double speed = stats.Speed;
        double signalInterference = XFormationStats.GetMoverSignalInterference(stats, MovementType.BoostOutpost);

        // Departs from the formation's current position.
        var movement = new BoostOutpost(formation, formation.Position, target, def, speed, signalInterference);
        return movement;
    }
}
