/*
 * Encodes an ACache as a MessagePack union with a single case, RandomCache under key 0: a
 * two-element array [0, <RandomCache encoding>], or nil. The constructor fills a runtime-type
 * table for writing and a key table for reading, which must agree on every key. Serialize
 * dispatches on the exact runtime type and Deserialize on the key read from the stream, each to
 * the resolver's RandomCache formatter. Any other key has its body skipped and is read as null.
 */
using System;
using System.Collections.Generic;
#pragma warning disable 219
#pragma warning disable 168

namespace MessagePack.Formatters
{
    namespace Dortanix.Commons.Entities.Caches {
        
        
        public sealed class ACacheFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Commons.Entities.Caches.ACache>
        {
            /// <summary>
            /// Exact runtime type to (key, switch index); only RandomCache is listed.
            /// </summary>
            private readonly global::System.Collections.Generic.Dictionary<global::System.RuntimeTypeHandle, global::System.Collections.Generic.KeyValuePair<int, int>> typeToKeyAndJumpMap;
            /// <summary>
            /// Key to switch index for reading; another subtype needs an entry in both tables and a
            /// case in both switches.
            /// </summary>
            private readonly global::System.Collections.Generic.Dictionary<int, int> keyToJumpMap;
            
            public ACacheFormatter()
            {
                var table = new global::System.Collections.Generic.Dictionary<global::System.RuntimeTypeHandle, global::System.Collections.Generic.KeyValuePair<int, int>>(1, global::MessagePack.Internal.RuntimeTypeHandleEqualityComparer.Default);
                table.Add(typeof(global::Dortanix.Commons.Entities.Caches.RandomCache).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(0, 0));
                this.typeToKeyAndJumpMap = table;
                this.keyToJumpMap = new global::System.Collections.Generic.Dictionary<int, int>(1) {{0, 0}};
            }

            public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Commons.Entities.Caches.ACache value, global::MessagePack.MessagePackSerializerOptions options)
            {
                KeyValuePair<int, int> pair = default(KeyValuePair<int, int>);
                // Any other runtime type, including a class derived from RandomCache, has no entry
                // and is written as nil.
                if (value != null && this.typeToKeyAndJumpMap.TryGetValue(value.GetType().TypeHandle, out pair))
                {
                    writer.WriteArrayHeader(2);
                    writer.WriteInt32(pair.Key);
                    switch (pair.Value)
                    {
                        case 0:
                            options.Resolver.GetFormatterWithVerify<global::Dortanix.Commons.Entities.Caches.RandomCache>().Serialize(ref writer, (global::Dortanix.Commons.Entities.Caches.RandomCache) value, options);
                            break;
                    }
                }
                else
                {
                    writer.WriteNil();
                }
            }

            public global::Dortanix.Commons.Entities.Caches.ACache Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
            {
                if (reader.TryReadNil())
                {
                    return null;
                }

                // Rejects any shape other than the two-element union array, before the depth
                // counter is raised.
                if (reader.ReadArrayHeader() != 2)
                {
                    throw new InvalidOperationException("Invalid Union data was detected. Type:global::Dortanix.Commons.Entities.Caches.ACache");
                }

                // Raises depth and enforces the nesting limit from the options; the decrement
                // before return balances it.
                options.Security.DepthStep(ref reader);
                var key = reader.ReadInt32();
                int jumpTableIndex;
                if (!this.keyToJumpMap.TryGetValue(key, out jumpTableIndex))
                {
                    jumpTableIndex = -1;
                }

                global::Dortanix.Commons.Entities.Caches.ACache result = default(global::Dortanix.Commons.Entities.Caches.ACache);
                switch (jumpTableIndex)
                {
                    case 0:
                        result = options.Resolver.GetFormatterWithVerify<global::Dortanix.Commons.Entities.Caches.RandomCache>().Deserialize(ref reader, options);
                        break;
                    default:
                        // An unrecognised key has its body consumed so the reader stays positioned
                        // on the next value, and the method returns null.
                        reader.Skip();
                        break;
                }

                reader.Depth--;
                return result;
            }
        }
    }
}
