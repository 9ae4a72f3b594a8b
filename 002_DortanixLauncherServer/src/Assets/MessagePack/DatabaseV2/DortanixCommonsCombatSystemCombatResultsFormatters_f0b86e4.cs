/*
 * Provides formatters for combat results. CombatOutcomeType is stored as an integer. ACombatResult
 * is a [key, body] union over SabotageResult, AssaultCombatResult and RaidCombatResult. The
 * assault and raid results are six-element positional arrays. Writing an ACombatResult picks the
 * concrete formatter by exact runtime type; that formatter writes Id, DateCreated, Position,
 * Participants, Deprecated and Combat in that order, passing all but Id and Deprecated to the
 * resolver. Combat goes through the ADefaultStationCombat union formatter, so a result nests one
 * union inside another, and each level counts against the reader's depth limit.
 */
#pragma warning disable 168
#pragma warning disable 219
#pragma warning disable 414
#pragma warning disable 618
#pragma warning disable 612
#pragma warning disable 649

namespace MessagePack.Formatters.Dortanix.Shared.Commons.CombatSystem.Combat.Results
{
    public sealed class CombatOutcomeTypeFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.CombatSystem.Combat.Results.CombatOutcomeType>
    {

        /// <summary>
        /// Stores the enum as its underlying number, so changing a member's numeric value changes
        /// how existing data is read.
        /// </summary>
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Commons.CombatSystem.Combat.Results.CombatOutcomeType value, global::MessagePack.MessagePackSerializerOptions options)
        {
            writer.Write((int)value);
        }

