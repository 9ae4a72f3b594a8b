/*
 * Provides formatters for the phased-combat types. CombatPhaseType is stored as a plain integer,
 * ADefaultStationCombat and ICombatPhase as two-element [key, body] unions, and AssaultPhase as a
 * fixed three-element array. The union formatters choose a concrete formatter from the resolver:
 * by the value's exact runtime type when writing, and by the integer key when reading.
 * AssaultPhase passes its Type field to the resolver's CombatPhaseType formatter. Union keys and
 * array positions are the stored contract, so renumbering a key or reordering AssaultPhase fields
 * makes earlier data read into the wrong type or field.
 */
#pragma warning disable 168
#pragma warning disable 219
#pragma warning disable 414
#pragma warning disable 618
#pragma warning disable 612
#pragma warning disable 649

namespace MessagePack.Formatters.Dortanix.Shared.Commons.CombatSystem.Combat.Phased
{
    public sealed class CombatPhaseTypeFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.CombatSystem.Combat.Phased.CombatPhaseType>
    {

        /// <summary>
        /// Writes the enum's underlying number, so stored data depends on the numeric values of the
        /// members, not their names.
        /// </summary>
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Commons.CombatSystem.Combat.Phased.CombatPhaseType value, global::MessagePack.MessagePackSerializerOptions options)
        {
            writer.Write((int)value);
        }

        public global::Dortanix.Shared.Commons.CombatSystem.Combat.Phased.CombatPhaseType Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            // The cast accepts any Int32, so a number with no named member still comes back as a
            // CombatPhaseType value.
            return (global::Dortanix.Shared.Commons.CombatSystem.Combat.Phased.CombatPhaseType)reader.ReadInt32();
        }
    }


    public sealed class ADefaultStationCombatFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.CombatSystem.Combat.Phased.ADefaultStationCombat>
    {
        /// <summary>
        /// Only AssaultCombat (key 0) and RaidCombat (key 1) are registered for this union.
        /// Serialize writes any other runtime type as nil.
        /// </summary>
        readonly global::System.Collections.Generic.Dictionary<global::System.RuntimeTypeHandle, global::System.Collections.Generic.KeyValuePair<int, int>> typeToKeyAndJumpMap;
        /// <summary>
        /// Reverse lookup from wire key to the branch used in Deserialize. A key other than 0 or 1
        /// is treated as unknown.
        /// </summary>
        readonly global::System.Collections.Generic.Dictionary<int, int> keyToJumpMap;

        public ADefaultStationCombatFormatter()
        {
            this.typeToKeyAndJumpMap = new global::System.Collections.Generic.Dictionary<global::System.RuntimeTypeHandle, global::System.Collections.Generic.KeyValuePair<int, int>>(2, global::MessagePack.Internal.RuntimeTypeHandleEqualityComparer.Default)
            {
                { typeof(global::Dortanix.Shared.Commons.CombatSystem.Combat.AssaultCombat).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(0, 0) },
                { typeof(global::Dortanix.Shared.Commons.CombatSystem.Combat.RaidCombat).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(1, 1) },
            };
            this.keyToJumpMap = new global::System.Collections.Generic.Dictionary<int, int>(2)
            {
                { 0, 0 },
                { 1, 1 },
            };
        }

        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Commons.CombatSystem.Combat.Phased.ADefaultStationCombat value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            global::System.Collections.Generic.KeyValuePair<int, int> keyValuePair;
            // Exact type match. A RaidCombat instance yields (1, 1) and is written as [1,
            // RaidCombat body].
            if (typeToKeyAndJumpMap.TryGetValue(value.GetType().TypeHandle, out keyValuePair))
            {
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
                    default:
                        break;
                }
            }
            else
            {
                // Unregistered types serialize as nil and therefore read back as null.
                writer.WriteNil();
            }
        }

        public global::Dortanix.Shared.Commons.CombatSystem.Combat.Phased.ADefaultStationCombat Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // Non-nil data must be a two-element array of key and body; any other length throws.
            if (reader.ReadArrayHeader() != 2)
            {
                throw new global::System.InvalidOperationException("Invalid Union data was detected. Type:global::Dortanix.Shared.Commons.CombatSystem.Combat.Phased.ADefaultStationCombat");
            }

            // Adds one level to the reader's depth count, which the security options limit; the
            // decrement before return balances it.
            options.Security.DepthStep(ref reader);
            var key = reader.ReadInt32();
            // Replaces the wire key with its branch. A missing key becomes -1 and selects the skip
            // branch.
            if (!keyToJumpMap.TryGetValue(key, out key))
            {
                key = -1;
            }

            global::Dortanix.Shared.Commons.CombatSystem.Combat.Phased.ADefaultStationCombat result = null;
            switch (key)
            {
                case 0:
                    result = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.Shared.Commons.CombatSystem.Combat.AssaultCombat>(options.Resolver).Deserialize(ref reader, options);
                    break;
                case 1:
                    result = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.Shared.Commons.CombatSystem.Combat.RaidCombat>(options.Resolver).Deserialize(ref reader, options);
                    break;
                default:
                    // Skipping the body leaves the reader positioned after the union even though
                    // null is returned.
                    reader.Skip();
                    break;
            }

            reader.Depth--;
            return result;;
        }
    }

}

