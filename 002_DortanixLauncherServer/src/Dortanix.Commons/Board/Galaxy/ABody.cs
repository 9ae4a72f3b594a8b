/*
 * Encodes any ABody as a tagged MessagePack union: a two-element array holding an integer key that
 * names the concrete type, followed by that type's own encoding, or nil for a null value. The
 * constructor builds two lookup tables that must stay in step: one from runtime type to key and
 * switch index for writing, and one from key to switch index for reading. Serialize and
 * Deserialize then dispatch through matching switch statements to the resolver's formatter for
 * Star, OrbitingBody, Planet, Moon, StartingLocation or NpcLocation. The keys are the wire format,
 * so renumbering one makes earlier data decode as a different type.
 */
using System;
using System.Collections.Generic;
#pragma warning disable 219
#pragma warning disable 168

namespace MessagePack.Formatters
{
    namespace Dortanix.Commons.Board.Galaxy {
        /// <summary>
        /// Holds no per-call state; the two tables are filled in the constructor and only read
        /// afterwards.
        /// </summary>
        public sealed class ABodyFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Commons.Board.Galaxy.ABody>
        {
            /// <summary>
            /// Maps an exact runtime type to a pair of (wire key, switch index); the two numbers
            /// are equal for every entry here, e.g. Moon maps to (3, 3).
            /// </summary>
            private readonly global::System.Collections.Generic.Dictionary<global::System.RuntimeTypeHandle, global::System.Collections.Generic.KeyValuePair<int, int>> typeToKeyAndJumpMap;
            /// <summary>
            /// Maps a key read from the stream to the switch index in Deserialize; a key absent
            /// here makes Deserialize skip the payload and return null.
            /// </summary>
            private readonly global::System.Collections.Generic.Dictionary<int, int> keyToJumpMap;
            
            public ABodyFormatter()
            {
                // Capacity 6 matches the six entries added below, and the comparer compares type
                // handles directly.
                var table = new global::System.Collections.Generic.Dictionary<global::System.RuntimeTypeHandle, global::System.Collections.Generic.KeyValuePair<int, int>>(6, global::MessagePack.Internal.RuntimeTypeHandleEqualityComparer.Default);
                table.Add(typeof(global::Dortanix.Commons.Board.Galaxy.Star).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(0, 0));
                table.Add(typeof(global::Dortanix.Commons.Board.Galaxy.OrbitingBody).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(1, 1));
                table.Add(typeof(global::Dortanix.Commons.Board.Galaxy.Planet).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(2, 2));
                table.Add(typeof(global::Dortanix.Commons.Board.Galaxy.Moon).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(3, 3));
                table.Add(typeof(global::Dortanix.Commons.Board.Galaxy.StartingLocation).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(4, 4));
                table.Add(typeof(global::Dortanix.Commons.Board.Galaxy.NpcLocation).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(5, 5));
                this.typeToKeyAndJumpMap = table;
                // Must contain every key used in the table above, or a value written by Serialize
                // could not be read back as the same type.
                this.keyToJumpMap = new global::System.Collections.Generic.Dictionary<int, int>(6) {{0, 0}, {1, 1}, {2, 2}, {3, 3}, {4, 4}, {5, 5}};
            }

