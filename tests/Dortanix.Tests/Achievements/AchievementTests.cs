using System;
using System.Collections.Generic;
using System.Linq;
using Dortanix.Achievements;
using Dortanix.Achievements.Actions;
using Dortanix.Achievements.Triggers;
using Dortanix.Attributes.Cards;
using Dortanix.Commons.Events;
using Dortanix.Commons.Rules;
using Dortanix.DailyChallenges;
using Dortanix.Entities.Outposts;
using Dortanix.Entities.Outposts.FixedOutposts;
using Dortanix.Entities.Stations;
using Dortanix.Shared.Commons.Achievements.Actions;
using Dortanix.Shared.Commons.ClientObjects;
using Dortanix.Shared.Commons.Players.Profile;
using Dortanix.Tests.Rules;
using Xunit;
using MovementCompletedAction = Dortanix.Achievements.Actions.MovementCompleted;

namespace Dortanix.Tests.Achievements
{
    [Collection("Game world")]
    public class AchievementTests
    {
        /// <summary>
        /// Builds a trigger with Needed set first, then lets the test fill the type-specific fields
        /// through setup.
        /// </summary>
        private static T Needing<T>(int needed, Action<T> setup = null) where T : AGenericTrigger, new()
        {
            var trigger = new T { Needed = needed };
            setup?.Invoke(trigger);
            return trigger;
        }

        [Fact]
        public void UnitsProducedProgressAnAchievementThatIsClaimedOnce()
        {
            var achievement = new EmpireAchievement
            {
                EmpireId = 1,
                Triggers = new List<AGenericTrigger> { Needing<ProduceUnits>(50), Needing<ProduceUnitsOfType>(20, t => t.Type = UnitType.HeavyAssault) },
            };
            var produced = new UnitProductionCompleted { Type = UnitType.HeavyAssault, Amount = 25 };

            Assert.All(achievement.Triggers, t => Assert.True(t.Trigger(produced)));

            // ProduceUnits counts all 25 toward its 50. ProduceUnitsOfType stops at its Needed of
            // 20, even though 25 heavy assault units were made.
            Assert.Equal(new[] { 25, 20 }, achievement.Triggers.Select(t => t.Progress));
            Assert.True(achievement.Triggers[1].Completed);
            // Overall progress is summed progress over summed need, not a mean of the ratios: (25
            // + 20) / (50 + 20) = 45 / 70 ≈ 0.643.
            Assert.Equal(0.643, achievement.GetProgress(), 3);
            // Claim fails until Complete is set. After one successful claim, a second claim fails.
            Assert.False(achievement.Claim());
            achievement.Complete = true;
            Assert.True(achievement.Claim());
            Assert.False(achievement.Claim());
        }

        [Fact]
        public void TriggersTakeOnlyTheirActionTypeAndStopOnceComplete()
        {
            var chat = Needing<SendMessagesToChannel>(2, t => t.Type = ChatChannelType.Alliance);

            // Triggers return false for action types they do not take. The chat trigger also
            // returns false for a chat on another channel.
            Assert.False(chat.Trigger(new UnitProductionCompleted { Amount = 3 }));
            Assert.False(chat.Trigger(new ChatAction { MessageType = ChatChannelType.Sector }));
            Assert.True(chat.Trigger(new ChatAction { MessageType = ChatChannelType.Alliance }));
            Assert.Equal(1, chat.Progress);
            chat.Trigger(new ChatAction { MessageType = ChatChannelType.Alliance });
            Assert.True(chat.Completed);
            // Once Completed, further matching actions return false and Progress stays at Needed.
            Assert.False(chat.Trigger(new ChatAction { MessageType = ChatChannelType.Alliance }));
            Assert.Equal(2, chat.Progress);
        }

        [Fact]
        public void CombatCountsDamageAndShipsAgainstPlayers()
        {
            var world = new GameWorld();
            world.AddEmpire(2);
            // Empire 2 is added without isNpc, so the attack is on a player's station.
            var attacked = new StationAttacked { TargetId = 2, Victory = true, DamageDone = 1500, Destroyed = new Dictionary<UnitType, int> { [UnitType.HeavyDefense] = 13 } };
            var damage = Needing<DealDamage>(1000);
            var destroy = Needing<DestroyUnit>(20);
            var defender = Needing<WinsAsDefender>(1);

            Assert.True(damage.Trigger(attacked));
            Assert.True(destroy.Trigger(attacked));
            // WinsAsDefender ignores StationAttacked and only counts StationDefended.
            Assert.False(defender.Trigger(attacked));

            // Damage of 1500 meets 1000 in one event. Destroyed ships count 13 of 20.
            Assert.Equal((true, 13, 0), (damage.Completed, destroy.Progress, defender.Progress));
            Assert.True(defender.Trigger(new StationDefended { TargetId = 2, Victory = true }));
        }