        public global::Dortanix.Shared.Commons.CombatSystem.Combat.Results.CombatOutcomeType Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            // Any Int32 is cast without checking, so a number with no named member still produces
            // a CombatOutcomeType value.
            return (global::Dortanix.Shared.Commons.CombatSystem.Combat.Results.CombatOutcomeType)reader.ReadInt32();
        }
    }


    public sealed class ACombatResultFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.CombatSystem.Combat.Results.ACombatResult>
    {
        /// <summary>
        /// Keys are SabotageResult 0, AssaultCombatResult 1 and RaidCombatResult 2. The stream
        /// stores only these numbers, so once data exists each must stay tied to the same type.
        /// </summary>
        readonly global::System.Collections.Generic.Dictionary<global::System.RuntimeTypeHandle, global::System.Collections.Generic.KeyValuePair<int, int>> typeToKeyAndJumpMap;
        /// <summary>
        /// Reverse map from the wire key to the Deserialize branch; unknown keys fall through to
        /// -1.
        /// </summary>
        readonly global::System.Collections.Generic.Dictionary<int, int> keyToJumpMap;

        public ACombatResultFormatter()
        {
            this.typeToKeyAndJumpMap = new global::System.Collections.Generic.Dictionary<global::System.RuntimeTypeHandle, global::System.Collections.Generic.KeyValuePair<int, int>>(3, global::MessagePack.Internal.RuntimeTypeHandleEqualityComparer.Default)
            {
                { typeof(global::Dortanix.Shared.Commons.CombatSystem.Combat.Results.SabotageResult).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(0, 0) },
                { typeof(global::Dortanix.Shared.Commons.CombatSystem.Combat.Results.AssaultCombatResult).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(1, 1) },
                { typeof(global::Dortanix.Shared.Commons.CombatSystem.Combat.Results.RaidCombatResult).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(2, 2) },
            };
            this.keyToJumpMap = new global::System.Collections.Generic.Dictionary<int, int>(3)
            {
                { 0, 0 },
                { 1, 1 },
                { 2, 2 },
            };
        }

        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Commons.CombatSystem.Combat.Results.ACombatResult value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            global::System.Collections.Generic.KeyValuePair<int, int> keyValuePair;
            // Exact type lookup. An AssaultCombatResult yields (1, 1) and is written as [1, body];
            // a subclass of a listed type that is not itself listed misses.
            if (typeToKeyAndJumpMap.TryGetValue(value.GetType().TypeHandle, out keyValuePair))
            {
                writer.WriteArrayHeader(2);
                writer.WriteInt32(keyValuePair.Key);

                switch (keyValuePair.Value)
                {
                    case (int)0:
                        global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.Shared.Commons.CombatSystem.Combat.Results.SabotageResult>(options.Resolver).Serialize(ref writer, (global::Dortanix.Shared.Commons.CombatSystem.Combat.Results.SabotageResult)value, options);
                        break;
                    case (int)1:
                        global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.Shared.Commons.CombatSystem.Combat.Results.AssaultCombatResult>(options.Resolver).Serialize(ref writer, (global::Dortanix.Shared.Commons.CombatSystem.Combat.Results.AssaultCombatResult)value, options);
                        break;
                    case (int)2:
                        global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.Shared.Commons.CombatSystem.Combat.Results.RaidCombatResult>(options.Resolver).Serialize(ref writer, (global::Dortanix.Shared.Commons.CombatSystem.Combat.Results.RaidCombatResult)value, options);
                        break;
                    default:
                        break;
                }
            }
            else
            {
                // Types missing from the map are written as nil and come back as null.
                writer.WriteNil();
            }
        }

        public global::Dortanix.Shared.Commons.CombatSystem.Combat.Results.ACombatResult Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // A non-nil union must be a two-element array; any other length throws.
            if (reader.ReadArrayHeader() != 2)
            {
                throw new global::System.InvalidOperationException("Invalid Union data was detected. Type:global::Dortanix.Shared.Commons.CombatSystem.Combat.Results.ACombatResult");
            }

            // One depth level is charged here for the union and released before returning.
            options.Security.DepthStep(ref reader);
            var key = reader.ReadInt32();
            // Turns the wire key into a branch number; for example key 2 selects the
            // RaidCombatResult formatter and key 9 becomes -1.
            if (!keyToJumpMap.TryGetValue(key, out key))
            {
                key = -1;
            }

            global::Dortanix.Shared.Commons.CombatSystem.Combat.Results.ACombatResult result = null;
            switch (key)
            {
                case 0:
                    result = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.Shared.Commons.CombatSystem.Combat.Results.SabotageResult>(options.Resolver).Deserialize(ref reader, options);
                    break;
                case 1:
                    result = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.Shared.Commons.CombatSystem.Combat.Results.AssaultCombatResult>(options.Resolver).Deserialize(ref reader, options);
                    break;
                case 2:
                    result = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.Shared.Commons.CombatSystem.Combat.Results.RaidCombatResult>(options.Resolver).Deserialize(ref reader, options);
                    break;
                default:
                    // An unknown key skips the body so the reader stays aligned, and the result
                    // remains null.
                    reader.Skip();
                    break;
            }

            // Balances the earlier DepthStep.
            reader.Depth--;
            return result;;
        }
    }


    /// <summary>
    /// AssaultCombatResult and RaidCombatResult use the same six-field layout, so the body alone
    /// does not tell them apart; only the ACombatResult union key does.
    /// </summary>
    public sealed class AssaultCombatResultFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.CombatSystem.Combat.Results.AssaultCombatResult>
    {

        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Commons.CombatSystem.Combat.Results.AssaultCombatResult value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;
            // The header count of 6 must match the six writes below. Positions are 0 Id, 1
            // DateCreated, 2 Position, 3 Participants, 4 Deprecated, 5 Combat.
            writer.WriteArrayHeader(6);
            writer.Write(value.Id);
            // DateCreated uses whatever DateTime formatter the resolver supplies, so its encoding
            // depends on the options passed in.
            global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::System.DateTime>(formatterResolver).Serialize(ref writer, value.DateCreated, options);
            global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.HexIndex>(formatterResolver).Serialize(ref writer, value.Position, options);
            global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.Shared.Commons.CombatSystem.Actors.Empires.CombatParticipants>(formatterResolver).Serialize(ref writer, value.Participants, options);
            writer.Write(value.Deprecated);
            // Combat is written through the ADefaultStationCombat union formatter, which writes
            // nil for any runtime type other than AssaultCombat or RaidCombat.
            global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.Shared.Commons.CombatSystem.Combat.Phased.ADefaultStationCombat>(formatterResolver).Serialize(ref writer, value.Combat, options);
        }

        public global::Dortanix.Shared.Commons.CombatSystem.Combat.Results.AssaultCombatResult Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // The depth step is taken before reading the header and released just before return,
            // so nested Participants and Combat values count one level deeper.
            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            // The array length bounds the loop. A stream with only four elements leaves Deprecated
            // false and Combat at its default, and elements past index 5 are skipped.
            var length = reader.ReadArrayHeader();
            var __Combat__ = default(global::Dortanix.Shared.Commons.CombatSystem.Combat.Phased.ADefaultStationCombat);
            var __Position__ = default(global::Dortanix.HexIndex);
            var __Participants__ = default(global::Dortanix.Shared.Commons.CombatSystem.Actors.Empires.CombatParticipants);
            var __Deprecated__ = default(bool);
            var __Id__ = default(int);
            var ____result_DateCreated = default(global::System.DateTime);

            for (int i = 0; i < length; i++)
            {
                // Cases match the element index, so their order in the switch does not matter.
                // Each index must still match the write order in Serialize.
                switch (i)
                {
                    case 5:
                        __Combat__ = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.Shared.Commons.CombatSystem.Combat.Phased.ADefaultStationCombat>(formatterResolver).Deserialize(ref reader, options);
                        break;
                    case 2:
                        __Position__ = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.HexIndex>(formatterResolver).Deserialize(ref reader, options);
                        break;
                    case 3:
                        __Participants__ = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.Shared.Commons.CombatSystem.Actors.Empires.CombatParticipants>(formatterResolver).Deserialize(ref reader, options);
                        break;
                    case 4:
                        __Deprecated__ = reader.ReadBoolean();
                        break;
                    case 0:
                        __Id__ = reader.ReadInt32();
                        break;
                    case 1:
                        ____result_DateCreated = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::System.DateTime>(formatterResolver).Deserialize(ref reader, options);
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            // Properties are assigned through setters only after the whole array has been read.
            var ____result = new global::Dortanix.Shared.Commons.CombatSystem.Combat.Results.AssaultCombatResult();
            ____result.Combat = __Combat__;
            ____result.Position = __Position__;
            ____result.Participants = __Participants__;
            ____result.Deprecated = __Deprecated__;
            ____result.Id = __Id__;
            ____result.DateCreated = ____result_DateCreated;

            // Releases the depth level taken at the start.
            reader.Depth--;
            return ____result;
        }
    }


    /// <summary>
    /// Uses the same six-position layout as AssaultCombatResultFormatter. The Serialize order and
    /// the Deserialize case indexes here must be changed together.
    /// </summary>
    public sealed class RaidCombatResultFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.CombatSystem.Combat.Results.RaidCombatResult>
    {

        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Commons.CombatSystem.Combat.Results.RaidCombatResult value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;
            // The six positions are Id, DateCreated, Position, Participants, Deprecated and
            // Combat, which match the case indexes in Deserialize.
            writer.WriteArrayHeader(6);
            writer.Write(value.Id);
            global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::System.DateTime>(formatterResolver).Serialize(ref writer, value.DateCreated, options);
            global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.HexIndex>(formatterResolver).Serialize(ref writer, value.Position, options);
            global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.Shared.Commons.CombatSystem.Actors.Empires.CombatParticipants>(formatterResolver).Serialize(ref writer, value.Participants, options);
            writer.Write(value.Deprecated);
            // Combat is written via the ADefaultStationCombat union, producing [key, body] for
            // AssaultCombat or RaidCombat and nil otherwise.
            global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.Shared.Commons.CombatSystem.Combat.Phased.ADefaultStationCombat>(formatterResolver).Serialize(ref writer, value.Combat, options);
        }

        public global::Dortanix.Shared.Commons.CombatSystem.Combat.Results.RaidCombatResult Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            // The length read here bounds the loop; missing trailing elements keep their default
            // values.
            var length = reader.ReadArrayHeader();
            var __Combat__ = default(global::Dortanix.Shared.Commons.CombatSystem.Combat.Phased.ADefaultStationCombat);
            var __Position__ = default(global::Dortanix.HexIndex);
            var __Participants__ = default(global::Dortanix.Shared.Commons.CombatSystem.Actors.Empires.CombatParticipants);
            var __Deprecated__ = default(bool);
            var __Id__ = default(int);
            var ____result_DateCreated = default(global::System.DateTime);

            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    // Index 5 holds Combat; it is read back through the same union formatter that
                    // wrote it.
                    case 5:
                        __Combat__ = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.Shared.Commons.CombatSystem.Combat.Phased.ADefaultStationCombat>(formatterResolver).Deserialize(ref reader, options);
                        break;
                    case 2:
                        __Position__ = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.HexIndex>(formatterResolver).Deserialize(ref reader, options);
                        break;
                    case 3:
                        __Participants__ = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.Shared.Commons.CombatSystem.Actors.Empires.CombatParticipants>(formatterResolver).Deserialize(ref reader, options);
                        break;
                    case 4:
                        __Deprecated__ = reader.ReadBoolean();
                        break;
                    case 0:
                        __Id__ = reader.ReadInt32();
                        break;
                    case 1:
                        ____result_DateCreated = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::System.DateTime>(formatterResolver).Deserialize(ref reader, options);
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            // The result is created after all elements are read, then filled through its property
            // setters.
            var ____result = new global::Dortanix.Shared.Commons.CombatSystem.Combat.Results.RaidCombatResult();
            ____result.Combat = __Combat__;
            ____result.Position = __Position__;
            ____result.Participants = __Participants__;
            ____result.Deprecated = __Deprecated__;
            ____result.Id = __Id__;
            ____result.DateCreated = ____result_DateCreated;

            // Undoes the DepthStep so the caller's depth count is unchanged after this value.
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
