/*
 * Packs a pair of hex grid coordinates into three bytes. Each axis is a 12-bit signed value: its
 * high eight bits sit in its own signed byte, and its low four bits go into a shared third byte,
 * with Q in the high nibble and R in the low nibble. Every serializer uses the byte order q, r,
 * shared, so Write, WriteBytes, Bytes and Byte1 to Byte3 match the constructors and ReadBytes.
 * Unknown is a reserved bit pattern that Q, R, ToString and the HexIndex conversion check before
 * decoding.
 */
namespace Dortanix {
    public struct HexIndex24 {
        sbyte _q;
        sbyte _r;
        byte _shared;
        /// <summary>
        /// Writes three bytes starting at i and leaves i just past them, so several values can be
        /// written one after another into the same buffer.
        /// </summary>
        public void Write(byte[] bytes, ref int i) {
            bytes[i++] = (byte)_q;
            bytes[i++] = (byte)_r;
            bytes[i++] = _shared;
        }

        /// <summary>
        /// Q and R report int.MinValue for this exact pattern, so the coordinate whose bytes match
        /// it (Q = R = -2033) reads as Unknown.
        /// </summary>
        static readonly public HexIndex24 Unknown = new HexIndex24 {_q = -128, _r = -128, _shared = 255 };
        static readonly public HexIndex24 Zero = new HexIndex24 {_q = 0, _r = 0, _shared = 0};
        /// <summary>
        /// Worked example: 17 is nibbles 1 and 1, so Q = 0&lt;&lt;4|1 = 1 and R = 1. Likewise Left
        /// gives Q = -16|15 = -1 and R = 0.
        /// </summary>
        static readonly public HexIndex24 One = new HexIndex24 {_q = 0, _r = 0, _shared = 17};
        static readonly public HexIndex24 Left = new HexIndex24 {_q = -1, _r = 0, _shared = 240};
        static readonly public HexIndex24 Right = new HexIndex24 {_q = 0, _r = 0, _shared = 16};
        static readonly public HexIndex24 ForwardLeft = new HexIndex24 {_q = 0, _r = -1, _shared = 15};
        static readonly public HexIndex24 BackRight = new HexIndex24 {_q = 0, _r = 0, _shared = 1};
        static readonly public HexIndex24 ForwardRight = new HexIndex24 {_q = 0, _r = -1, _shared = 31};
        static readonly public HexIndex24 BackLeft = new HexIndex24 {_q = -1, _r = 0, _shared = 241};

        public int ByteCount => 3;

        /// <summary>
        /// Q equals _q*16 plus the high nibble, giving a range of -2048..2047. The setter shifts
        /// arithmetically, so setting -1 stores _q = -1 and nibble 15, and it keeps R's low nibble
        /// untouched.
        /// </summary>
        public int Q { get { return this == Unknown ? int.MinValue :  _q << 4 | (_shared >> 4); } set { _q = (sbyte)(value >> 4); _shared = (byte)((((byte)((value & 15) << 4) | _shared & 15))); } }
        public int R { get { return  this == Unknown ? int.MinValue : _r << 4 | (_shared & 15); } set { _r = (sbyte)(value >> 4); _shared = (byte)(_shared & (15 << 4) | (value & 15)); } }
        public static implicit operator HexIndex(HexIndex24 index) {
            if (index == Unknown) return HexIndex.Unknown;
            return new HexIndex(index._q << 4 | index._shared >> 4, index._r << 4 | index._shared & 15);
        }

        //O(1) serialization
        public HexIndex24(byte[] bytes, ref int i) {
            _q = (sbyte)bytes[i++];
            _r = (sbyte)bytes[i++];
            _shared = bytes[i++];
        }