        [Fact]
        public void NpcStationsAreDefeatedByTemplateAndLevel()
        {
            var world = new GameWorld();
            var npc = world.AddEmpire(5, isNpc: true);
            world.Stations.Add(new NpcStation { Id = 50, EmpireId = npc.Id, TemplateId = 42, Level = 3, ResourceHandler = new GamePieces.Structures.ResourceHandler() });
            // The attack carries only the target's empire and station ids. The triggers look up
            // the station's template and level in the world.
            var wiped = new StationAttacked { TargetId = 5, StationId = 50, Victory = true, DefenderWipedOut = true };
            // The level the trigger needs is read through LevelViewed, so the test compares
            // against the same value the trigger sees.
            var level = world.Stations[0].LevelViewed();

            var specific = Needing<DefeatSpecificNpc>(1, t => t.TemplateId = 42);
            var other = Needing<DefeatSpecificNpc>(1, t => t.TemplateId = 7);
            var ofLevel = Needing<DefeatNpcOfLevel>(1, t => t.Level = level);

            Assert.True(specific.Trigger(wiped) && specific.Completed);
            Assert.False(other.Trigger(wiped));
            Assert.True(ofLevel.Trigger(wiped) && ofLevel.Completed);
        }

        [Fact]
        public void OutpostTriggersCountTheirType()
        {
            // Outpost rules are initialised, empty, before any outpost is built in the world.
            OutpostRules.Initialize(new OutpostRuleDefinitions { Slots = new List<OutpostSlotDefinition>(), Definitions = new List<OutpostRuleDefinition>() });
            var world = new GameWorld();
            world.AddEmpire(2);
            var station = world.AddStation(20, world.Empires[0], new HexIndex(3, 0));
            world.Outposts.Add(new MiningFacility(station, 1, new HexIndex(4, 0)) { Id = 9 });
            var ofType = Needing<ConstructOutpostsOfType>(1, t => t.Type = OutpostType.Fortress);
            var attackFortress = Needing<AttackOutpostOfType>(1, t => t.Type = OutpostType.Fortress);
            var attackMine = Needing<AttackOutpostOfType>(1, t => t.Type = OutpostType.MiningFacility);

            Assert.True(ofType.Trigger(new OutpostConstructed { Type = OutpostType.Fortress }) && ofType.Completed);
            Assert.False(ofType.Trigger(new OutpostConstructed { Type = OutpostType.Scanner }));

            // The event names only outpost 9. Its type (mining facility) comes from the world, so
            // the fortress trigger does not count it.
            var attackOnMine = new OutpostAttacked { TargetId = 2, OutpostId = 9 };
            Assert.False(attackFortress.Trigger(attackOnMine));
            Assert.True(attackMine.Trigger(attackOnMine) && attackMine.Completed);
        }

        [Fact]
        public void BuildingsAtLevelAreCountedAcrossTheEmpiresStations()
        {
            BuildingRules.Initialize(new BuildingRuleDefinitions { BuildingTypes = new List<BuildingTypeDefinition> { new BuildingTypeDefinition { Id = 5, Name = "Refinery", Role = BuildingRole.MetalProduction, Stats = new List<Dortanix.Attributes.ScalingAttribute>() } } });
            var world = new GameWorld();
            var empire = world.AddEmpire(1);
            // One refinery at level 3 and one at level 4, on two stations of the same empire.
            world.AddStation(10, empire, HexIndex.Zero).Buildings[1] = new GamePieces.Structures.Buildings.BuildingSlot { Id = 1, BuildingTypeId = 5, Level = 3 };
            world.AddStation(11, empire, new HexIndex(5, 0)).Buildings[1] = new GamePieces.Structures.Buildings.BuildingSlot { Id = 1, BuildingTypeId = 5, Level = 4 };
            var two = Needing<HaveBuildingsOfTypeAtLevel>(2, t => { t.Type = 5; t.Level = 3; });
            var atFive = Needing<HaveBuildingsOfTypeAtLevel>(1, t => { t.Type = 5; t.Level = 5; });
            var upgraded = new BuildingUpgraded { EmpireId = 1, StationId = 10, TypeId = 5 };

            // The event names only station 10, yet both stations' refineries at level 3 or above
            // are counted: 2 of 2. Neither reaches level 5.
            Assert.True(two.Trigger(upgraded) && two.Completed);
            Assert.False(atFive.Trigger(upgraded));
        }

