/*
 * Writes an Attackers object as a four-element MessagePack array addressed by position, and
 * rebuilds it from one. Slot 0 holds AllUnits, slot 1 is nil, slot 2 holds the int-keyed Details
 * dictionary and slot 3 holds CapturingEmpireId. The list and the dictionary go through formatters
 * from options.Resolver. Deserialize first reads the slots into locals and only then creates the
 * object and assigns them.
 */
using MessagePack;

namespace MessagePack.Formatters.Dortanix.Shared.Commons.CombatSystem.Actors.Forces
{
    public sealed class AttackersFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.CombatSystem.Actors.Forces.Attackers>
    {

        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Commons.CombatSystem.Actors.Forces.Attackers value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            global::MessagePack.IFormatterResolver formatterResolver = options.Resolver;
            writer.WriteArrayHeader(4);
            formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::Dortanix.Shared.Commons.CombatSystem.Actors.Units.ACombatUnit>>().Serialize(ref writer, value.AllUnits, options);
            // Slot 1 is always nil. Deserialize has no case for index 1 and skips it, so Details
            // and CapturingEmpireId keep positions 2 and 3.
            writer.WriteNil();
            formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.Dictionary<int, global::Dortanix.Shared.Commons.CombatSystem.Actors.Forces.Settings.AttackerDetails>>().Serialize(ref writer, value.Details, options);
            writer.Write(value.CapturingEmpireId);
        }

        public global::Dortanix.Shared.Commons.CombatSystem.Actors.Forces.Attackers Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            // The element count comes from the data, not from the constant 4. For example, a
            // two-element array leaves Details null and CapturingEmpireId 0, while elements beyond
            // index 3 are skipped.
            var length = reader.ReadArrayHeader();
            var __Details__ = default(global::System.Collections.Generic.Dictionary<int, global::Dortanix.Shared.Commons.CombatSystem.Actors.Forces.Settings.AttackerDetails>);
            var __CapturingEmpireId__ = default(int);
            var __AllUnits__ = default(global::System.Collections.Generic.List<global::Dortanix.Shared.Commons.CombatSystem.Actors.Units.ACombatUnit>);

            for (int i = 0; i < length; i++)
            {
                // Fields are matched by array position, so the order of writes in Serialize is the
                // contract. Reordering the writes without changing these cases would swap fields.
                switch (i)
                {
                    case 2:
                        __Details__ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.Dictionary<int, global::Dortanix.Shared.Commons.CombatSystem.Actors.Forces.Settings.AttackerDetails>>().Deserialize(ref reader, options);
                        break;
                    case 3:
                        __CapturingEmpireId__ = reader.ReadInt32();
                        break;
                    case 0:
                        __AllUnits__ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::Dortanix.Shared.Commons.CombatSystem.Actors.Units.ACombatUnit>>().Deserialize(ref reader, options);
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            // Attackers is built with its parameterless constructor only after the whole array is
            // consumed, so a read that throws leaves no half-filled object.
            var ____result = new global::Dortanix.Shared.Commons.CombatSystem.Actors.Forces.Attackers();
            ____result.Details = __Details__;
            ____result.CapturingEmpireId = __CapturingEmpireId__;
            ____result.AllUnits = __AllUnits__;
            // Pairs with DepthStep. The early nil return skips this because no step was taken
            // there.
            reader.Depth--;
            return ____result;
        }
    }
}
