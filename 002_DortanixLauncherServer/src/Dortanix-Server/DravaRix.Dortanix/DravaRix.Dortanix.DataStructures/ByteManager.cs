namespace DravaRix {
    public static class ByteManager {
        public static void PrepareFor(ref byte[] bytes, uint bitIndex, int numberOfBitsPerValue, int amount) {
            PrepareFor(ref bytes, bitIndex, numberOfBitsPerValue * amount);
        }
        // For reading a size in bytes of some data to use
        public static byte[] Init(int numberOfBits) {
            // -1 because when these bits are to be read, it starts off at index 0.
            // When index = bit_size >> 3, a new size in bytes is required to display. (Ex: 8 bits = 1 byte, 9 bits = 2 bytes)
            // >> 3, like -1, is a performance enhancement for division by 8.
            int numberOfBytes = ((numberOfBits - 1) >> 3) + 1;
            // 0 bits gives an empty array, since -1 >> 3 stays -1.
            return new byte[numberOfBytes];
        }

        // For writing a size in bytes of some data to use
        public static void PrepareFor(ref byte[] bytes, uint bitIndex, int numberOfBits) {
            // -1 because when these bits are to be read, it starts off at index 0.
            // When index = bit_size >> 3, a new size in bytes is required to display. (Ex: 8 bits = 1 byte, 9 bits = 2 bytes)
            // >> 3, like -1, is a performance enhancement for division by 8.
            int numberOfBytes = (((int)bitIndex + numberOfBits - 1) >> 3) + 1;
            // Only grows, to cover bits bitIndex through bitIndex+numberOfBits-1. For example,
            // bitIndex 5 with 10 bits gives (14 >> 3) + 1 = 2 bytes.
            if(numberOfBytes > bytes.Length)
                System.Array.Resize(ref bytes, numberOfBytes);
        }

        // For removing excess length to data that needs to be sent or read
        public static void Finish(ref byte[] bytes, uint bitIndex) {
            // bitIndex is the number of bits used, and the array only shrinks, e.g. 9 bits keep 2
            // bytes. With bitIndex 0 the uint subtraction wraps, the count is large and nothing is
            // trimmed.
            int numberOfBytes = (int)((bitIndex - 1) >> 3) + 1;
            if(numberOfBytes < bytes.Length)
                System.Array.Resize(ref bytes, numberOfBytes);
        }
    }
}
