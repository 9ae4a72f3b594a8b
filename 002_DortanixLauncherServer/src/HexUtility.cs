using System;
using System.Collections.Generic;
using System.Linq;

namespace Dortanix
{
    /// <summary>
    /// Extension helpers for axial hex coordinates (Q, R) around (0, 0).
    /// </summary>
    public static class XHex
    {
        #region Normalization
        /// <summary>
        /// Normalizes a HexIndex between the range of -1 to 1 for it's Q and R axii.
        /// </summary>
        /// <param name="hex"></param>
        /// <returns></returns>
        public static HexIndex GetNormalized(this HexIndex hex)
        {
            // An arithmetic shift copies the sign bit, so this is -1 for a negative value and 1
            // otherwise. Multiplying by it gives the absolute value.
            var qSign = hex.Q >> 31 | 1;
            var rSign = hex.R >> 31 | 1;

            var qAbsoulute = hex.Q * qSign;
            var rAbsoulute = hex.R * rSign;

            // Same signs give |Q + R| and mixed signs give the larger absolute value. For example,
            // (1, 1) has length 2 and (2, -1) has length 2.
            double length = (hex.Q >> 31 == hex.R >> 31) ? Math.Abs(hex.Q + hex.R) : Math.Max(qAbsoulute, rAbsoulute);
            // Only (0, 0) reaches here; it has no direction, so Right is returned.
            if (length <= 0) return HexIndex.Right;

            var normalizeResult = new HexIndex(hex.Q, hex.R);

            // This breaks ties. For (3, 3) the length is 6, and 3/6 would round to 0 on both axes
            // because Math.Round takes halves to even. With Q moved to 4, the result is (1, 0).
            if (qAbsoulute == rAbsoulute)
            {
                normalizeResult.Q += (normalizeResult.Q > 0) ? 1 : -1;
            }

            normalizeResult.Q = (int)Math.Round(normalizeResult.Q / length);
            normalizeResult.R = (int)Math.Round(normalizeResult.R / length);

            return normalizeResult;
        }
        #endregion

        #region Clockwise Rotation
        /// <summary>
        /// Computes the new position of the HexIndex after it's result was rotated n times about (0, 0)
        /// </summary>
        /// <param name="hex"></param>
        /// <returns></returns>
        public static void RotateCw(this ref HexIndex hex, int n)
        {
            // n is not reduced modulo 6, so 0, 6, or a negative n leaves the hex unchanged.
            if (n <= 0 || n >= 6) return;
            for (int i = 0; i < n; i++) hex.RotateCw();
        }

        /// <summary>
        /// Computes the new position of the HexIndex if its result was rotatated once abound (0, 0).
        /// </summary>
        public static void RotateCw(this ref HexIndex hex)
        {
            // R is updated first and Q uses the new R; swapping the lines changes the result. This
            // matches RotatedCw: (1, 0) becomes (0, 1).
            hex.R += hex.Q;
            hex.Q -= hex.R;
        }
        #endregion

        #region Counter Clockwise Rotation
        /// <summary>
        /// Computes the new position of the HexIndex after it's result was rotated n times about (0, 0)
        /// </summary>
        /// <param name="hex"></param>
        /// <returns></returns>
        public static void RotateCcw(this ref HexIndex hex, int n)
        {
            if (n <= 0 || n >= 6) return;
            for (int i = 0; i < n; i++) hex.RotateCcw();
        }
        /// <summary>
        /// Computes the new position of the HexIndex if its result was rotatated once abound (0, 0).
        /// </summary>
        public static void RotateCcw(this ref HexIndex hex)
        {
            // This is the inverse of RotateCw and matches RotatedCcw: (0, 1) becomes (1, 0).
            hex.Q += hex.R;
            hex.R -= hex.Q;
        }
        #endregion

        #region Per-Axis Rotation
        /// <summary>
        /// Returns a new position of the HexIndex if its result was rotatated once abound (0, 0) in a clockwise direction.
        /// </summary>
        public static HexIndex RotatedCw(this HexIndex hex) => new HexIndex(-hex.R, hex.R + hex.Q);
        /// <summary>
        /// Returns a new position of the HexIndex if its result was rotatated once abound (0, 0) in a counter clockwise direction.
        /// </summary>
        public static HexIndex RotatedCcw(this HexIndex hex) => new HexIndex(hex.R + hex.Q, -hex.Q);
        #endregion