            public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Commons.Board.Galaxy.ABody value, global::MessagePack.MessagePackSerializerOptions options)
            {
                KeyValuePair<int, int> pair = default(KeyValuePair<int, int>);
                // The lookup uses the exact runtime type, so an instance of an unlisted type, even
                // one derived from a listed type, takes the else branch and is written as nil,
                // exactly like a null value.
                if (value != null && this.typeToKeyAndJumpMap.TryGetValue(value.GetType().TypeHandle, out pair))
                {
                    // Union layout: element 0 is the key and element 1 the body, so a Planet is
                    // written as [2, <Planet encoding>].
                    writer.WriteArrayHeader(2);
                    writer.WriteInt32(pair.Key);
                    // Each cast below matches the type whose handle produced this index, so it
                    // cannot fail.
                    switch (pair.Value)
                    {
                        case 0:
                            options.Resolver.GetFormatterWithVerify<global::Dortanix.Commons.Board.Galaxy.Star>().Serialize(ref writer, (global::Dortanix.Commons.Board.Galaxy.Star) value, options);
                            break;
                        case 1:
                            options.Resolver.GetFormatterWithVerify<global::Dortanix.Commons.Board.Galaxy.OrbitingBody>().Serialize(ref writer, (global::Dortanix.Commons.Board.Galaxy.OrbitingBody) value, options);
                            break;
                        case 2:
                            options.Resolver.GetFormatterWithVerify<global::Dortanix.Commons.Board.Galaxy.Planet>().Serialize(ref writer, (global::Dortanix.Commons.Board.Galaxy.Planet) value, options);
                            break;
                        case 3:
                            options.Resolver.GetFormatterWithVerify<global::Dortanix.Commons.Board.Galaxy.Moon>().Serialize(ref writer, (global::Dortanix.Commons.Board.Galaxy.Moon) value, options);
                            break;
                        case 4:
                            options.Resolver.GetFormatterWithVerify<global::Dortanix.Commons.Board.Galaxy.StartingLocation>().Serialize(ref writer, (global::Dortanix.Commons.Board.Galaxy.StartingLocation) value, options);
                            break;
                        case 5:
                            options.Resolver.GetFormatterWithVerify<global::Dortanix.Commons.Board.Galaxy.NpcLocation>().Serialize(ref writer, (global::Dortanix.Commons.Board.Galaxy.NpcLocation) value, options);
                            break;
                    }
                }
                else
                {
                    // Null and unlisted types share this encoding, so both read back as null.
                    writer.WriteNil();
                }
            }

            public global::Dortanix.Commons.Board.Galaxy.ABody Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
            {
                // A nil token is consumed and yields null before the depth counter is touched.
                if (reader.TryReadNil())
                {
                    return null;
                }

                // Any shape other than a two-element array throws here, before DepthStep, so no
                // Depth decrement is owed on this path.
                if (reader.ReadArrayHeader() != 2)
                {
                    throw new InvalidOperationException("Invalid Union data was detected. Type:global::Dortanix.Commons.Board.Galaxy.ABody");
                }

                // DepthStep raises reader.Depth and enforces the maximum nesting depth from the
                // options; the decrement before return must match it.
                options.Security.DepthStep(ref reader);
                var key = reader.ReadInt32();
                int jumpTableIndex;
                if (!this.keyToJumpMap.TryGetValue(key, out jumpTableIndex))
                {
                    // -1 matches no case below, so unknown keys reach the default branch.
                    jumpTableIndex = -1;
                }

                global::Dortanix.Commons.Board.Galaxy.ABody result = default(global::Dortanix.Commons.Board.Galaxy.ABody);
                switch (jumpTableIndex)
                {
                    case 0:
                        result = options.Resolver.GetFormatterWithVerify<global::Dortanix.Commons.Board.Galaxy.Star>().Deserialize(ref reader, options);
                        break;
                    case 1:
                        result = options.Resolver.GetFormatterWithVerify<global::Dortanix.Commons.Board.Galaxy.OrbitingBody>().Deserialize(ref reader, options);
                        break;
                    case 2:
                        result = options.Resolver.GetFormatterWithVerify<global::Dortanix.Commons.Board.Galaxy.Planet>().Deserialize(ref reader, options);
                        break;
                    case 3:
                        result = options.Resolver.GetFormatterWithVerify<global::Dortanix.Commons.Board.Galaxy.Moon>().Deserialize(ref reader, options);
                        break;
                    case 4:
                        result = options.Resolver.GetFormatterWithVerify<global::Dortanix.Commons.Board.Galaxy.StartingLocation>().Deserialize(ref reader, options);
                        break;
                    case 5:
                        result = options.Resolver.GetFormatterWithVerify<global::Dortanix.Commons.Board.Galaxy.NpcLocation>().Deserialize(ref reader, options);
                        break;
                    default:
                        // Skip consumes the whole payload of an unknown key so the reader stays
                        // aligned on the next value; result stays null.
                        reader.Skip();
                        break;
                }

                // Balances the DepthStep taken after the array header.
                reader.Depth--;
                return result;
            }
        }
    }
}
