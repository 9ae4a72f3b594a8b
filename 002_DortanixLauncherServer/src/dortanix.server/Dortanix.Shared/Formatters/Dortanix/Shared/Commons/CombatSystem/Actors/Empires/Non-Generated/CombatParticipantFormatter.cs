/*
 * Converts a CombatParticipant to and from a MessagePack array of seven slots in a fixed order:
 * empire id, name, alliance id, alliance name, coalition name, then the NPC and alliance flags.
 * Serialize writes the slots by position, and Deserialize reads them back by the same index. The
 * write order and the switch cases must therefore change together. Strings and the nullable
 * alliance id go through formatters taken from the options' resolver, while the integer and both
 * booleans are written directly.
 */
namespace MessagePack.Formatters.Dortanix.Shared.Commons.CombatSystem.Actors.Empires
{
    using global::System;
    using global::Dortanix.Shared.Commons.CombatSystem.Actors.Empires;

    using global::MessagePack;

    public sealed class CombatParticipantFormatter : IMessagePackFormatter<CombatParticipant>
    {
        public void Serialize(ref MessagePackWriter writer, CombatParticipant value, MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;
            // The header count must equal the number of values written below, because readers use
            // it to know how many slots follow.
            writer.WriteArrayHeader(7);
            writer.Write(value.EmpireId);
            formatterResolver.GetFormatterWithVerify<global::System.String>().Serialize(ref writer, value.Name, options);
            // The nullable formatter lets an empire with no alliance be written as nil rather than
            // as a number.
            formatterResolver.GetFormatterWithVerify<global::System.Nullable<global::System.Int32>>().Serialize(ref writer, value.AllianceId, options);
            formatterResolver.GetFormatterWithVerify<global::System.String>().Serialize(ref writer, value.AllianceName, options);
            formatterResolver.GetFormatterWithVerify<global::System.String>().Serialize(ref writer, value.CoalitionName, options);
            writer.Write(value.IsNpc);
            writer.Write(value.IsAlliance);
        }

        public CombatParticipant Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // Raises the reader's nesting depth and checks it against the configured security
            // limit; the matching decrement must run before returning.
            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            // Looping to the header's length rather than assuming seven lets a shorter array leave
            // trailing fields at their defaults; for example, a five-slot array leaves IsNpc and
            // IsAlliance false.
            var length = reader.ReadArrayHeader();
            var __EmpireId__ = default(int);
            var __Name__ = default(string);
            var __AllianceId__ = default(int?);
            var __AllianceName__ = default(string);
            var __CoalitionName__ = default(string);
            var __IsNpc__ = default(bool);
            var __IsAlliance__ = default(bool);

            // Each iteration consumes exactly one array element, so every case must read or skip
            // one value to keep the reader aligned.
            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        __EmpireId__ = reader.ReadInt32();
                        break;
                    case 1:
                        __Name__ = formatterResolver.GetFormatterWithVerify<global::System.String>().Deserialize(ref reader, options);
                        break;
                    case 2:
                        __AllianceId__ = formatterResolver.GetFormatterWithVerify<global::System.Nullable<global::System.Int32>>().Deserialize(ref reader, options);
                        break;
                    case 3:
                        __AllianceName__ = formatterResolver.GetFormatterWithVerify<global::System.String>().Deserialize(ref reader, options);
                        break;
                    case 4:
                        __CoalitionName__ = formatterResolver.GetFormatterWithVerify<global::System.String>().Deserialize(ref reader, options);
                        break;
                    case 5:
                        __IsNpc__ = reader.ReadBoolean();
                        break;
                    case 6:
                        __IsAlliance__ = reader.ReadBoolean();
                        break;
                    // Slots past index 6 are skipped, so an array with extra trailing values still
                    // reads.
                    default:
                        reader.Skip();
                        break;
                }
            }

            // Values are assigned after construction, so the type needs a parameterless
            // constructor and settable properties.
            var ____result = new global::Dortanix.Shared.Commons.CombatSystem.Actors.Empires.CombatParticipant();
            ____result.EmpireId = __EmpireId__;
            ____result.Name = __Name__;
            ____result.AllianceId = __AllianceId__;
            ____result.AllianceName = __AllianceName__;
            ____result.CoalitionName = __CoalitionName__;
            ____result.IsNpc = __IsNpc__;
            ____result.IsAlliance = __IsAlliance__;
            // Undoes the DepthStep above so sibling values are checked against the correct depth.
            reader.Depth--;
            return ____result;
        }
    }
}
