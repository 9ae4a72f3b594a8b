/*
 * Encodes an AbstractMessage as a two-element array: an integer key for its concrete type, then
 * that subtype's own encoding. CombatReport uses key 0 and SpyReport key 1. The constructor fills
 * one map from type handle to key and branch, and another from key to branch; Serialize and
 * Deserialize each switch on the branch number. A null value, or one whose exact type is not
 * registered, is written as nil.
 */
#pragma warning disable 105
using System;
using System.Collections.Generic;
using System.Linq;
using MessagePack;

#pragma warning restore 105

namespace MessagePack.Formatters.Dortanix.Commons.Entities.Messages {
    public sealed class AbstractMessageFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Commons.Entities.Messages.AbstractMessage> {
        /// <summary>
        /// Type handle to a pair of wire key and Serialize branch; for both registered types the
        /// key and branch are equal.
        /// </summary>
        readonly global::System.Collections.Generic.Dictionary<global::System.RuntimeTypeHandle, global::System.Collections.Generic.KeyValuePair<int, int>> typeToKeyAndJumpMap;
        /// <summary>
        /// Wire key to Deserialize branch, the reverse of the map above.
        /// </summary>
        readonly global::System.Collections.Generic.Dictionary<int, int> keyToJumpMap;
        
        public AbstractMessageFormatter() {
            this.typeToKeyAndJumpMap = new global::System.Collections.Generic.Dictionary<global::System.RuntimeTypeHandle, global::System.Collections.Generic.KeyValuePair<int, int>>(2, global::MessagePack.Internal.RuntimeTypeHandleEqualityComparer.Default){{ typeof(global::Dortanix.Commons.Entities.Messages.CombatReport).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(0, 0) }, { typeof(global::Dortanix.Commons.Entities.Messages.SpyReport).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(1, 1) }};
            this.keyToJumpMap = new global::System.Collections.Generic.Dictionary<int, int>(2){{ 0, 0 }, { 1, 1 }};
        }
        
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Commons.Entities.Messages.AbstractMessage value, global::MessagePack.MessagePackSerializerOptions options) {
            global::System.Collections.Generic.KeyValuePair<int, int> keyValuePair;
            // This is an exact-type match: a class derived from SpyReport is not found and is
            // written as nil.
            if (value != null && this.typeToKeyAndJumpMap.TryGetValue(value.GetType().TypeHandle, out keyValuePair)) {
                writer.WriteArrayHeader(2);
                writer.WriteInt32(keyValuePair.Key);
                // The branch picks which subtype formatter to call. The cast below holds because
                // the branch came from the value's own type handle.
                switch (keyValuePair.Value) {
                    case 0:
                        options.Resolver.GetFormatterWithVerify<global::Dortanix.Commons.Entities.Messages.CombatReport>().Serialize(ref writer, (global::Dortanix.Commons.Entities.Messages.CombatReport)value, options);
                        break;
                    case 1:
                        options.Resolver.GetFormatterWithVerify<global::Dortanix.Commons.Entities.Messages.SpyReport>().Serialize(ref writer, (global::Dortanix.Commons.Entities.Messages.SpyReport)value, options);
                        break;
                    default:
                        break;
                }
            }
            else {
                writer.WriteNil();
            }
        }
        
        public global::Dortanix.Commons.Entities.Messages.AbstractMessage Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options) {
            if (reader.TryReadNil()) {
                return null;
            }
            
            // Non-nil data must be exactly a key followed by a payload; any other count throws
            // InvalidOperationException.
            if (reader.ReadArrayHeader() != 2) {
                throw new InvalidOperationException("Invalid Union data was detected. Type:global::Dortanix.Commons.Entities.Messages.AbstractMessage");
            }
            
            options.Security.DepthStep(ref reader);
            var key = reader.ReadInt32();
            // key is overwritten with the branch. Wire key 1 becomes branch 1 and is read as a
            // SpyReport, while an unregistered wire key such as 7 becomes -1.
            if (!this.keyToJumpMap.TryGetValue(key, out key)) {
                key = -1;
            }
            
            global::Dortanix.Commons.Entities.Messages.AbstractMessage result = null;
            switch (key) {
                case 0:
                    result = (global::Dortanix.Commons.Entities.Messages.CombatReport)options.Resolver.GetFormatterWithVerify<global::Dortanix.Commons.Entities.Messages.CombatReport>().Deserialize(ref reader, options);
                    break;
                case 1:
                    result = (global::Dortanix.Commons.Entities.Messages.SpyReport)options.Resolver.GetFormatterWithVerify<global::Dortanix.Commons.Entities.Messages.SpyReport>().Deserialize(ref reader, options);
                    break;
                default:
                    // For an unknown key the payload is skipped and null is returned, leaving the
                    // reader aligned on the next element.
                    reader.Skip();
                    break;
            }
            
            // Balances the DepthStep taken after the header check.
            reader.Depth--;
            return result;
        }
    }
}
