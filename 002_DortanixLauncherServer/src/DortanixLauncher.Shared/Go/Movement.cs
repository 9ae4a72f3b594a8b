/*
 * Hex-grid coordinates (Q, R) with arithmetic, ring stepping, ordering and compact encodings, plus
 * a BSON serializer that stores a HexIndex as a document with int fields Q and R. Scalar operators
 * round or truncate results back to integers. Increment and Decrement walk a hex around the ring
 * it lies on. CompareTo orders hexes by the length XHex.GetLength reports before falling back to Q
 * and R. Unknown holds int.MinValue in both fields, and the short constructor keeps that value
 * when coordinates come from 16-bit storage.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using MessagePack;
using Newtonsoft.Json;
using MongoDB.Bson.IO;
using MongoDB.Bson.Serialization.Attributes;

namespace Dortanix
{
    /// <summary>
    /// Implements both the generic and the non-generic BSON serializer interfaces; the object
    /// overloads forward to the typed ones.
    /// </summary>
    public class HexIndexSerializer : MongoDB.Bson.Serialization.IBsonSerializer<HexIndex>, MongoDB.Bson.Serialization.IBsonSerializer
    {
        object MongoDB.Bson.Serialization.IBsonSerializer.Deserialize(MongoDB.Bson.Serialization.BsonDeserializationContext context, MongoDB.Bson.Serialization.BsonDeserializationArgs args)
        {
            return Deserialize(context, args);
        }

        public HexIndex Deserialize(MongoDB.Bson.Serialization.BsonDeserializationContext context, MongoDB.Bson.Serialization.BsonDeserializationArgs args)
        {
            var bsonReader = context.Reader;
            // Expects a sub-document whose fields are read as Q and then R, the order Serialize
            // writes them.
            bsonReader.ReadStartDocument();

            int q = bsonReader.ReadInt32("Q");
            int r = bsonReader.ReadInt32("R");

            bsonReader.ReadEndDocument();

            var move = new HexIndex(q, r);
            return move;
        }

        public void Serialize(MongoDB.Bson.Serialization.BsonSerializationContext context, MongoDB.Bson.Serialization.BsonSerializationArgs args, object value)
        {
            Serialize(context, args, (HexIndex)value);
        }

        public void Serialize(MongoDB.Bson.Serialization.BsonSerializationContext context, MongoDB.Bson.Serialization.BsonSerializationArgs args, HexIndex hex)
        {
            var writer = context.Writer;
            writer.WriteStartDocument();

            writer.WriteInt32("Q", hex.Q);
            writer.WriteInt32("R", hex.R);

            writer.WriteEndDocument();
        }

        public Type ValueType { get; } = typeof(HexIndex);
    }

    [BsonSerializer(typeof(HexIndexSerializer))]
    [MessagePackObject]
    [System.Serializable]
    public partial struct HexIndex : IEquatable<HexIndex>, IComparable<HexIndex>
    {
        public const float ROW_HEIGHT = 0.8660254f;
        public const float ROW_HEIGHT_x2 = 1.7320508f;
        public const float INV_ROW_HEIGHT = 1.1547005f;
        public const float HALF_INV_ROW_HEIGHT = 0.57735026f;
        public const double INV_2xSQRT_3 = 0.2886751397760211;

        public static readonly HexIndex Zero = new HexIndex(0, 0);
        public static readonly HexIndex One = new HexIndex(1, 1);
        public static readonly HexIndex Left = new HexIndex(-1, 0);
        public static readonly HexIndex Right = new HexIndex(1, 0);

        // q = 0, r = -1
        public static readonly HexIndex ForwardLeft = new HexIndex(0, -1);

        // q = 0, r = 1
        public static readonly HexIndex BackRight = new HexIndex(0, 1);

        // q = 1, r = -1
        public static readonly HexIndex ForwardRight = new HexIndex(1, -1);

        // q = -1, r = 1
        public static readonly HexIndex BackLeft = new HexIndex(-1, 1);

        /// <summary>
        /// Coordinates that no real hex is expected to use. The short constructor maps
        /// short.MinValue to int.MinValue so this value survives a trip through 16-bit storage.
        /// </summary>
        public static readonly HexIndex Unknown = new HexIndex(int.MinValue, int.MinValue);

        /// <summary>
        /// Gets or sets the number along the Q axis.
        /// </summary>
        [Key(0)]
        public int Q;

        /// <summary>
        /// Gets or sets the number along the R axis.
        /// </summary>
        [Key(1)]
        public int R;

        public HexIndex(int q, int r)
        {
            Q = q;
            R = r;
        }

        public HexIndex(short q, short r)
        {
            // Only short.MinValue is remapped; every other short widens unchanged.
            Q = q == short.MinValue ? int.MinValue : q;
            R = r == short.MinValue ? int.MinValue : r;
        }

        /// <summary>
        /// innerText is spliced into the format string, so its {0} and {1} receive Q and R. Any
        /// other braces in it are parsed as format items. A null, empty or "default" color omits
        /// the style wrapper.
        /// </summary>
        public string ToMapLink(string innerText = "[{0},{1}]", string color = "primary")
        {
            if (string.IsNullOrEmpty(color) || color == "default")
                return string.Format("<link=\"hex({0},{1})\">" + innerText + "</link>", Q, R);
            return string.Format("<style=\"{2}\"><link=\"hex({0},{1})\">" + innerText + "</link></style>", Q, R, color);
        }

        public override int GetHashCode()
        {
            // Q is shifted left by 11 and XORed with R with its sign bit cleared, so nearby hexes
            // spread across different hash values.
            return (Q << 11) ^ (R & int.MaxValue);
        }

        public static explicit operator byte(HexIndex index)
        {
            // Packs the low four bits of Q into the high nibble and of R into the low nibble. Q =
            // -1, R = 2 gives 0xF2, and coordinates outside -8..7 lose their upper bits.
            return (byte)(((index.Q & 0x0F) << 4) | (index.R & 0x0F));
        }

        public static explicit operator HexIndex(byte data)
        {
            // Casting to sbyte before the arithmetic shift sign-extends each nibble. 0xF2 gives Q
            // = -14 >> 4 = -1, and for R, 0xF2 << 4 masked to 0x20 gives 32 >> 4 = 2.
            return new HexIndex(((sbyte)data) >> 4, ((sbyte)(data << 4 & 0xF0)) >> 4);
        }

        public static HexIndex operator +(in HexIndex lhs, in HexIndex rhs)
        {
            return new HexIndex(lhs.Q + rhs.Q, lhs.R + rhs.R);
        }

        public static HexIndex operator -(in HexIndex lhs, in HexIndex rhs)
        {
            return new HexIndex(lhs.Q - rhs.Q, lhs.R - rhs.R);
        }

        public static HexIndex operator +(in HexIndex rhs)
        {
            return rhs;
        }

        public static HexIndex operator -(in HexIndex rhs)
        {
            return new HexIndex(-rhs.Q, -rhs.R);
        }

        public static HexIndex operator *(in HexIndex lhs, double rhs)
        {
            // Each product is rounded with Math.Round's default banker's rounding, so (1, 3) * 0.5
            // becomes (0, 2).
            return new HexIndex((int)System.Math.Round(lhs.Q * rhs), (int)System.Math.Round(lhs.R * rhs));
        }

        public static HexIndex operator *(double lhs, in HexIndex rhs)
        {
            return new HexIndex((int)System.Math.Round(rhs.Q * lhs), (int)System.Math.Round(rhs.R * lhs));
        }

        public static HexIndex operator *(in HexIndex lhs, float rhs)
        {
            return new HexIndex((int)System.Math.Round(lhs.Q * rhs), (int)System.Math.Round(lhs.R * rhs));
        }

        public static HexIndex operator *(float lhs, in HexIndex rhs)
        {
            return new HexIndex((int)System.Math.Round(rhs.Q * lhs), (int)System.Math.Round(rhs.R * lhs));
        }

        public static HexIndex operator *(in HexIndex lhs, int rhs)
        {
            return new HexIndex(lhs.Q * rhs, lhs.R * rhs);
        }

        public static HexIndex operator *(int lhs, in HexIndex rhs)
        {
            return new HexIndex(rhs.Q * lhs, rhs.R * lhs);
        }

        public static HexIndex operator /(in HexIndex lhs, double rhs)
        {
            rhs = 1.0 / rhs;
            return new HexIndex((int)System.Math.Round(lhs.Q * rhs), (int)System.Math.Round(lhs.R * rhs));
        }

        public static HexIndex operator /(double lhs, in HexIndex rhs)
        {
            return new HexIndex((int)System.Math.Round(lhs / rhs.Q), (int)System.Math.Round(lhs / rhs.R));
        }

        public static HexIndex operator /(in HexIndex lhs, float rhs)
        {
            rhs = 1.0f / rhs;
            // Rounds by adding 0.5 and truncating toward zero, so negative results round
            // differently from Math.Round: -1.2 gives (int)(-0.7) = 0.
            return new HexIndex((int)(lhs.Q * rhs + 0.5f), (int)(lhs.R * rhs + 0.5f));
        }

        public static HexIndex operator /(float lhs, in HexIndex rhs)
        {
            return new HexIndex((int)(lhs / rhs.Q + 0.5f), (int)(lhs / rhs.R + 0.5f));
        }

        public static HexIndex operator /(in HexIndex lhs, int rhs)
        {
            // Integer division truncates toward zero, e.g. (-3, 5) / 2 gives (-1, 2).
            return new HexIndex(lhs.Q / rhs, lhs.R / rhs);
        }

        public static HexIndex operator /(int lhs, in HexIndex rhs)
        {
            return new HexIndex(rhs.Q / lhs, rhs.R / lhs);
        }

        public static bool operator ==(in HexIndex lhs, in HexIndex rhs)
        {
            return lhs.Q == rhs.Q && lhs.R == rhs.R;
        }

        public static bool operator !=(in HexIndex lhs, in HexIndex rhs)
        {
            return lhs.Q != rhs.Q || lhs.R != rhs.R;
        }

        public bool Equals(HexIndex other)
        {
            return Q == other.Q && R == other.R;
        }

        public static int GetSurfaceArea(int radius)
        {
            // Number of hexes within radius of a centre, centre included: radius 0 gives 1, radius
            // 1 gives 7, radius 2 gives 19.
            return 3 * radius * (radius + 1) + 1;
        }

        public static HexIndex operator -(in HexIndex operand, int i)
        {
            i = -i;
            return operand + i;
        }

        /// <summary>
        /// Moves the hex one step along its ring around the origin.
        /// </summary>
        public static void Increment(ref HexIndex hex)
        {
            // x is Q + R, and together with the signs of q and r it picks which side of the ring
            // the hex is on and so which coordinates change. The origin never moves.
            var q = hex.Q;
            var r = hex.R;
            var x = q + r;

            // Q Coordinates.
            hex.Q = x > 0 && r >= 0 ? q - 1
                : x < 0 && r <= 0 ? q + 1
                : q;

            // R Coordinates.
            hex.R = x <= 0 && q < 0 ? r - 1
                : x >= 0 && q > 0 ? r + 1
                : r;
        }

        /// <summary>
        /// Moves the hex one step back along its ring around the origin.
        /// </summary>
        public static void Decrement(ref HexIndex hex)
        {
            // Reverses Increment: from (0,1) this yields (1,0), the hex Increment stepped from.
            var q = hex.Q;
            var r = hex.R;
            var x = q + r;

            // Q Coordinates.
            hex.Q = x <= 0 && r < 0 ? q - 1
                : x >= 0 && r > 0 ? q + 1
                : q;

            // R Coordinates.
            hex.R = x > 0 && q >= 0 ? r - 1
                : x < 0 && q <= 0 ? r + 1
                : r;
        }

        /// <summary>
        /// Orders by XHex.GetLength first, then by Q, then by R, so sorting lists nearer hexes
        /// before farther ones when that length grows with distance from the origin.
        /// </summary>
        public int CompareTo(HexIndex other)
        {
            if (Q == other.Q && R == other.R)
                return 0;

            if (XHex.GetLength(other) < XHex.GetLength(this))
                return 1;

            if (XHex.GetLength(this) < XHex.GetLength(other))
                return -1;

            if (Q != other.Q)
                return Q.CompareTo(other.Q);

            return R.CompareTo(other.R);
        }

        /// <summary>
        /// Averages with integer division, which truncates toward zero: (1,0) and (2,1) give totals
        /// (3,1) and centre (1,0). An empty sequence divides by zero and throws.
        /// </summary>
        public static HexIndex CalculateCenter(IEnumerable<HexIndex> mass)
        {
            int totalQ = 0;
            int totalR = 0;

            foreach (var component in mass)
            {
                totalQ += component.Q;
                totalR += component.R;
            }
            
            // Count() enumerates mass again, so a lazily produced sequence is run more than once.
            var averageQ = totalQ / mass.Count();
            var averageR = totalR / mass.Count();
            return new HexIndex(averageQ, averageR);
        }
    }
}