        #region Set Building
        public static IEnumerable<HexIndex> GetNeighbours(this HexIndex hex)
        {
            int axisStepX = 1;
            int axisStepY = 0;

            for (int i = 0; i < 6; i++)
            {
                yield return new HexIndex(hex.Q + axisStepX, hex.R + axisStepY);
                // This uses the same update as RotateCcw, so the offsets run (1,0), (1,-1),
                // (0,-1), (-1,0), (-1,1), (0,1). Each neighbour is yielded once.
                axisStepX += axisStepY;
                axisStepY -= axisStepX;
            }
        }

        /// <summary>
        /// The centre comes first, then the six neighbours; nothing is computed until enumerated.
        /// </summary>
        public static IEnumerable<HexIndex> NeighboursAndSelf(this HexIndex hex)
        {
            var itemLayout = new HexIndex[] { hex }
                             .Concat(GetNeighbours(hex));
            return itemLayout;
        }
        /// <summary>
        /// Gets all points around a certain hex in a specific radius.
        /// </summary>
        /// <param name="hex">The hex to center at.</param>
        /// <param name="radius">The radius.</param>
        /// <returns>All points within bounds.</returns>
        public static IEnumerable<HexIndex> GetCircle(this HexIndex hex, int radius)
        {
            HexIndex current = hex + HexIndex.Up * radius;
            HexIndex step = HexIndex.Up.RotatedCcw().RotatedCcw();
            // Six sides of radius steps each yield 6 × radius hexes, with the step turned after
            // each side. Radius 0 yields nothing, not even the centre.
            for (int d = 0; d < 6; d++)
            {
                for (int c = 0; c < radius; c++)
                {
                    yield return current;
                    current = current + step;
                }
                step = step.RotatedCcw();
            }
        }

        /// <summary>
        /// Gets all points around a certain hex in a specific radius.
        /// </summary>
        /// <param name="hex">The hex to center at.</param>
        /// <param name="radius">The radius.</param>
        /// <returns>All points within bounds.</returns>
        public static IEnumerable<HexIndex> GetArea(this HexIndex hex, int radius)
        {
            // The r bounds keep |q + r| within radius, so exactly the hexes within radius are
            // yielded: 3r(r+1)+1 of them, for example 7 for radius 1. Radius 0 yields only the
            // centre, and a negative radius yields nothing.
            for (int q = -radius; q <= radius; q++)
            {
                int r = Math.Max(-radius, -q - radius);
                int rm = Math.Min(radius, -q + radius);

                while (r <= rm) yield return new HexIndex(hex.Q - q, hex.R - r++);
            }
        }

        /// <summary>
        /// Gets all points around a certain hex in a specific radius.
        /// </summary>
        /// <param name="hex">The hex to center at.</param>
        /// <param name="radius">The radius.</param>
        /// <returns>All points within bounds.</returns>
        public static IEnumerable<HexIndex> GetAreaInReverse(this HexIndex hex, int radius)
        {
            // This yields exactly the hexes of GetArea in the opposite order.
            for (int q = radius; q >= -radius; q--)
            {
                int r = Math.Min(radius, -q + radius);
                int rm = Math.Max(-radius, -q - radius);

                while (r >= rm) yield return new HexIndex(hex.Q - q, hex.R - r--);
            }
        }

        public static IEnumerable<HexIndex> GetSurroundingArea(this HexIndex hex, int radius)
        {
            int axisStepX = 1;
            int axisStepY = 0;

            for (int i = 0; i < 6; i++)
            {
                // Six GetArea blocks of the same radius are concatenated, one for each i from 0 to
                // 5. Hexes shared by blocks are not removed.
                foreach (HexIndex outHex in GetArea(hex + new HexIndex(radius, 0).RotatedCw().NNTimes(i), radius))
                    yield return outHex;

                axisStepX += axisStepY;
                axisStepY -= axisStepX;
            }
        }

