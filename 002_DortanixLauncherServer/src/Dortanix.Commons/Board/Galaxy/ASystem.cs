/*
 * Encodes any ASystem as a MessagePack union of SolarSystem under key 0 or BinarySystem under key
 * 1: a two-element array of key and body, or nil. The constructor fills a type table for writing
 * and a key table for reading; both must list the same keys, and those keys fix the wire format.
 * Serialize looks up the exact runtime type and hands the body to the resolver's formatter for
 * that subtype. Deserialize reads the key, dispatches the same way, and skips bodies whose key it
 * does not know.
 */
using System;
using System.Collections.Generic;
#pragma warning disable 219
#pragma warning disable 168

namespace MessagePack.Formatters
{
    namespace Dortanix.Commons.Board.Galaxy {
        public sealed class ASystemFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Commons.Board.Galaxy.ASystem>
        {
            /// <summary>
            /// Exact runtime type to (key, switch index); BinarySystem gives (1, 1).
            /// </summary>
            private readonly global::System.Collections.Generic.Dictionary<global::System.RuntimeTypeHandle, global::System.Collections.Generic.KeyValuePair<int, int>> typeToKeyAndJumpMap;
            /// <summary>
            /// Key from the stream to switch index; a key missing here is read as an unknown union
            /// case.
            /// </summary>
            private readonly global::System.Collections.Generic.Dictionary<int, int> keyToJumpMap;
            
            public ASystemFormatter()
            {
                var table = new global::System.Collections.Generic.Dictionary<global::System.RuntimeTypeHandle, global::System.Collections.Generic.KeyValuePair<int, int>>(2, global::MessagePack.Internal.RuntimeTypeHandleEqualityComparer.Default);
                table.Add(typeof(global::Dortanix.Commons.Board.Galaxy.SolarSystem).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(0, 0));
                table.Add(typeof(global::Dortanix.Commons.Board.Galaxy.BinarySystem).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(1, 1));
                this.typeToKeyAndJumpMap = table;
                this.keyToJumpMap = new global::System.Collections.Generic.Dictionary<int, int>(2) {{0, 0}, {1, 1}};
            }

            public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Commons.Board.Galaxy.ASystem value, global::MessagePack.MessagePackSerializerOptions options)
            {
                KeyValuePair<int, int> pair = default(KeyValuePair<int, int>);
                // A value whose runtime type is not exactly SolarSystem or BinarySystem has no
                // entry and is written as nil.
                if (value != null && this.typeToKeyAndJumpMap.TryGetValue(value.GetType().TypeHandle, out pair))
                {
                    // A BinarySystem, for example, is written as [1, <BinarySystem encoding>].
                    writer.WriteArrayHeader(2);
                    writer.WriteInt32(pair.Key);
                    switch (pair.Value)
                    {
                        case 0:
                            options.Resolver.GetFormatterWithVerify<global::Dortanix.Commons.Board.Galaxy.SolarSystem>().Serialize(ref writer, (global::Dortanix.Commons.Board.Galaxy.SolarSystem) value, options);
                            break;
                        case 1:
                            options.Resolver.GetFormatterWithVerify<global::Dortanix.Commons.Board.Galaxy.BinarySystem>().Serialize(ref writer, (global::Dortanix.Commons.Board.Galaxy.BinarySystem) value, options);
                            break;
                    }
                }
                else
                {
                    writer.WriteNil();
                }
            }

            public global::Dortanix.Commons.Board.Galaxy.ASystem Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
            {
                if (reader.TryReadNil())
                {
                    return null;
                }

                // Only the two-element union shape is accepted; other arrays throw before any
                // depth is added.
                if (reader.ReadArrayHeader() != 2)
                {
                    throw new InvalidOperationException("Invalid Union data was detected. Type:global::Dortanix.Commons.Board.Galaxy.ASystem");
                }

                // Raises the nesting depth and checks the configured limit; paired with the
                // decrement before return.
                options.Security.DepthStep(ref reader);
                var key = reader.ReadInt32();
                int jumpTableIndex;
                if (!this.keyToJumpMap.TryGetValue(key, out jumpTableIndex))
                {
                    jumpTableIndex = -1;
                }

                global::Dortanix.Commons.Board.Galaxy.ASystem result = default(global::Dortanix.Commons.Board.Galaxy.ASystem);
                switch (jumpTableIndex)
                {
                    case 0:
                        result = options.Resolver.GetFormatterWithVerify<global::Dortanix.Commons.Board.Galaxy.SolarSystem>().Deserialize(ref reader, options);
                        break;
                    case 1:
                        result = options.Resolver.GetFormatterWithVerify<global::Dortanix.Commons.Board.Galaxy.BinarySystem>().Deserialize(ref reader, options);
                        break;
                    default:
                        // Data tagged with any other key has its body skipped, leaving the reader
                        // on the next value, and null is returned.
                        reader.Skip();
                        break;
                }

                // Undoes the DepthStep above.
                reader.Depth--;
                return result;
            }
        }
    }
}
