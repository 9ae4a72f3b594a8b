/*
 * Turns objects of type T into BSON and compresses the result with raw DEFLATE, and does the
 * reverse. A null object is written as compressed empty data and reads back as default(T). Both
 * methods log the type name on failure and rethrow the original exception.
 */
using MongoDB.Bson;
using MongoDB.Bson.Serialization;
using System;
using System.IO;
using System.IO.Compression;
using Newtonsoft.Json;

namespace Dortanix.Shared.Commons.Serialization.CustomSerializers
{
    public static class BsonAObjectSerializer<T>
    {
        public static byte[] ToBytes(T inputObject)
        {
            try
            {
                // A null input becomes an empty array, which still produces a small but valid
                // compressed stream.
                var tempBytes = inputObject?.ToBson<T>()?? new byte[0];
                using var ms = new MemoryStream(tempBytes);
                using var compressed = new MemoryStream();
                // The deflate stream must be closed before reading the result, because closing it
                // flushes the final compressed block. ToArray still returns the contents after the
                // stream has been closed.
                using (var deflateStream = new DeflateStream(compressed, CompressionMode.Compress))
                {
                    ms.CopyTo(deflateStream);
                }
                var bytes = compressed.ToArray();
                return bytes;

            }
            catch (Exception)
            {
                DebugLogger.LogError($"{nameof(BsonAObjectSerializer<T>)}: Failed to serialize ({typeof(T).Name}) object to bytes, Value: '{inputObject}'.");
                throw;
            }
        }



        public static T FromBytes(byte[] inputBytesWithLengthPadding)
        {
            try
            {
                using (var ms = new MemoryStream(inputBytesWithLengthPadding))
                using (var uncompressed = new MemoryStream())
                {
                    using (var deflateStream = new DeflateStream(ms, CompressionMode.Decompress))
                    {
                        deflateStream.CopyTo(uncompressed);
                    }

                    var bytes = uncompressed.ToArray();
                    // Empty decompressed data is how null was encoded, so it maps back to
                    // default(T) and is not passed to BSON.
                    if(bytes.Length != 0)
                        return BsonSerializer.Deserialize<T>(bytes);

                    return default(T);
                }

            }
            catch (Exception)
            {
                DebugLogger.LogError($"{nameof(BsonAObjectSerializer<T>)}: Failed to deserialize ({typeof(T).Name}) bytes to object.");
                throw;
            }
        }

    }
}
