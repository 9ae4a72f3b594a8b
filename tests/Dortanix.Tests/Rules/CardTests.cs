using System;
using Dortanix.Attributes.Cards;
using Dortanix.Commons.Attributes.Cards;
using Dortanix.Shared.Commons.Attributes.Cards.Slots;
using Xunit;

namespace Dortanix.Tests.Rules
{
    [Collection("Game world")]
    public class CardTests
    {
        [Fact]
        public void StationSlotsTakeModulesOfTheirAssignmentAndAUniqueCardOnce()
        {
            // Only slots 1 and 2 are defined, both permanent; slot 3 exists nowhere.
            GameWorld.InitializeStationRules(new double[] { 100 }, null, new PermanentSlot { Index = (CardSlotIndex)1 }, new PermanentSlot { Index = (CardSlotIndex)2 });
            var slots = new[] { (CardSlotIndex)1, (CardSlotIndex)2 };
            var unique = new Card { ID = 9101, Name = "Unique", Type = CardType.Module, Duration = CardDuration.Permanent, Unique = true, AssignmentTypes = slots };
            var plain = new Card { ID = 9102, Name = "Plain", Type = CardType.Module, Duration = CardDuration.Permanent, AssignmentTypes = slots };
            var timed = new Card { ID = 9103, Name = "Timed", Type = CardType.Module, Duration = CardDuration.Timed, AssignmentTypes = slots };
            CardHandler.Init(new[] { unique, plain, timed });
            var world = new GameWorld();
            var station = world.AddStation(10, world.AddEmpire(1), HexIndex.Zero);
            station.AttachedCardsBySlot[(CardSlotIndex)1] = new AttachedCard { CardId = unique.ID, Index = 1, ExpirationDate = DateTime.MaxValue };
            var cards = new StationCardContainer(station);

            // The unique card already sits in slot 1, so slot 2 refuses it. A permanent slot
            // refuses the timed card, and slot 3 refuses even the plain one.
            Assert.False(cards.IsValid(unique, 2));
            Assert.True(cards.IsValid(plain, 2));
            Assert.False(cards.IsValid(timed, 2));
            Assert.False(cards.IsValid(plain, 3));
        }
    }
}
