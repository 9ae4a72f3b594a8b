using System.Collections.Generic;
using System.Linq;
using Dortanix.Commons.Rules;
using Dortanix.Shared.Commons.Attributes;
using Dortanix.Shared.Commons.Attributes.Cards.Slots;
using Dortanix.Commons.Entities.Messages;
using Dortanix.Shared.Commons.CombatSystem;
using Dortanix.Shared.Commons.CombatSystem.Actors.Empires;
using Dortanix.Shared.Commons.GameMessages;
using Dortanix.Shared.Commons.CombatSystem.Actors.Forces;
using Dortanix.Shared.Commons.CombatSystem.Actors.Forces.Settings;
using Dortanix.Shared.Commons.CombatSystem.Actors.Structures.Outposts;
using Dortanix.Shared.Commons.CombatSystem.Actors.Structures.Stations;
using Dortanix.Shared.Commons.CombatSystem.Actors.Units;
using Dortanix.Shared.Commons.CombatSystem.Combat;
using Dortanix.Shared.Commons.CombatSystem.Combat.Phased;
using Dortanix.Shared.Commons.CombatSystem.Combat.Phased.Phases;
using Dortanix.Shared.Commons.CombatSystem.Combat.Results;
using Dortanix.Shared.Commons.CombatSystem.Combat.Sabotage;
using Dortanix.Shared.Commons.CombatSystem.Combat.Stages;
using Dortanix.Shared.Commons.CombatSystem.Tactics;
using MessagePack;
using MessagePack.Resolvers;
using Xunit;

namespace Dortanix.Tests.Combat
{
    /// <summary>
    /// Combats built as the game server builds them: units with their stats, a target station, phases and tactics.
    /// </summary>
    public class CombatTests
    {
        private static FleetCombatUnit Fleet(int empireId, UnitType type, int ships, double hp, double firepower, double cargo = 0)
        {
            var unit = new FleetCombatUnit { EmpireId = empireId, UnitType = type, OriginalSize = ships, IsParticipant = true };
            unit.Stats[Attrib.UNIT_HP] = hp;
            unit.Stats[Attrib.UNIT_FIREPOWER] = firepower;
            unit.Stats[Attrib.UNIT_CARGO] = cargo;
            return unit;
        }

        /// <summary>
        /// Station resources total 1000 in the ratio 100:600:300:100. Only the last three are ever
        /// looted.
        /// </summary>
        private static CombatStation Station(double captureDefense) => new CombatStation(55, "Vega Prime", new HexIndex(3, 0), new Dictionary<int, CombatBuilding>(),
            new DynamicResource(100, 600, 300, 100), null, 2, 0) { IsCaptureable = true, OriginalStationDefense = captureDefense };

        private static RaidCombat Raid(double captureDefense)
        {
            var attackers = new Attackers(new List<ACombatUnit> { Fleet(1, UnitType.LightAssault, 10, 100, 30, cargo: 50) },
                new Dictionary<int, AttackerDetails> { [1] = new AttackerDetails(HexIndex.Zero, "Home", true, 0, 0, new Dictionary<Attrib, double>(), false) }, 1);
            var defenders = new Defenders(new List<ACombatUnit> { Fleet(2, UnitType.LightDefense, 5, 100, 30) }, new List<CombatOutpost>());
            return new RaidCombat(Station(captureDefense), attackers, defenders,
                new List<ICombatPhase> { new RaidPhase(CombatPhaseType.CloseRange, 1) }, new TacticContainer(CombatTactic.Turtling, 1, 0.2), 1);
        }

        private static T Unit<T>(int ships, double hp, double firepower, Attrib special, double value) where T : FleetCombatUnit, new()
        {
            var unit = new T { EmpireId = 1, OriginalSize = ships, IsParticipant = true };
            unit.Stats[Attrib.UNIT_HP] = hp;
            unit.Stats[Attrib.UNIT_FIREPOWER] = firepower;
            unit.Stats[special] = value;
            return unit;
        }

        private static AssaultCombat Assault(double captureDefense, double bombDamage)
        {
            var station = Station(captureDefense);
            // Level 3 uses the third array entry, 300 hit points.
            station.Buildings[1] = new CombatBuilding(1, 7, 3, BuildingRole.MetalProduction,
                new Dortanix.Attributes.ScalingAttribute { UseArray = true, ModifierArray = new double[] { 100, 200, 300 } }, new Modifier());
            var attackers = new Attackers(new List<ACombatUnit>
                {
                    Fleet(1, UnitType.HeavyAssault, 10, 100, 40, cargo: 20),
                    Unit<BomberCombatUnit>(4, 50, 10, Attrib.UNIT_BOMB, bombDamage),
                    Unit<StationCaptureUnit>(2, 50, 0, Attrib.UNIT_STATION_CAPTURE, 300),
                },
                new Dictionary<int, AttackerDetails> { [1] = new AttackerDetails(HexIndex.Zero, "Home", true, 1, 0, new Dictionary<Attrib, double> { [Attrib.EMPIRE_BOMBER_TARGET_COUNT] = 1 }, false) }, 1);
            var defenders = new Defenders(new List<ACombatUnit> { Fleet(2, UnitType.HeavyDefense, 5, 100, 30) }, new List<CombatOutpost>());
            return new AssaultCombat(station, attackers, defenders, new List<ICombatPhase> { new AssaultPhase(CombatPhaseType.CloseRange, 1) },
                new TacticContainer(CombatTactic.Pincer, 0.5, 0.3), new TacticContainer(CombatTactic.None));
        }

