/*
 * Encodes an ACombatForce reference as a MessagePack union that records which of its two
 * registered subtypes it holds: Attackers with key 0 or Defenders with key 1. Serialize finds the
 * runtime type in typeToKeyAndJumpMap, writes [key, payload] and passes the payload to the
 * resolver's formatter for that subtype. Deserialize reads the key, maps it through keyToJumpMap
 * and calls the matching subtype formatter. Key and jump happen to be equal here, but they are
 * separate values: the key appears on the wire, and the jump picks the switch case.
 */
using System;
using MessagePack;

namespace MessagePack.Formatters.Dortanix.Shared.Commons.CombatSystem.Actors.Forces
{
    public sealed class ACombatForceFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.CombatSystem.Actors.Forces.ACombatForce>
    {
        /// <summary>
        /// Maps an exact runtime type to its wire key and switch case. A type derived from
        /// Attackers or Defenders has no entry and is written as nil.
        /// </summary>
        readonly global::System.Collections.Generic.Dictionary<global::System.RuntimeTypeHandle, global::System.Collections.Generic.KeyValuePair<int, int>> typeToKeyAndJumpMap;
        /// <summary>
        /// Maps a wire key to the switch case used when reading. Adding a subtype needs matching
        /// entries here, in typeToKeyAndJumpMap and in both switches.
        /// </summary>
        readonly global::System.Collections.Generic.Dictionary<int, int> keyToJumpMap;

        public ACombatForceFormatter()
        {
            this.typeToKeyAndJumpMap = new global::System.Collections.Generic.Dictionary<global::System.RuntimeTypeHandle, global::System.Collections.Generic.KeyValuePair<int, int>>(2, global::MessagePack.Internal.RuntimeTypeHandleEqualityComparer.Default)
            {
                { typeof(global::Dortanix.Shared.Commons.CombatSystem.Actors.Forces.Attackers).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(0, 0) },
                { typeof(global::Dortanix.Shared.Commons.CombatSystem.Actors.Forces.Defenders).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(1, 1) },
            };
            this.keyToJumpMap = new global::System.Collections.Generic.Dictionary<int, int>(2)
            {
                { 0, 0 },
                { 1, 1 },
            };
        }

        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Commons.CombatSystem.Actors.Forces.ACombatForce value, global::MessagePack.MessagePackSerializerOptions options)
        {
            global::System.Collections.Generic.KeyValuePair<int, int> keyValuePair;
            // For a Defenders value the lookup yields (1, 1), so the output is a two-element array
            // holding 1 followed by the Defenders encoding. Null values and unknown types take the
            // nil branch instead.
            if (value != null && typeToKeyAndJumpMap.TryGetValue(value.GetType().TypeHandle, out keyValuePair))
            {
                writer.WriteArrayHeader(2);
                writer.WriteInt32(keyValuePair.Key);
                switch (keyValuePair.Value)
                {
                    case 0:
                        options.Resolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.CombatSystem.Actors.Forces.Attackers>().Serialize(ref writer, (global::Dortanix.Shared.Commons.CombatSystem.Actors.Forces.Attackers)value, options); break;
                    case 1:
                        options.Resolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.CombatSystem.Actors.Forces.Defenders>().Serialize(ref writer, (global::Dortanix.Shared.Commons.CombatSystem.Actors.Forces.Defenders)value, options); break;
                    default:
                        break;
                }
            }
            else
            {
                writer.WriteNil();
            }
        }

        public global::Dortanix.Shared.Commons.CombatSystem.Actors.Forces.ACombatForce Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // Anything other than a two-element array is rejected with an exception, and no
            // payload is read.
            if (reader.ReadArrayHeader() != 2)
            {
                throw new global::System.InvalidOperationException("Invalid Union data was detected. Type:global::Dortanix.Shared.Commons.CombatSystem.Actors.Forces.ACombatForce");
            }

            // Raises the nesting depth and throws once the options' security limit is passed. The
            // matching decrement is at the end of the method.
            options.Security.DepthStep(ref reader);
            int key = reader.ReadInt32();
            // TryGetValue writes 0 into key on a miss. Without the reset to -1, an unknown key
            // would be decoded as Attackers.
            if (!this.keyToJumpMap.TryGetValue(key, out key))
            {
                key = -1;
            }

            global::Dortanix.Shared.Commons.CombatSystem.Actors.Forces.ACombatForce result = null;
            switch (key)
            {
                case 0:
                    result = options.Resolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.CombatSystem.Actors.Forces.Attackers>().Deserialize(ref reader, options);
                    break;
                case 1:
                    result = options.Resolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.CombatSystem.Actors.Forces.Defenders>().Deserialize(ref reader, options);
                    break;
                default:
                    // An unknown key consumes its payload here and leaves result null, so the
                    // caller receives null rather than an exception.
                    reader.Skip();
                    break;
            }

            reader.Depth--;
            return result;
        }
    }
}
