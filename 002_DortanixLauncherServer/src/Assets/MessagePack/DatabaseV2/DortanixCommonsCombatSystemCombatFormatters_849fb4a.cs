/*
 * Reads and writes ADefaultCombat values as a MessagePack union. Each non-null value becomes a
 * two-element array: an integer key for its exact runtime type, then that subtype's own encoding.
 * Serialize looks the type up in typeToKeyAndJumpMap and passes the cast value to the resolver's
 * formatter for AssaultCombat, RaidCombat or SabotageCombat. Deserialize reverses this through
 * keyToJumpMap. The two maps must agree, because the key written for a type is the one read back
 * to choose its formatter, so renumbering a key breaks data already stored.
 */
#pragma warning disable 168
#pragma warning disable 219
#pragma warning disable 414
#pragma warning disable 618
#pragma warning disable 612
#pragma warning disable 649

namespace MessagePack.Formatters.Dortanix.Shared.Commons.CombatSystem.Combat
{
    public sealed class ADefaultCombatFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.CombatSystem.Combat.ADefaultCombat>
    {
        /// <summary>
        /// Maps an exact runtime type to a pair: the key written to the stream and the switch
        /// branch that serializes it. Here each key equals its branch number; for example
        /// RaidCombat gives (1, 1).
        /// </summary>
        readonly global::System.Collections.Generic.Dictionary<global::System.RuntimeTypeHandle, global::System.Collections.Generic.KeyValuePair<int, int>> typeToKeyAndJumpMap;
        /// <summary>
        /// Maps a key read from the stream to the switch branch that deserializes it. Keys with no
        /// entry are treated as unknown by Deserialize.
        /// </summary>
        readonly global::System.Collections.Generic.Dictionary<int, int> keyToJumpMap;

        public ADefaultCombatFormatter()
        {
            this.typeToKeyAndJumpMap = new global::System.Collections.Generic.Dictionary<global::System.RuntimeTypeHandle, global::System.Collections.Generic.KeyValuePair<int, int>>(3, global::MessagePack.Internal.RuntimeTypeHandleEqualityComparer.Default)
            {
                { typeof(global::Dortanix.Shared.Commons.CombatSystem.Combat.AssaultCombat).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(0, 0) },
                { typeof(global::Dortanix.Shared.Commons.CombatSystem.Combat.RaidCombat).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(1, 1) },
                { typeof(global::Dortanix.Shared.Commons.CombatSystem.Combat.Sabotage.SabotageCombat).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(2, 2) },
            };
            this.keyToJumpMap = new global::System.Collections.Generic.Dictionary<int, int>(3)
            {
                { 0, 0 },
                { 1, 1 },
                { 2, 2 },
            };
        }

        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Commons.CombatSystem.Combat.ADefaultCombat value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            global::System.Collections.Generic.KeyValuePair<int, int> keyValuePair;
            // The lookup uses the exact runtime type, so a subclass of a listed type that is not
            // itself listed misses and goes to the nil branch below.
            if (typeToKeyAndJumpMap.TryGetValue(value.GetType().TypeHandle, out keyValuePair))
            {
                // Union layout is [key, body]. For a RaidCombat instance this writes header 2,
                // then key 1, then the output of the resolver's RaidCombat formatter.
                writer.WriteArrayHeader(2);
                writer.WriteInt32(keyValuePair.Key);

                switch (keyValuePair.Value)
                {
                    case (int)0:
                        global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.Shared.Commons.CombatSystem.Combat.AssaultCombat>(options.Resolver).Serialize(ref writer, (global::Dortanix.Shared.Commons.CombatSystem.Combat.AssaultCombat)value, options);
                        break;
                    case (int)1:
                        global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.Shared.Commons.CombatSystem.Combat.RaidCombat>(options.Resolver).Serialize(ref writer, (global::Dortanix.Shared.Commons.CombatSystem.Combat.RaidCombat)value, options);
                        break;
                    case (int)2:
                        global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.Shared.Commons.CombatSystem.Combat.Sabotage.SabotageCombat>(options.Resolver).Serialize(ref writer, (global::Dortanix.Shared.Commons.CombatSystem.Combat.Sabotage.SabotageCombat)value, options);
                        break;
                    default:
                        break;
                }
            }
            else
            {
                // A value whose runtime type is not in the map is written as nil, so it reads back
                // as null instead of throwing.
                writer.WriteNil();
            }
        }

        public global::Dortanix.Shared.Commons.CombatSystem.Combat.ADefaultCombat Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // Any length other than two is rejected, since the union layout always pairs one key
            // with one body.
            if (reader.ReadArrayHeader() != 2)
            {
                throw new global::System.InvalidOperationException("Invalid Union data was detected. Type:global::Dortanix.Shared.Commons.CombatSystem.Combat.ADefaultCombat");
            }

            // Counts one nesting level against the depth limit in the security options; the
            // matching decrement happens just before returning.
            options.Security.DepthStep(ref reader);
            var key = reader.ReadInt32();
            // The out argument reuses key, replacing the wire key with its branch number. A key
            // such as 7 that has no entry becomes -1 and selects the skip branch.
            if (!keyToJumpMap.TryGetValue(key, out key))
            {
                key = -1;
            }

            global::Dortanix.Shared.Commons.CombatSystem.Combat.ADefaultCombat result = null;
            switch (key)
            {
                case 0:
                    result = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.Shared.Commons.CombatSystem.Combat.AssaultCombat>(options.Resolver).Deserialize(ref reader, options);
                    break;
                case 1:
                    result = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.Shared.Commons.CombatSystem.Combat.RaidCombat>(options.Resolver).Deserialize(ref reader, options);
                    break;
                case 2:
                    result = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.Shared.Commons.CombatSystem.Combat.Sabotage.SabotageCombat>(options.Resolver).Deserialize(ref reader, options);
                    break;
                default:
                    // An unknown key still consumes the body value, so the reader ends up past
                    // this union, and null is returned.
                    reader.Skip();
                    break;
            }

            reader.Depth--;
            return result;;
        }
    }

}


#pragma warning restore 168
#pragma warning restore 219
#pragma warning restore 414
#pragma warning restore 618
#pragma warning restore 612
#pragma warning restore 649
