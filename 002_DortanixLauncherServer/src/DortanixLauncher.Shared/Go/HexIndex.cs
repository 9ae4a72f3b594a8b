using System;
using Dortanix.Commons.Board;

namespace Dortanix
{
    public partial struct HexIndex
    {
        // q = 0, r = -1: one step up the map.
        public static readonly HexIndex Up = new HexIndex(0, -1);

        /// <summary>
        /// The number of steps between two hexes.
        /// </summary>
        public int DistanceTo(in HexIndex other) => XHex.GetLength(this - other);

        /// <summary>
        /// This hex rotated clockwise about (0, 0) n times.
        /// </summary>
        public HexIndex NNTimes(int n)
        {
            var result = this;
            // ((n % 6) + 6) % 6 brings any n into 0..5, so at most five turns run: n = -1 gives
            // five, n = 13 gives one.
            for (int i = 0; i < ((n % 6) + 6) % 6; i++)
                result = result.RotatedCw();
            return result;
        }

        /// <summary>
        /// This hex scaled down, keeping its direction, so its length is at most maxLength.
        /// </summary>
        public HexIndex WithMaxLength(int maxLength)
        {
            var length = XHex.GetLength(this);
            if (length <= maxLength)
                return this;
            double scale = (double)maxLength / length;
            double fq = Q * scale, fr = R * scale, fs = -fq - fr;
            // Cube rounding: each axis rounds alone, then the one that moved most is rebuilt from
            // the other two so q + r + s stays 0.
            double rq = Math.Round(fq), rr = Math.Round(fr), rs = Math.Round(fs);
            double dq = Math.Abs(rq - fq), dr = Math.Abs(rr - fr), ds = Math.Abs(rs - fs);
            if (dq >= dr && dq >= ds)
                rq = -rr - rs;
            else if (dr >= ds)
                rr = -rq - rs;
            return new HexIndex((int)rq, (int)rr);
        }

        /// <summary>
        /// Moves the hex i steps along its ring around the origin (backwards for a negative i).
        /// </summary>
        public static HexIndex operator +(in HexIndex operand, int i)
        {
            var result = operand;
            // Each step is one Increment or Decrement, so the cost grows with |i|; i = 0 returns
            // the hex as given.
            for (; i > 0; i--)
                Increment(ref result);
            for (; i < 0; i++)
                Decrement(ref result);
            return result;
        }

        /// <summary>
        /// What the galaxy map holds at this hex (the empty content where it holds nothing).
        /// </summary>
        public CellContentType GetHexContentType() => MapServiceDelegate.GetHexAt(this)?.ContentType ?? CellContentProperties.GetTypeById(0);

        public static explicit operator HexIndex24(HexIndex index)
        {
            // Unknown maps to HexIndex24.Unknown instead of having its coordinates copied.
            if (index == Unknown)
                return HexIndex24.Unknown;
            var result = new HexIndex24();
            result.Q = index.Q;
            result.R = index.R;
            return result;
        }
    }
}
