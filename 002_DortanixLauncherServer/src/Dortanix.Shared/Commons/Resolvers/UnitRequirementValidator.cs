/*
 * Shared rule chain for deciding whether a game-event performer's formation can take on an event.
 * FulfillsRequirements passes only when both the unit checks and the stat checks pass. The unit
 * check first looks for a fleet with a required role, or one mimicking it, and only then tests
 * escorts. Subclasses supply the roles, escort count, stat and minimum, while this base does the
 * role and escort arithmetic; a null performer fails each check here.
 */
using Dortanix.Attributes;
using Dortanix.Attributes.Effects.Context;
using Dortanix.Commons.Attributes;
using Dortanix.Commons.Events;
using Dortanix.Commons.Rules;
using Dortanix.GameEvents;
using Dortanix.Shared.Commons.Managers;
using System.Collections.Generic;
using System.Linq;

namespace Dortanix.Shared.Commons.Resolvers
{
    public abstract class UnitRequirementValidator : IUnitRequirementValidator
    {
        public abstract UnitRole[] RequiredUnitRoles { get; }

        public abstract bool FulfillsStatRequirements(IGameEventPerformer objectBeingUsed);

        public abstract int GetRequiredEscortNumber(IGameEventPerformer objectBeingUsed);

        public abstract IEnumerable<Attrib> GetRequiredAttributes();

        public abstract double GetStatValue(FormationStats formationStats);

        public abstract double GetMinimumStatTotal(IGameEventPerformer objectBeingUsed) ;

        public virtual bool FulfillsRequirements(IGameEventPerformer prerequisite)
        {
            if (prerequisite != null)
                return FulfillsUnitRequirements(prerequisite) && FulfillsStatRequirements(prerequisite);

            return false;
        }

        public virtual bool FulfillsUnitRequirements(IGameEventPerformer performer)
        {
            if (performer == null)
                return false;

            bool fulfillsUnitRole = FulfillsUnitRole(performer);
            // The escort test runs only after the role test passes, so from here it always
            // receives true and discounts one fleet.
            return fulfillsUnitRole && FulfillsEscortRequirements(performer,fulfillsUnitRole);
        }

        public virtual bool FulfillsUnitRole(IGameEventPerformer performer) 
        {
            if (performer == null)
                return false;

            Formation formation = performer.Formation;
            UnitRole[] requiredUnitRoles = RequiredUnitRoles;
            List<Attrib> mimicRolesAttributes = GetMimicRoleAttributes();

            // Each fleet is tested for a matching role first and then for a positive mimic
            // attribute in its temporary stats; the first match returns true, and an empty
            // formation returns false.
            foreach (var fleet in formation.Fleets)
            {
                UnitRole role = XUnitType.Role(fleet.Type);
                if (requiredUnitRoles.Contains(role))
                    return true;

                FleetStats fleetStats = _FleetEffectHelper.GetTempStats(fleet);
                foreach (var attrib in mimicRolesAttributes)
                    if (fleetStats.GetAttribute(attrib) > 0)
                        return true;
            }

            return false;
        }

        public virtual List<Attrib> GetMimicRoleAttributes()
        {
            List<Attrib> attribs = new List<Attrib>();

            foreach (var item in this.RequiredUnitRoles)
            {
                // Raider roles map to the offense mimic attribute and assault roles to the defense
                // one; roles without a case add no attribute.
                switch (item)
                {
                    case UnitRole.RaiderFleets:
                        attribs.Add(Attrib.UNIT_MIMIC_ROLE_OFFENSE);
                        break;
                    case UnitRole.AssaultFleets:
                        attribs.Add(Attrib.UNIT_MIMIC_ROLE_DEFENSE);
                        break;
                    case UnitRole.IndustrialFleets:
                        attribs.Add(Attrib.UNIT_MIMIC_ROLE_INDUSTRIAL);
                        break;
                    case UnitRole.ReconFleets:
                        attribs.Add(Attrib.UNIT_MIMIC_ROLE_RECON);
                        break;
                }
            }

            return attribs;
        }

        public virtual bool FulfillsEscortRequirements(IGameEventPerformer performer, bool fulfillsUnitRole) 
        {
            if (performer == null)
                return false;

            FormationStats stats = _FleetEffectHelper.GetTempStats(performer.Formation);
            // The movement context is set from the performer's type before EscortNumber is read,
            // so the count is taken under that context.
            stats.SetMovementContext(new MovementContext(performer.Type));

            int escortNumber = stats.EscortNumber;

            // When the role is met, one fleet is taken off the escort count, e.g. EscortNumber 3
            // becomes 2.
            if (fulfillsUnitRole)
                escortNumber--;

            int requiredEscortNumber = GetRequiredEscortNumber(performer);
            // A required count of zero or less passes outright; otherwise 2 escorts left against 2
            // required passes, and 1 left fails.
            return requiredEscortNumber <= 0 ? true : escortNumber >= requiredEscortNumber;
        }
    } 
}