namespace MessagePack.Formatters.Dortanix.Shared.Commons.CombatSystem.Combat.Phased.Phases
{
    public sealed class ICombatPhaseFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.CombatSystem.Combat.Phased.Phases.ICombatPhase>
    {
        /// <summary>
        /// Registers RaidPhase as 0, AssaultPhase as 1 and SabotagePhase as 2. These keys are
        /// separate from the ADefaultStationCombat keys, where 0 means AssaultCombat, so the same
        /// number denotes different types in the two unions.
        /// </summary>
        readonly global::System.Collections.Generic.Dictionary<global::System.RuntimeTypeHandle, global::System.Collections.Generic.KeyValuePair<int, int>> typeToKeyAndJumpMap;
        readonly global::System.Collections.Generic.Dictionary<int, int> keyToJumpMap;

        public ICombatPhaseFormatter()
        {
            this.typeToKeyAndJumpMap = new global::System.Collections.Generic.Dictionary<global::System.RuntimeTypeHandle, global::System.Collections.Generic.KeyValuePair<int, int>>(3, global::MessagePack.Internal.RuntimeTypeHandleEqualityComparer.Default)
            {
                { typeof(global::Dortanix.Shared.Commons.CombatSystem.Combat.Phased.Phases.RaidPhase).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(0, 0) },
                { typeof(global::Dortanix.Shared.Commons.CombatSystem.Combat.Phased.Phases.AssaultPhase).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(1, 1) },
                { typeof(global::Dortanix.Shared.Commons.CombatSystem.Combat.Phased.Phases.SabotagePhase).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(2, 2) },
            };
            this.keyToJumpMap = new global::System.Collections.Generic.Dictionary<int, int>(3)
            {
                { 0, 0 },
                { 1, 1 },
                { 2, 2 },
            };
        }

        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Commons.CombatSystem.Combat.Phased.Phases.ICombatPhase value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            global::System.Collections.Generic.KeyValuePair<int, int> keyValuePair;
            // For an AssaultPhase instance the lookup returns (1, 1). The output is then [1,
            // body], with the body written by the resolver's AssaultPhase formatter.
            if (typeToKeyAndJumpMap.TryGetValue(value.GetType().TypeHandle, out keyValuePair))
            {
                writer.WriteArrayHeader(2);
                writer.WriteInt32(keyValuePair.Key);

                switch (keyValuePair.Value)
                {
                    case (int)0:
                        global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.Shared.Commons.CombatSystem.Combat.Phased.Phases.RaidPhase>(options.Resolver).Serialize(ref writer, (global::Dortanix.Shared.Commons.CombatSystem.Combat.Phased.Phases.RaidPhase)value, options);
                        break;
                    case (int)1:
                        global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.Shared.Commons.CombatSystem.Combat.Phased.Phases.AssaultPhase>(options.Resolver).Serialize(ref writer, (global::Dortanix.Shared.Commons.CombatSystem.Combat.Phased.Phases.AssaultPhase)value, options);
                        break;
                    case (int)2:
                        global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.Shared.Commons.CombatSystem.Combat.Phased.Phases.SabotagePhase>(options.Resolver).Serialize(ref writer, (global::Dortanix.Shared.Commons.CombatSystem.Combat.Phased.Phases.SabotagePhase)value, options);
                        break;
                    default:
                        break;
                }
            }
            else
            {
                // A phase type that is not registered is written as nil and reads back as null.
                writer.WriteNil();
            }
        }

