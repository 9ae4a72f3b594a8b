using Dortanix.Commons.Rules;
using Dortanix.Commons.Rules.Validators.Stations;
using Dortanix.Entities.Outposts;
using Dortanix.Entities.Outposts.FixedOutposts;
using Xunit;

namespace Dortanix.Tests.Rules
{
    [Collection("Game world")]
    public class ValidatorTests
    {
        [Fact]
        public void SignupChecksEmailAndPasswordStrength()
        {
            // Null means the email is accepted.
            Assert.Null(SignupValidator.CheckEmail("bob@example.test"));
            Assert.Equal("Email malformed", SignupValidator.CheckEmail("bob@"));
            Assert.Equal("Password must be at least 6 character long", SignupValidator.CheckPassword("abc", "bob", out _));
            Assert.Equal("Username cannot be used in password", SignupValidator.CheckPassword("bobby12", "bob", out _));
            // This password also contains the username, yet the "as password" message is returned,
            // so equality is checked first.
            Assert.Equal("Username cannot be used as password", SignupValidator.CheckPassword("Kira77", "Kira77", out _));
            // "abcdef" passes the length and username checks and fails only on strength. The out
            // type marks it Invalid.
            Assert.Equal("Password strength: too low", SignupValidator.CheckPassword("abcdef", "bob", out var type));
            Assert.Equal(ValidatorMessageType.Invalid, type);
        }

        [Fact]
        public void BuildingConstructionIsRefusedForAnUnknownTypeOrSlot()
        {
            // With empty definitions, a null type fails before the slot is checked. The station is
            // null in both calls, so these two checks never read it.
            BuildingRules.Initialize(new BuildingRuleDefinitions());
            var validator = new StationBuildingValidator();

            Assert.Equal(ConstructionValidity.InvalidTypeId, validator.IsConstructionLegal(null, null, Dortanix.Commons.Events.ConstructionType.Upgrade, 1));
            Assert.Equal(ConstructionValidity.InvalidSlot, validator.IsConstructionLegal(null, new BuildingDefinition { Id = 5 }, Dortanix.Commons.Events.ConstructionType.Upgrade, 99));
        }

        [Fact]
        public void EmpireUniqueOutpostCanNotBeBuiltTwice()
        {
            var world = new GameWorld();
            var empire = world.AddEmpire(1);
            var station = world.AddStation(10, empire, HexIndex.Zero);
            var second = world.AddStation(11, empire, new HexIndex(4, 0));
            // The empire already has a scanner at its first station. EmpireUnique counts across
            // the whole empire, so the second station is refused.
            world.Outposts.Add(new Scanner(station, 1, new HexIndex(1, 0)) { Id = 5 });
            var unique = new OutpostDefinition { Type = OutpostType.Scanner, Multiplicity = BuildingMultiplicity.EmpireUnique };

            Assert.False(new StationOutpostValidator().CanHandle(empire, second, unique, true));
        }
    }
}
