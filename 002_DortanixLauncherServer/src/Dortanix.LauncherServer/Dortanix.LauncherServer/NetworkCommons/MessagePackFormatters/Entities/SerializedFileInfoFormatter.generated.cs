/*
 * Converts a SerializedFileInfo to a three-element MessagePack array of FileType, RemoteUrl and
 * Hash, and back. FileType is a JsonFileType passed through the resolver's formatter for that
 * type, and the two strings use the resolver's string formatter. Both methods must keep this slot
 * order. A null object becomes nil on write and null on read.
 */
#pragma warning disable 105
using System.Linq;
using MessagePack;

#pragma warning restore 105

namespace MessagePack.Formatters.Dortanix.Commons.Entities {
    /// <summary>
    /// Serialized by object key number mode(non primitive format.).
    /// </summary>
    public sealed class SerializedFileInfoFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Commons.Entities.SerializedFileInfo> {
        
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Commons.Entities.SerializedFileInfo value, global::MessagePack.MessagePackSerializerOptions options) {
            if (value == null) {
                writer.WriteNil();
            }
            else {
                global::MessagePack.IFormatterResolver formatterResolver = options.Resolver;
                // Three matches the three writes below; a reader uses this count to know where the
                // object ends.
                writer.WriteArrayHeader(3);
                // GetFormatterWithVerify throws if the resolver has no formatter for JsonFileType,
                // so nothing is written for this slot in that case.
                formatterResolver.GetFormatterWithVerify<global::Dortanix.Commons.Managers.JsonFileType>().Serialize(ref writer, value.FileType, options);
                formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.RemoteUrl, options);
                formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Hash, options);
            }
        }
        
        public global::Dortanix.Commons.Entities.SerializedFileInfo Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options) {
            if (reader.TryReadNil()) {
                return null;
            }
            
            // Counts this object toward the configured depth limit; reader.Depth is decremented
            // again just before returning.
            options.Security.DepthStep(ref reader);
            global::MessagePack.IFormatterResolver formatterResolver = options.Resolver;
            // A one-element array sets only FileType and leaves both strings null; elements after
            // index 2 are skipped.
            int length = reader.ReadArrayHeader();
            global::Dortanix.Commons.Managers.JsonFileType __FileType__ = default(global::Dortanix.Commons.Managers.JsonFileType);
            string __RemoteUrl__ = default(string);
            string __Hash__ = default(string);
            
            for (int i = 0; i < length; i++) {
                switch (i) {
                    case 0:
                        __FileType__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.Commons.Managers.JsonFileType>().Deserialize(ref reader, options);
                        break;
                    case 1:
                        __RemoteUrl__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    case 2:
                        __Hash__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }
            
            // Built after the loop, so any slot missing from the data leaves its property at the
            // default declared above.
            var ____result = new global::Dortanix.Commons.Entities.SerializedFileInfo();
            ____result.FileType = __FileType__;
            ____result.RemoteUrl = __RemoteUrl__;
            ____result.Hash = __Hash__;
            reader.Depth--;
            return ____result;
        }
    }
}