        public global::Dortanix.Shared.Commons.CombatSystem.Combat.Phased.Phases.ICombatPhase Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // The union must be exactly [key, body]; any other array length throws.
            if (reader.ReadArrayHeader() != 2)
            {
                throw new global::System.InvalidOperationException("Invalid Union data was detected. Type:global::Dortanix.Shared.Commons.CombatSystem.Combat.Phased.Phases.ICombatPhase");
            }

            options.Security.DepthStep(ref reader);
            var key = reader.ReadInt32();
            // The wire key becomes its branch number. Anything outside 0 to 2 becomes -1, so the
            // body is skipped and null returned.
            if (!keyToJumpMap.TryGetValue(key, out key))
            {
                key = -1;
            }

            global::Dortanix.Shared.Commons.CombatSystem.Combat.Phased.Phases.ICombatPhase result = null;
            switch (key)
            {
                case 0:
                    result = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.Shared.Commons.CombatSystem.Combat.Phased.Phases.RaidPhase>(options.Resolver).Deserialize(ref reader, options);
                    break;
                case 1:
                    result = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.Shared.Commons.CombatSystem.Combat.Phased.Phases.AssaultPhase>(options.Resolver).Deserialize(ref reader, options);
                    break;
                case 2:
                    result = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.Shared.Commons.CombatSystem.Combat.Phased.Phases.SabotagePhase>(options.Resolver).Deserialize(ref reader, options);
                    break;
                default:
                    // Consumes the unknown body so that following values in the stream still line
                    // up.
                    reader.Skip();
                    break;
            }

            // Undoes the DepthStep taken after the header check.
            reader.Depth--;
            return result;;
        }
    }


    /// <summary>
    /// Stores an AssaultPhase as the positional array [PhaseModifier, Type, Seed]. Position, not
    /// name, identifies each field on the wire.
    /// </summary>
    public sealed class AssaultPhaseFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.CombatSystem.Combat.Phased.Phases.AssaultPhase>
    {

        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Commons.CombatSystem.Combat.Phased.Phases.AssaultPhase value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;
            // The header count of 3 must match the three writes that follow, and Deserialize
            // relies on the same order.
            writer.WriteArrayHeader(3);
            writer.Write(value.PhaseModifier);
            // Type goes through the resolver's CombatPhaseType formatter rather than being written
            // directly.
            global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.Shared.Commons.CombatSystem.Combat.Phased.CombatPhaseType>(formatterResolver).Serialize(ref writer, value.Type, options);
            writer.Write(value.Seed);
        }

        public global::Dortanix.Shared.Commons.CombatSystem.Combat.Phased.Phases.AssaultPhase Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // The depth step happens before the header is read and is undone by the decrement
            // before return.
            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            // The length read here bounds the loop. An array with fewer elements leaves later
            // fields at their defaults; for example, a two-element array yields Seed = 0. An array
            // with more elements has the extras skipped.
            var length = reader.ReadArrayHeader();
            var __PhaseModifier__ = default(double);
            var __Type__ = default(global::Dortanix.Shared.Commons.CombatSystem.Combat.Phased.CombatPhaseType);
            var __Seed__ = default(int);

            for (int i = 0; i < length; i++)
            {
                // Each element is routed by its index, so index 0 is always read as a double and
                // index 2 as an Int32.
                switch (i)
                {
                    case 0:
                        __PhaseModifier__ = reader.ReadDouble();
                        break;
                    case 1:
                        __Type__ = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.Shared.Commons.CombatSystem.Combat.Phased.CombatPhaseType>(formatterResolver).Deserialize(ref reader, options);
                        break;
                    case 2:
                        __Seed__ = reader.ReadInt32();
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            // The object is built only after every element has been read, using the parameterless
            // constructor and then the property setters.
            var ____result = new global::Dortanix.Shared.Commons.CombatSystem.Combat.Phased.Phases.AssaultPhase();
            ____result.PhaseModifier = __PhaseModifier__;
            ____result.Type = __Type__;
            ____result.Seed = __Seed__;

            reader.Depth--;
            return ____result;
        }
    }

}

#pragma warning restore 168
#pragma warning restore 219
#pragma warning restore 414
#pragma warning restore 618
#pragma warning restore 612
#pragma warning restore 649
