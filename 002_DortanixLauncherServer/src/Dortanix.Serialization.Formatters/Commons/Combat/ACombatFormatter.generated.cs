/*
 * Encodes an ACombat reference as a MessagePack union, so the concrete subtype survives a round
 * trip. Serialize looks the runtime type up in typeToKeyAndJumpMap and writes a two-element array
 * of union key and payload, with the payload handed to the resolver's formatter for that subtype.
 * Deserialize reverses this through keyToJumpMap. ADefaultCombat, with key 0, is the only
 * registered subtype, so any other runtime type is written as nil.
 */
using System;
using MessagePack;

namespace MessagePack.Formatters.Dortanix.Shared.Commons.CombatSystem.Combat
{
    public sealed class ACombatFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.CombatSystem.Combat.ACombat>
    {
        /// <summary>
        /// Maps an exact runtime type to a pair of its wire key and the switch case that serializes
        /// it. A class derived from ADefaultCombat has its own type handle, finds no entry and is
        /// written as nil.
        /// </summary>
        readonly global::System.Collections.Generic.Dictionary<global::System.RuntimeTypeHandle, global::System.Collections.Generic.KeyValuePair<int, int>> typeToKeyAndJumpMap;
        /// <summary>
        /// Maps a wire key read from the data to the switch case that deserializes it. It has to
        /// list the same keys as typeToKeyAndJumpMap, or a value that was written cannot be read
        /// back.
        /// </summary>
        readonly global::System.Collections.Generic.Dictionary<int, int> keyToJumpMap;

        public ACombatFormatter()
        {
            this.typeToKeyAndJumpMap = new global::System.Collections.Generic.Dictionary<global::System.RuntimeTypeHandle, global::System.Collections.Generic.KeyValuePair<int, int>>(1, global::MessagePack.Internal.RuntimeTypeHandleEqualityComparer.Default)
            {
                { typeof(global::Dortanix.Shared.Commons.CombatSystem.Combat.ADefaultCombat).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(0, 0) },
            };
            this.keyToJumpMap = new global::System.Collections.Generic.Dictionary<int, int>(1)
            {
                { 0, 0 },
            };
        }

        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Commons.CombatSystem.Combat.ACombat value, global::MessagePack.MessagePackSerializerOptions options)
        {
            global::System.Collections.Generic.KeyValuePair<int, int> keyValuePair;
            // A null value and an unregistered runtime type both reach WriteNil, which Deserialize
            // turns back into null.
            if (value != null && typeToKeyAndJumpMap.TryGetValue(value.GetType().TypeHandle, out keyValuePair))
            {
                writer.WriteArrayHeader(2);
                writer.WriteInt32(keyValuePair.Key);
                switch (keyValuePair.Value)
                {
                    case 0:
                        options.Resolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.CombatSystem.Combat.ADefaultCombat>().Serialize(ref writer, (global::Dortanix.Shared.Commons.CombatSystem.Combat.ADefaultCombat)value, options); break;
                    default:
                        break;
                }
            }
            else
            {
                writer.WriteNil();
            }
        }

        public global::Dortanix.Shared.Commons.CombatSystem.Combat.ACombat Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // The union must be exactly [key, payload]. Any other element count throws before the
            // depth counter is raised.
            if (reader.ReadArrayHeader() != 2)
            {
                throw new global::System.InvalidOperationException("Invalid Union data was detected. Type:global::Dortanix.Shared.Commons.CombatSystem.Combat.ACombat");
            }

            options.Security.DepthStep(ref reader);
            int key = reader.ReadInt32();
            // The out argument reuses key, so on a miss it holds 0. Without the reset to -1, an
            // unknown key such as 5 would be read as ADefaultCombat. With the reset, the payload
            // is skipped and null is returned.
            if (!this.keyToJumpMap.TryGetValue(key, out key))
            {
                key = -1;
            }

            global::Dortanix.Shared.Commons.CombatSystem.Combat.ACombat result = null;
            switch (key)
            {
                case 0:
                    result = options.Resolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.CombatSystem.Combat.ADefaultCombat>().Deserialize(ref reader, options);
                    break;
                default:
                    reader.Skip();
                    break;
            }

            // Pairs with DepthStep above, so the depth count covers only the enclosing objects
            // again.
            reader.Depth--;
            return result;
        }
    }
}
