using System.Collections.Generic;
using Dortanix.Commons;
using Dortanix.Commons.Events;
using Dortanix.Commons.Events.Movers;
using Dortanix.Commons.Rules;
using Dortanix.Entities.Empires;
using Xunit;

namespace Dortanix.Tests.Rules
{
    [Collection("Game world")]
    public class MoverTests
    {
        private static readonly HexIndex Home = new HexIndex(0, 0);
        private static readonly HexIndex Target = new HexIndex(3, 0);

        /// <summary>
        /// With a carry size of 100, a fleet of 101 units exceeds the carry capacity.
        /// </summary>
        private static UnitDefinition HeavyAssault() => new UnitDefinition { Type = UnitType.HeavyAssault, Stats = new Dictionary<Attrib, double> { [Attrib.UNIT_FSIZE] = 100 } };

        /// <summary>
        /// Each call adds one more fleet to the world, with the next free id, from the attacker's
        /// first station. The assault always aims at Target.
        /// </summary>
        private static MovementValidity AssaultFrom(GameWorld world, Empire attacker, int count = 10, HexIndex? from = null)
        {
            var home = world.Stations.Find(s => s.EmpireId == attacker.Id);
            var fleet = world.AddFleet(world.Fleets.Count + 1, home, UnitType.HeavyAssault, count);
            fleet.SetPosition(from ?? home.Position);
            return new Assault(new Formation(fleet), from ?? home.Position, Target, 1, 0).IsValidOnStart();
        }

        [Fact]
        public void AssaultChecksItsRulesInOrder()
        {
            // Protection is on with a 7-day period, which the checks at the dates below depend on.
            GameRules.SetEsaProtection(true);
            GameRules.SetEsaProtectionPeriod(7);
            var world = new GameWorld(HeavyAssault());
            var attacker = world.AddEmpire(1);
            world.AddStation(10, attacker, Home);

            Assert.Equal(MovementValidity.HasNoFleets, new Assault(new Formation(), Home, Target, 1, 0).IsValidOnStart());
            Assert.Equal(MovementValidity.ExceedsFleetCarryCapacity, AssaultFrom(world, attacker, count: 101));
            Assert.Equal(MovementValidity.MustDepartFromOwnedStation, AssaultFrom(world, attacker, from: new HexIndex(1, 0)));
            Assert.Equal(MovementValidity.DestinationHasNoStation, AssaultFrom(world, attacker));

            var defender = world.AddEmpire(2);
            world.AddStation(20, defender, Target);
            var outpostOwner = world.AddEmpire(3);
            world.AddStation(30, outpostOwner, new HexIndex(1, 0));
            // Departing from a hex with another empire's station gives this result, not the one
            // for a hex with no station.
            Assert.Equal(MovementValidity.CannotAttackFromThisLocation, AssaultFrom(world, attacker, from: new HexIndex(1, 0)));

            defender.SetDateJoined(StarTime.Now.AddDays(-3));
            Assert.Equal(MovementValidity.TargetIsProtectedByESAProtection, AssaultFrom(world, attacker));

            // The defender is made old again, so only the attacker's own 3-day age fails.
            defender.SetDateJoined(StarTime.Now.AddDays(-30));
            attacker.SetDateJoined(StarTime.Now.AddDays(-3));
            Assert.Equal(MovementValidity.CannotAttackOtherPlayersWhileESAProtected, AssaultFrom(world, attacker));

            world.AddStation(40, attacker, new HexIndex(0, 3));
            var ownTarget = world.AddFleet(99, world.Stations[0], UnitType.HeavyAssault, 5);
            // The attacker is still 3 days old here, yet the result is about its own station, not
            // protection.
            Assert.Equal(MovementValidity.YouCannotAttackYourOwnStation, new Assault(new Formation(ownTarget), Home, new HexIndex(0, 3), 1, 0).IsValidOnStart());

            world.Stations[0].Upkeep = 1;
            // Upkeep is reset afterwards so that the last check sees a supplied fleet.
            Assert.Equal(MovementValidity.FleetOutOfSupply, AssaultFrom(world, attacker));
            world.Stations[0].Upkeep = 0;

            // Making the defender an NPC turns the result to Valid, even though the attacker is
            // still 3 days old.
            world.Players.Find(p => p.Id == 2).IsNpc = true;
            Assert.Equal(MovementValidity.Valid, AssaultFrom(world, attacker));
        }
    }
}
