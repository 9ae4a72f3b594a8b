/*
 * Encodes an AProbe by its concrete runtime type as a two-element array: an integer key, then the
 * subtype's own encoding. Deserialize reverses this. ScanProbe is the only registered subtype,
 * with key 0. The constructor builds one lookup from type handle to key and another from key to
 * branch number, and both methods depend on these maps. Null values, and values whose exact type
 * is not in the map, are written as nil.
 */
#pragma warning disable 105
using System;
using System.Collections.Generic;
using System.Linq;
using MessagePack;

#pragma warning restore 105

namespace MessagePack.Formatters.Dortanix.Commons.Entities.Detection {
    public sealed class AProbeFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Commons.Entities.Detection.AProbe> {
        /// <summary>
        /// Maps a concrete type's handle to a pair made of the wire key and the branch number used
        /// by the Serialize switch.
        /// </summary>
        readonly global::System.Collections.Generic.Dictionary<global::System.RuntimeTypeHandle, global::System.Collections.Generic.KeyValuePair<int, int>> typeToKeyAndJumpMap;
        /// <summary>
        /// Maps a wire key read back from data to the branch number used by the Deserialize switch.
        /// </summary>
        readonly global::System.Collections.Generic.Dictionary<int, int> keyToJumpMap;
        
        public AProbeFormatter() {
            this.typeToKeyAndJumpMap = new global::System.Collections.Generic.Dictionary<global::System.RuntimeTypeHandle, global::System.Collections.Generic.KeyValuePair<int, int>>(1, global::MessagePack.Internal.RuntimeTypeHandleEqualityComparer.Default){{ typeof(global::Dortanix.Commons.Entities.Detection.ScanProbe).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(0, 0) }};
            this.keyToJumpMap = new global::System.Collections.Generic.Dictionary<int, int>(1){{ 0, 0 }};
        }
        
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Commons.Entities.Detection.AProbe value, global::MessagePack.MessagePackSerializerOptions options) {
            global::System.Collections.Generic.KeyValuePair<int, int> keyValuePair;
            // The lookup uses the exact runtime type, not inheritance: a class derived from
            // ScanProbe has a different handle, finds no entry and ends up written as nil.
            if (value != null && this.typeToKeyAndJumpMap.TryGetValue(value.GetType().TypeHandle, out keyValuePair)) {
                writer.WriteArrayHeader(2);
                writer.WriteInt32(keyValuePair.Key);
                switch (keyValuePair.Value) {
                    case 0:
                        options.Resolver.GetFormatterWithVerify<global::Dortanix.Commons.Entities.Detection.ScanProbe>().Serialize(ref writer, (global::Dortanix.Commons.Entities.Detection.ScanProbe)value, options);
                        break;
                    default:
                        break;
                }
            }
            else {
                writer.WriteNil();
            }
        }
        
        public global::Dortanix.Commons.Entities.Detection.AProbe Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options) {
            if (reader.TryReadNil()) {
                return null;
            }
            
            // Non-nil data must be exactly a key followed by a payload; any other element count
            // throws before depth tracking starts.
            if (reader.ReadArrayHeader() != 2) {
                throw new InvalidOperationException("Invalid Union data was detected. Type:global::Dortanix.Commons.Entities.Detection.AProbe");
            }
            
            options.Security.DepthStep(ref reader);
            var key = reader.ReadInt32();
            // TryGetValue reuses key as its out parameter, replacing the wire key with the branch
            // number; an unknown wire key becomes -1.
            if (!this.keyToJumpMap.TryGetValue(key, out key)) {
                key = -1;
            }
            
            global::Dortanix.Commons.Entities.Detection.AProbe result = null;
            switch (key) {
                case 0:
                    result = (global::Dortanix.Commons.Entities.Detection.ScanProbe)options.Resolver.GetFormatterWithVerify<global::Dortanix.Commons.Entities.Detection.ScanProbe>().Deserialize(ref reader, options);
                    break;
                default:
                    // For an unregistered key the payload is skipped and null is returned, leaving
                    // the reader aligned on whatever follows.
                    reader.Skip();
                    break;
            }
            
            reader.Depth--;
            return result;
        }
    }
}
