using System;
using Dortanix.Shared.Commons.CombatSystem;
using Dortanix.Shared.Commons.CombatSystem.Tactics;
using Xunit;

namespace Dortanix.Tests.Combat
{
    [Collection("Game world")]
    public class TacticTests
    {
        [Fact]
        public void ProficiencyGrowsWithTheHoursSinceTheTacticChanged()
        {
            // Full proficiency takes 48 hours. 12 / 48 = 0.25, the extra 0.1 gives 0.35, and 60
            // hours is past 48, so the result stays at 1. DateTime.UtcNow is read twice, so only 3
            // decimals are compared.
            var simple = new SimpleTacticCalculator(48);
            Assert.Equal(0.25, simple.GetProficiency(DateTime.UtcNow.AddHours(-12)), 3);
            Assert.Equal(0.35, simple.GetProficiency(DateTime.UtcNow.AddHours(-12), 0.1), 3);
            Assert.Equal(1, simple.GetProficiency(DateTime.UtcNow.AddHours(-60)), 3);

            // Each 24-hour phase adds half: 6 h → 0.125, 24 h → 0.5, 36 h → 0.5 + 12/24 × 0.5 =
            // 0.75.
            var twoPhase = new TwoPhaseTacticCalculator(24, 24);
            Assert.Equal(0.125, twoPhase.CalculateProficiency(24, 24, 6, 0), 6);
            Assert.Equal(0.5, twoPhase.CalculateProficiency(24, 24, 24, 0), 6);
            Assert.Equal(0.75, twoPhase.CalculateProficiency(24, 24, 36, 0), 6);
            Assert.Equal(1, twoPhase.CalculateProficiency(24, 24, 60, 0), 6);

            // The first half comes in 12 h and the second in 36 h, so 25% takes 6 h and 75% takes
            // 12 + 18 = 30 h.
            var uneven = new TwoPhaseTacticCalculator(12, 36);
            Assert.Equal(6, uneven.GetTimeToPercentage(DateTime.UtcNow, 0.25f).TotalHours, 2);
            Assert.Equal(30, uneven.GetTimeToPercentage(DateTime.UtcNow, 0.75f).TotalHours, 2);

            // 1.15 = 1 + 0.5 × 0.3; without superiority the boost stays at 1.
            Assert.Equal(1.15, new TacticContainer(CombatTactic.Pincer, 0.5, 0.3).FirepowerBoost, 6);
            Assert.Equal(1, new TacticContainer(CombatTactic.Pincer, 0.5, 0.3, isSuperior: false).FirepowerBoost, 6);
        }
    }
}
