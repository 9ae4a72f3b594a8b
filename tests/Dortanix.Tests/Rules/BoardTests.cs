using System;
using System.Collections.Generic;
using Dortanix.Commons.Detection;
using Dortanix.Commons.Entities.Detection;
using System.Linq;
using Dortanix.Commons.Board;
using Xunit;

namespace Dortanix.Tests.Rules
{
    [Collection("Game world")]
    public class BoardTests
    {
        private static readonly HexIndex Planet = new HexIndex(3, 4);
        private static readonly HexIndex Moon = new HexIndex(3, 5);
        private static readonly HexIndex Shared = new HexIndex(3, 6);

        private static MapService Map()
        {
            // Shared is listed by both systems; Planet and Moon only by Sol.
            var system = new MapSystemModel("Sol", 2, new[] { "core" }, new[] { new MapHexModel(Planet, 7), new MapHexModel(Moon, 7), new MapHexModel(Shared, 0) });
            var edge = new MapSystemModel("Edge", 2, new[] { "core" }, new[] { new MapHexModel(Shared, 0) });
            var model = new MapModel("Test", 10, new[] { system, edge }, new[] { new MapSectorModel(2, "Union of Sol", false, null, Planet) });
            model.Initialize();
            return new MapService(model);
        }

        [Fact]
        public void MapServiceFindsContentAndSectorOfAHex()
        {
            var map = Map();

            Assert.Equal(7, map.GetContentIDAt(Planet));
            Assert.Equal(2, map.GetSectorIdAt(Planet));
            // A hex outside every system reports sector −1.
            Assert.Equal(-1, map.GetSectorIdAt(new HexIndex(9, 0)));
            Assert.Equal("Union of Sol", map.GetSectorAt(Moon).Name);
            // A hex listed by two systems has no single hex info.
            Assert.Null(map.GetHexInfoAt(Shared));
        }

        [Fact]
        public void VisionIsTheStrongestProbeAgainstTheInterference()
        {
            var probes = new IVisionProvider[]
            {
                new ScanProbe(1, HexIndex.Zero, 2, DateTime.UtcNow, 60, 12),
                new ScanProbe(1, new HexIndex(1, 0), 1, DateTime.UtcNow, 60, 30),
            };

            // (1,0) lies within both probes. The stronger vision, 30, beats interference 25 for
            // Full and loses to 40 for Partial. (5,0) is out of reach of both.
            Assert.Equal(Visibility.Full, probes.GetVisibility(new HexIndex(1, 0), 25));
            Assert.Equal(Visibility.Partial, probes.GetVisibility(new HexIndex(1, 0), 40));
            Assert.Equal(Visibility.None, probes.GetVisibility(new HexIndex(5, 0), 1));
            // (-2,0) is two steps out, inside only the first probe's radius 2, so its vision is
            // 12.
            Assert.Equal(12, probes.CalculateVisionAt(new HexIndex(-2, 0)));
        }

        [Fact]
        public void HarvestValueSumsTheContentOfTheCells()
        {
            var map = Map();
            // The map delegate and content table are global, hence the "Game world" collection.
            MapServiceDelegate.SetMapService(() => map);
            CellContentProperties.Init(new List<CellContentType>
            {
                new CellContentType { Id = 0, Type = ContentType.None, Name = "Empty" },
                new CellContentType { Id = 7, Type = ContentType.Planet, Name = "Planet", HarvestValue = new HarvestValue(0, 10, 5, 0) },
            });

            var value = new[] { Cell.At(Planet), Cell.At(Moon) }.GetHarvestValue();

            // Planet and Moon both hold content 7, so 2 × (10, 5) gives MR 20 and GR 10.
            Assert.Equal((0d, 20d, 10d, 0d), (value.LQ, value.MR, value.GR, value.CR));
            // A hex off the map adds nothing.
            Assert.Equal(default(HarvestValue), Cell.At(new HexIndex(0, 9)).GetHarvestValue());
        }
    }
}