        //fast binary serialization
        public HexIndex24(int bytes) {
            // Shifting left and then arithmetically right sign-extends bits 16-23 into _q and bits
            // 8-15 into _r, which reverses Bytes.
            _q = (sbyte)(bytes << 8 >> 24);
            _r = (sbyte)(bytes<< 16 >> 24);
            _shared = (byte)(bytes & (0b11111111));
        }
        public HexIndex24(byte byte1, byte byte2, byte byte3) {
            _q = (sbyte)byte1;
            _r = (sbyte)byte2;
            _shared = byte3;
        }
        public void WriteBytes(byte[] bytes, int index) {
			bytes[index] = (byte)_q;
			bytes[index + 1] = (byte)_r;
			bytes[index + 2] = _shared;
		}
		public void ReadBytes(byte[] bytes, int index) {
			_q = (sbyte)bytes[index];
			_r = (sbyte)bytes[index + 1];
			_shared = bytes[index + 2];
		}
		/// <summary>
		/// Casting each field to byte before shifting keeps the result a non-negative 24-bit int.
		/// </summary>
		public int Bytes => (byte)_q << 16 | (byte)_r << 8 | (_shared);
        public byte Byte1 => (byte)_q;
        public byte Byte2 => (byte)_r;
        public byte Byte3 => _shared;
        //tight packed network serialization
        public void PackWithExtraData(bool first, bool second, out byte b1, out byte b2, out byte b3) {
			// Bit 7 of each coordinate byte is replaced by a flag, so only _q and _r in -64..63 (Q
			// and R in -1024..1023) come back unchanged after unpacking.
			b1 = (byte)(((byte)_q & 0b01111111) | (first ? 0b10000000 : 0));
			b2 = (byte)(((byte)_r & 0b01111111) | (second ? 0b10000000 : 0));
			b3 = _shared;
		}
		public void UnpackWithExtraData(out bool first, out bool second, byte b1, byte b2, byte b3) {
			first = (b1 & 0b10000000) > 0;
			second = (b2 & 0b10000000) > 0;

			// Shifting left by one and then arithmetically right as sbyte drops the flag and
			// copies bit 6 into bit 7, which restores the sign.
			_q = (sbyte)((sbyte)(b1 << 1) >> 1);
			_r = (sbyte)((sbyte)(b2 << 1) >> 1);
			_shared = b3;
		}
		public void PackWithExtraData(byte twoBits, out byte b1, out byte b2, out byte b3) {
			// Bit 1 of twoBits goes into b1's top bit and bit 0 into b2's. For example, twoBits 2
			// sets only b1's top bit.
			b1 = (byte)(((byte)_q & 0b01111111) | (byte)((twoBits & 0b10) << 6));
			b2 = (byte)(((byte)_r & 0b01111111) | (byte)((twoBits & 0b01) << 7));
			b3 = _shared;
		}
		public void UnpackWithExtraData(out byte twoBits, byte b1, byte b2, byte b3) {
			twoBits = (byte)(((b1 & 0b10000000) >> 6) | ((b2 & 0b10000000) >> 7));

			_q = (sbyte)((sbyte)(b1 << 1) >> 1);
			_r = (sbyte)((sbyte)(b2 << 1) >> 1);
			_shared = b3;
		}

		public override string ToString() => this == Unknown ? "[Unknown]" : $"[{Q},{R}]";
		/// <summary>
		/// Gives the same value as Bytes, so equal instances hash equally.
		/// </summary>
		public override int GetHashCode() => (byte)_q << 16 | (byte)_r << 8 | (_shared);
        public override bool Equals(object obj) {
            if(obj is HexIndex24 index24)
                return this == index24;
            if(obj is HexIndex index)
                return this == (HexIndex24)index;
            return false;
        }
        public static bool operator ==(HexIndex24 lhs, HexIndex24 rhs) => lhs._q == rhs._q && lhs._r == rhs._r && lhs._shared == rhs._shared;
		public static bool operator !=(HexIndex24 lhs, HexIndex24 rhs) => lhs._q != rhs._q || lhs._r != rhs._r || lhs._shared != rhs._shared;
	}
}