        [Fact]
        public void AssaultBombsTheStationAndLoots()
        {
            var assault = Assault(1000, 25);

            assault.Process();

            Assert.Equal(CombatOutcomeType.AttackerVictory, assault.CombatOutcome);
            // Four bombers at 25 each deal 100, so 300 − 100 = 200 hit points and the building
            // drops to level 2.
            Assert.Equal((200d, 2), (assault.DefenderStation.Buildings[1].CurrentHitPoints, assault.DefenderStation.Buildings[1].CurrentLevel));
            Assert.Equal((9, 0), (assault.Attackers.AllUnits[0].RemainingShips, assault.Defenders.AllUnits[0].RemainingShips));
            // Nine surviving heavy ships with 20 cargo each carry 180, split 6:3:1 as 108, 54 and
            // 18. Bombers and carriers carry no cargo.
            Assert.Equal(new DynamicResource(0, 108, 54, 18), assault.ResourcesLooted);
            // Two carriers at 300 each remove 600 of the 1000 capture defense. 400 remains, so
            // there is no capture.
            Assert.Equal(400, assault.DefenderStation.CurrentStationDefense);
            Assert.False(assault.DefenderStation.IsCaptured);
        }

        [Fact]
        public void SurvivingTroopCarriersCaptureAStationWhoseDefenseTheyOvercome()
        {
            var assault = Assault(500, 25);

            assault.Process();

            // 600 capture strength overcomes a defense of 500. A captured station yields no loot.
            Assert.Equal(CombatOutcomeType.StationCaptured, assault.CombatOutcome);
            Assert.Equal(default(DynamicResource), assault.ResourcesLooted);
        }

        [Theory]
        [InlineData(300, 1, CombatOutcomeType.Failure)]
        [InlineData(240, 1, CombatOutcomeType.Success)]
        [InlineData(240, 0.5, CombatOutcomeType.Failure)]
        public void SabotageSucceedsWhenTheSurvivorsFirepowerReachesTheDefense(int defense, double phaseModifier, CombatOutcomeType outcome)
        {
            var target = new StationSabotageTarget(2, "Vega Prime", new HexIndex(3, 0), 2, defense, new Dictionary<CardSlotIndex, int>(), null, 0);
            var attackers = new Attackers(new List<ACombatUnit> { Fleet(1, UnitType.Scout, 10, 10, 24) }, new Dictionary<int, AttackerDetails>(), 1);
            var defenders = new Defenders(new List<ACombatUnit> { Fleet(2, UnitType.LightDefense, 3, 100, 2) }, new List<CombatOutpost>());
            var sabotage = new SabotageCombat(target, attackers, defenders, new TacticContainer(), new TacticContainer(),
                new List<ICombatPhase> { new SabotagePhase(CombatPhaseType.CloseRange, phaseModifier) });

            sabotage.Process();

            // Ten scouts at 24 firepower deal 240, scaled by the phase modifier. At 0.5 that is
            // 120, below 240, so the sabotage fails.
            Assert.Equal(240 * phaseModifier, target.TotalDamageReceived);
            Assert.Equal(outcome, sabotage.ComputeCombatOutcome());

            var options = MessagePackSerializerOptions.Standard.WithResolver(CompositeResolver.Create(GeneratedResolver.Instance, DynamicObjectResolver.Instance, StandardResolver.Instance));
            // A MessagePack round trip must keep the damage the target received.
            var back = MessagePackSerializer.Deserialize<SabotageCombat>(MessagePackSerializer.Serialize(sabotage, options), options);
            Assert.Equal(240 * phaseModifier, back.Target.TotalDamageReceived);
        }

        [Fact]
        public void RaidLootsWhatTheSurvivorsCarry()
        {
            var raid = Raid(1000);

            raid.Process();

            Assert.Equal(CombatOutcomeType.AttackerVictory, raid.CombatOutcome);
            Assert.Equal((9, 2), (raid.Attackers.AllUnits[0].RemainingShips, raid.Defenders.AllUnits[0].RemainingShips));
            // Nine survivors with 50 cargo each carry 450, split 6:3:1 as 270, 135 and 45.
            Assert.Equal(new DynamicResource(0, 270, 135, 45), raid.ResourcesLooted);
        }

        [Fact]
        public void ReportHeaderTellsEachSideItsHealth()
        {
            var raid = Raid(1000);
            raid.Process();
            var participants = new CombatParticipants(new CombatParticipant { EmpireId = 1, Name = "Bob" }, new Dictionary<int, CombatParticipant>(),
                new CombatParticipant { EmpireId = 2, Name = "Vega" }, new Dictionary<int, CombatParticipant>());
            var report = new CombatReport(1, 8, "Raid on Vega Prime", CombatType.Raid) { Results = new RaidCombatResult { Combat = raid, Participants = participants } };

            var header = Assert.IsType<StationCombatReportHeader>(AReportHeader.GetHeaderForRecipient(report, 1));

            Assert.True(header.RecipientIsAttacker);
            // Attacker health is 9 of 10 ships and defender health 2 of 5.
            Assert.Equal(0.9, header.AttackerHealth, 5);
            Assert.Equal(0.4, header.DefenderHealth, 5);
            Assert.Equal(new DynamicResource(0, 270, 135, 45), header.Resources);
            Assert.False(Assert.IsType<StationCombatReportHeader>(AReportHeader.GetHeaderForRecipient(report, 2)).RecipientIsAttacker);
        }

        [Fact]
        public void RaidOnAStationWithoutCaptureDefenseCapturesIt()
        {
            var raid = Raid(0);

            raid.Process();

            // With zero capture defense, any attacker victory takes the station.
            Assert.Equal(CombatOutcomeType.StationCaptured, raid.CombatOutcome);
        }
    }
}