        /// <summary>
        /// This keeps GetArea's order but skips hexes closer than radiusStart. For example, (1, 2)
        /// yields 19 - 1 = 18 hexes.
        /// </summary>
        public static IEnumerable<HexIndex> GetArea(this HexIndex hex, int radiusStart, int radiusEnd)
        {
            for (int q = -radiusEnd; q <= radiusEnd; q++)
            {
                int r = Math.Max(-radiusEnd, -q - radiusEnd);
                int rm = Math.Min(radiusEnd, -q + radiusEnd);

                while (r <= rm)
                {
                    HexIndex result = new HexIndex(hex.Q - q, hex.R - r++);
                    int length = new HexIndex(hex.Q - result.Q, hex.R - result.R).GetLength();
                    if (length >= radiusStart)
                        yield return result;
                }
            }
        }

        public static IEnumerable<HexIndex> GetSurroundingAreaInReverse(this HexIndex hex, int radius)
        {
            int axisStepX = 0;
            int axisStepY = 1;

            for (int i = 0; i < 6; i++)
            {
                foreach (HexIndex outHex in GetArea(hex + new HexIndex(radius, 0).RotatedCw().NNTimes(i), radius))
                    yield return outHex;

                axisStepX -= axisStepY;
                axisStepY += axisStepX;
            }
        }
        #endregion

        #region Length Modification
        /// <summary>
        /// Gets the axis sum of the current HexIndex. The length is reduced to an axis axis of the hexagon that is missing if the 2 axies are negative.
        /// </summary>
        public static int GetLength(this in HexIndex hex) => (hex.Q > 0 == hex.R > 0) ? Math.Abs(hex.Q + hex.R) : Math.Max(Math.Abs(hex.Q), Math.Abs(hex.R));
        /// <summary>
        /// Sets the length of the HexIndex while keeping the same relative direction.
        /// </summary>
        /// <param name="hex">The HexIndex to alter.</param>
        /// <param name="value">The new length of the HexIndex.</param>
        public static void SetFromLength(this ref HexIndex hex, int value)
        {
            // Both axes are scaled by value / current length and rounded. For example, (2, -1) set
            // to 4 gives (4, -2).
            double lengthDifference = (double)value / hex.GetLength();
            hex.Q = (int)Math.Round(hex.Q * lengthDifference);
            hex.R = (int)Math.Round(hex.R * lengthDifference);
        }
        #endregion

        #region Location Retrieval
        /// <summary>
        /// Gets a random location on the map.
        /// </summary>
        /// <returns></returns>
        public static HexIndex GetRandomOnMap()
        {
            // The radius is read when called, so it reflects the value set once on GameConstants.
            return GetRandomInArea(GameConstants.MAP_RADIUS);
        }

        /// <summary>
        /// Gets a random location on the map.
        /// </summary>
        /// <returns></returns>
        public static HexIndex GetRandomOnMap(Random random)
        {
            return GetRandomInArea(GameConstants.MAP_RADIUS, random);
        }

        /// <summary>
        /// Gets a random location centered on (0, 0) within a given radius.
        /// </summary>
        /// <param name="radius">Radius of the area.</param>
        /// <returns></returns>
        public static HexIndex GetRandomInArea(int radius)
        {
            return GetRandomInArea(radius, new Random());
        }

        /// <summary>
        /// Gets a random location centered on (0, 0) within a given radius.
        /// </summary>
        /// <param name="radius">Radius of the area.</param>
        /// <returns></returns>
        public static HexIndex GetRandomInArea(int radius, Random random)
        {
            // The index is uniform over 0 to GetSurfaceArea(radius) - 1, because Next's upper
            // bound is exclusive.
            int spiralIndex = random.Next(0, HexIndex.GetSurfaceArea(radius));

            var hex = default(HexIndex);
            hex.SetFromSpiralIndex(spiralIndex);

            return hex;
        }
        #endregion

