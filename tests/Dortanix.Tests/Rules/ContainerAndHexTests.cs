using System;
using System.Collections.Generic;
using System.Linq;
using Dortanix.Shared.DravaRix.Utility.MinHeap;
using DravaRix;
using Xunit;

namespace Dortanix.Tests.Rules
{
    public class ContainerAndHexTests
    {
        [Fact]
        public void ContainersKeepTheirOrder()
        {
            var table = new FastAccessStringTable(4);
            table.Add(42, "forty-two");
            table.Add(7, "seven");
            table.Add(99, "ninety-nine");
            // Keys are kept sorted as 7, 42, 99, so 42 sits at index 1 though it was added first.
            // A missing key gives a negative index.
            Assert.Equal(1, table.GetIndexOf(42));
            Assert.True(table.GetIndexOf(8) < 0);
            // The loading constructor takes keys out of order and still finds them.
            var loaded = new FastAccessStringTable(new[] { 5, 2 }, new[] { "five", "two" }, 2);
            Assert.True(loaded.TryGetValue(5, out var five) && five == "five");

            var heap = new MinHeap<int>();
            foreach (var value in new[] { 5, 3, 8, 1 })
                heap.Insert(value);
            Assert.Equal(new[] { 1, 3 }, new[] { heap.ExtractMin(), heap.ExtractMin() });

            var now = 0;
            // Time comes from the `now` closure, so the test moves the clock by assigning to it.
            var timeLine = new TimeLine<int>(8, i => i, () => now);
            foreach (var value in new[] { 3, 5, 20 })
                timeLine.Add(value);
            now = 5;
            // Next returns every entry due up to now, including the one at exactly 5.
            Assert.Equal(new[] { 3, 5 }, timeLine.Next().SelectMany(i => i).ToArray());
            // Adding a time that has already passed throws.
            Assert.Throws<InvalidOperationException>(() => timeLine.Add(4));

            timeLine.Add(24);
            now = 30;
            Assert.Equal(new[] { 20, 24 }, timeLine.Next().SelectMany(i => i).ToArray());

            timeLine.Add(31);
            timeLine.Add(32);
            now = 40;
            // Only the first due slot is enumerated, and the timeline still holds one entry
            // afterwards.
            Assert.Equal(new[] { 31 }, timeLine.Next().Select(slot => slot.ToArray()).First());
            Assert.Single(timeLine);
        }

        [Fact]
        public void HexLengthSpiralAndArea()
        {
            var hex = new HexIndex(2, -1);

            Assert.Equal(2, hex.GetLength());
            // Rings 0 to 2 hold 1 + 6 + 12 = 19 hexes with spiral indices 0 to 18, and (2,-1)
            // takes the last one.
            Assert.Equal(18, hex.GetSpiralIndex());
            Assert.Equal(19, HexIndex.Zero.GetArea(2).Count());
            Assert.Equal(HexIndex.Zero.GetArea(1).Where(h => h != HexIndex.Zero).OrderBy(h => h.GetSpiralIndex()), HexIndex.Zero.GetCircle(1).OrderBy(h => h.GetSpiralIndex()));
            Assert.Equal(hex.GetArea(2).Except(hex.GetArea(1)).OrderBy(h => h.GetSpiralIndex()), hex.GetCircle(2).OrderBy(h => h.GetSpiralIndex()));
            // With an inner radius of 2 the area is just the ring at 2.
            Assert.Equal(hex.GetCircle(2).OrderBy(h => h.GetSpiralIndex()), hex.GetArea(2, 2).OrderBy(h => h.GetSpiralIndex()));
            Assert.Equal(3, new HexIndex(5, 5).WithMaxLength(3).GetLength());
            // The byte conversion must round-trip in both directions.
            Assert.Equal(62, (byte)new HexIndex(3, -2));
            Assert.Equal(new HexIndex(3, -2), (HexIndex)(byte)62);
        }

        [Fact]
        public void HexExtensionsChangeTheHexTheyAreCalledOn()
        {
            var fromSpiral = default(HexIndex);
            // These extensions change the variable they are called on; the asserts would fail if
            // the change landed on a copy.
            fromSpiral.SetFromSpiralIndex(18);
            Assert.Equal(new HexIndex(2, -1), fromSpiral);

            var rotated = new HexIndex(2, -1);
            // Five steps plus one make a full turn of six, back to the start.
            rotated.RotateCw(6 - 1);
            rotated.RotateCw();
            Assert.Equal(new HexIndex(2, -1), rotated);

            // The fixed seed makes the 20 picks the same on every run. All must lie within length
            // 3, and not all at the centre.
            var random = new Random(3);
            var picks = Enumerable.Range(0, 20).Select(_ => XHex.GetRandomInArea(3, random)).ToList();
            Assert.All(picks, p => Assert.InRange(p.GetLength(), 0, 3));
            Assert.Contains(picks, p => p != HexIndex.Zero);
        }
    }
}