        [Fact]
        public void MovementStationAndGameEventTriggers()
        {
            var world = new GameWorld();
            var station = world.AddStation(10, world.AddEmpire(1), HexIndex.Zero);
            station.Level = 2;
            var assaults = Needing<Dortanix.Achievements.Triggers.MovementCompleted>(2, t => t.Type = MovementType.Assault);
            var upgrade = Needing<UpgradeStationToLevel>(3);
            var missions = Needing<CompleteMissions>(2);

            Assert.True(assaults.Trigger(new MovementCompletedAction { MovementType = MovementType.Assault }));
            Assert.False(assaults.Trigger(new MovementCompletedAction { MovementType = MovementType.Raid }));
            Assert.True(upgrade.Trigger(new StationUpgraded { StationId = 10 }) && upgrade.Completed);
            Assert.True(missions.Trigger(new MissionCompleted()));

            // The raid did not count, so there is 1 of 2 assaults and 1 of 2 missions.
            Assert.Equal((1, 1), (assaults.Progress, missions.Progress));
        }

        [Fact]
        public void CardsDailyChallengesEconomyAndAccount()
        {
            // Cards are registered so the trigger can find a card's rarity from its id.
            CardHandler.Init(new[] { new Card { ID = 9201, Name = "Epic", Rarity = CardRarity.Epic }, new Card { ID = 9202, Name = "Rare", Rarity = CardRarity.Rare } });
            var epic = Needing<AssembleCardOfRarity>(1, t => t.Type = CardRarity.Epic);
            Assert.False(epic.Trigger(new CardAssembled { CardId = 9202 }));
            Assert.True(epic.Trigger(new CardAssembled { CardId = 9201 }) && epic.Completed);

            var slots = Enum.GetValues<DailyChallengeSlotId>().Where(s => s != DailyChallengeSlotId.Unknown).Take(4).ToArray();
            var profile = new DailyChallengeProfile { Challenges = new Dictionary<DailyChallengeSlotId, EmpireDailyChallenge>() };
            for (var i = 0; i < 4; i++)
                profile.Challenges[slots[i]] = new EmpireDailyChallenge { ChallengeId = 11, Complete = i < 3, Claimed = i < 3 };
            var done = new ChallengeCompleted { Profile = profile, ChallengeId = 11 };
            var triple = Needing<CompleteTripleChallenge>(1);
            var sameDay = Needing<CompleteDailyChallengesAtSameDay>(4);
            Assert.True(triple.Trigger(done) && triple.Completed);
            Assert.True(sameDay.Trigger(done));
            // Three completed challenges meet the triple trigger but give only 3 of the 4 the
            // same-day trigger needs.
            Assert.Equal(3, sameDay.Progress);

            var production = new ResourceProductionChanged { TotalResources = new DynamicResource(300, 100, 50, 50) };
            var resources = Needing<HaveResourceProduction>(150);
            var labor = Needing<HaveLabor>(500);
            Assert.True(resources.Trigger(production) && resources.Completed);
            Assert.True(labor.Trigger(production));
            // Labor progress is the first component, 300, which is short of 500.
            Assert.Equal(300, labor.Progress);

            Assert.True(Needing<ChangeAvatar>(1).Trigger(new AvatarChanged()));
            Assert.True(Needing<CoalitionLeft>(1).Trigger(new LeaveCoalition()));
        }

        [Fact]
        public void CombinedTriggersCopyAndResetTheirParts()
        {
            var all = new AllOrNothing { Needed = 1, Triggers = new List<AGenericTrigger> { Needing<JoinAlliance>(1), Needing<ChangeAvatar>(1) } };
            all.Triggers[1].Trigger(new AvatarChanged());

            // The copy is deep: resetting the original leaves the copy's completed part as it was.
            var copy = (AllOrNothing)all.GetCopy();
            Assert.True(copy.Triggers[1].Completed);
            all.Reset();
            Assert.False(all.Triggers[1].Completed);
            Assert.True(copy.Triggers[1].Completed);
            // AllOrNothing takes no actions directly; triggering it throws.
            Assert.Throws<NotImplementedException>(() => all.Trigger(new AllianceJoined()));
        }

        [Fact]
        public void RewardsAndTriggersDescribeThemselves()
        {
            // Exact text, including the trailing space and the "a assault" wording.
            Assert.Equal("Cards: {9001} XP: 500 ", new GenericReward { XP = 500, Cards = new List<int> { 9001 } }.ToString());
            Assert.Equal("Complete a assault.", Needing<Dortanix.Achievements.Triggers.MovementCompleted>(1, t => t.Type = MovementType.Assault).ToString());
            Assert.Equal("Win 2 battles as a defender.", Needing<WinsAsDefender>(2).ToString());
        }
    }
}