        #region Spiral Utility
        /// <summary>
        /// Gets the spiral index from it's position in a spiral pattern where 0,0 is the center.
        /// </summary>
        /// <param name="hex"></param>
        /// <returns></returns>
        public static int GetSpiralIndex(this HexIndex hex)
        {
            // (int.MinValue, int.MinValue) stands for index -1, which matches what
            // SetFromSpiralIndex makes for a negative index.
            if (hex.Q == int.MinValue && hex.R == int.MinValue) return -1;
            if (hex.Q == 0 && hex.R == 0) return 0;

            int magnitude;

            // Q ^ R is non-negative when the signs match, with zero counted as positive. That
            // gives magnitude |Q + R|.
            if ((hex.Q ^ hex.R) >= 0)
            {
                magnitude = hex.Q + hex.R;
                magnitude = (magnitude >> 31 | 1) * magnitude;
            }
            else
            {
                magnitude = (hex.R >> 31 | 1) * hex.R;

                var yAbsoulute = (hex.Q >> 31 | 1) * hex.Q - magnitude;

                // ~y >> 31 is all ones when y ≥ 0, so this adds max(0, |Q| - |R|) without a
                // branch. The magnitude becomes max(|Q|, |R|).
                magnitude += ~yAbsoulute >> 31 & yAbsoulute;
            }

            // The centre and rings 1 to m-1 hold 3m(m-1)+1 hexes, which is ring m's first index: 1
            // for m = 1 and 7 for m = 2.
            var index = 3 * (magnitude - 1) * magnitude + 1;

            // Ring 1 maps (1,0), (0,1), (-1,1), (-1,0), (0,-1), (1,-1) to indices 1 to 6.
            if (hex.R >= 0)
            {
                if (hex.Q != -magnitude)
                    return index + magnitude - hex.Q;
                else
                    return index + magnitude * 3 - hex.R;
            }
            else if (hex.Q != magnitude)
            {
                return index + magnitude * 4 + hex.Q;
            }
            else
            {
                return index + magnitude * 6 + hex.R;
            }
        }
        /// <summary>
        /// Retrieves the x, y coords of a given index in a spiral pattern that continues infinately, starting at the center.
        /// </summary>
        public static void SetFromSpiralIndex(this ref HexIndex hex, int spiralIndex)
        {
            if (spiralIndex < 0)
            {
                // A negative index gives the sentinel that GetSpiralIndex maps back to -1.
                hex.R = hex.Q = int.MinValue;
                return;
            }
            // This estimates the ring from the index. Index 1 gives 1.077, truncated to ring 1,
            // and index 7 gives 2.027, truncated to ring 2.
            hex.Q = hex.R = (int)((Math.Sqrt(4 * spiralIndex) * (1 / 3.46410155296325659000) + 0.5));

            var magnitude = hex.Q;

            hex.R = 0;
            // This is the offset within the ring. An offset of 0 or less keeps (magnitude, 0):
            // index 7 gives (2, 0). Index 0 gives offset -1 and stays (0, 0).
            var normalIndex = spiralIndex - (3 * (magnitude - 1) * magnitude + 1);

            if (normalIndex <= 0 || magnitude <= 0) return;
            if (normalIndex == 1)
            {
                HexIndex.Increment(ref hex);
                return;
            }
            // modulus selects one of the six sides, and normalIndex becomes the step along it.
            int modulus = normalIndex / magnitude;
            normalIndex -= modulus * magnitude;
            if (modulus == 0 || modulus == 3)
            {
            }
            else if (modulus == 1 || modulus == 4)
            {
                hex.Q = -hex.R;
                hex.R = hex.R + magnitude;
            }
            else
            {
                hex.Q = -hex.R - hex.Q;
                hex.R = magnitude;
            }

            // Sides 3 to 5 are sides 0 to 2 with both axes negated.
            if (modulus >= 3)
            {
                hex.Q = -hex.Q;
                hex.R = -hex.R;
            }

            // From here modulus holds Q + R and magnitude holds the side's Q; neither keeps its
            // earlier meaning.
            modulus = hex.Q + hex.R;
            magnitude = hex.Q;

            if (modulus > 0 && hex.R >= 0)
            {
                hex.Q -= normalIndex;
            }
            else if (modulus < 0 && hex.R <= 0)
            {
                hex.Q += normalIndex;
            }

            if (modulus <= 0 && magnitude < 0)
            {
                hex.R -= normalIndex;
            }
            else if (modulus >= 0 && magnitude > 0)
            {
                hex.R += normalIndex;
            }
        }
        #endregion
    }
}
