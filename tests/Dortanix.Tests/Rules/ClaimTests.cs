using System.Collections.Generic;
using Dortanix.Commons.Entities;
using Dortanix.Commons.Entities.Claims;
using Xunit;

namespace Dortanix.Tests.Rules
{
    public class ClaimTests
    {
        private static readonly HexIndex Hex = new HexIndex(2, -1);

        private static ClaimProvider Claim(int empireId, int strength, HexIndex origin, int radius = 2) =>
            new ClaimProvider { EmpireId = empireId, Strength = strength, Origin = origin, Radius = radius };

        [Fact]
        public void StrongestSumOfClaimsOwnsTheHex()
        {
            // Hex is two steps from the origin, so radius 2 reaches it: empire 1 sums 3 + 2 = 5
            // against empire 2's 4.
            var info = new ClaimInfo(Hex, new List<ClaimProvider> { Claim(1, 3, HexIndex.Zero), Claim(1, 2, Hex), Claim(2, 4, HexIndex.Zero) });

            Assert.Equal(1, info.OwningEmpireId());
            Assert.False(info.HasConflict());
            Assert.Equal(5, info.StrengthOf(1));
        }

        [Fact]
        public void EqualClaimsConflictAndNobodyOwns()
        {
            var info = new ClaimInfo(Hex, new List<ClaimProvider> { Claim(1, 4, HexIndex.Zero), Claim(2, 4, Hex) });

            Assert.True(info.HasConflict());
            // A tie leaves no owner, reported as −1.
            Assert.Equal(-1, info.OwningEmpireId());
        }

        [Fact]
        public void ClaimReachesOnlyWithinItsRadius()
        {
            // Radius 1 stops one step short of Hex, so empire 1 adds 0 and empire 2's single point
            // wins.
            var info = new ClaimInfo(Hex, new List<ClaimProvider> { Claim(1, 3, HexIndex.Zero, radius: 1), Claim(2, 1, Hex) });

            Assert.Equal(2, info.OwningEmpireId());
            Assert.Equal(0, info.StrengthOf(1));
        }
    }
}
