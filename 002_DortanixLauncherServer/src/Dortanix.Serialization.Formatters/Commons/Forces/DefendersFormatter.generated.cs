/*
 * Writes a Defenders object as a four-element MessagePack array and reads one back by slot
 * position. Slot 0 holds AllUnits, slot 1 is nil, slot 2 holds MissileBatteries and slot 3 holds
 * LogisticsHubs. Each list goes through the formatter options.Resolver returns for its list type.
 * Deserialize collects the slots into locals, then builds a Defenders with its parameterless
 * constructor and assigns them. The first two slots follow the same pattern as in
 * AttackersFormatter.
 */
using MessagePack;

namespace MessagePack.Formatters.Dortanix.Shared.Commons.CombatSystem.Actors.Forces
{
    public sealed class DefendersFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.CombatSystem.Actors.Forces.Defenders>
    {

        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Commons.CombatSystem.Actors.Forces.Defenders value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            global::MessagePack.IFormatterResolver formatterResolver = options.Resolver;
            writer.WriteArrayHeader(4);
            formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::Dortanix.Shared.Commons.CombatSystem.Actors.Units.ACombatUnit>>().Serialize(ref writer, value.AllUnits, options);
            // Slot 1 is always nil. Deserialize has no case for it and skips it, so the two
            // structure lists keep positions 2 and 3.
            writer.WriteNil();
            // MissileBatteries and LogisticsHubs have to stay in slots 2 and 3 to match cases 2
            // and 3 in Deserialize.
            formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::Dortanix.Shared.Commons.CombatSystem.Actors.Structures.Outposts.CombatMissileBattery>>().Serialize(ref writer, value.MissileBatteries, options);
            formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::Dortanix.Shared.Commons.CombatSystem.Actors.Structures.Outposts.CombatLogisticsHub>>().Serialize(ref writer, value.LogisticsHubs, options);
        }

        public global::Dortanix.Shared.Commons.CombatSystem.Actors.Forces.Defenders Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            // The count comes from the data. An array of length 3 sets AllUnits and
            // MissileBatteries and leaves LogisticsHubs null, while indices past 3 are skipped.
            var length = reader.ReadArrayHeader();
            var __MissileBatteries__ = default(global::System.Collections.Generic.List<global::Dortanix.Shared.Commons.CombatSystem.Actors.Structures.Outposts.CombatMissileBattery>);
            var __LogisticsHubs__ = default(global::System.Collections.Generic.List<global::Dortanix.Shared.Commons.CombatSystem.Actors.Structures.Outposts.CombatLogisticsHub>);
            var __AllUnits__ = default(global::System.Collections.Generic.List<global::Dortanix.Shared.Commons.CombatSystem.Actors.Units.ACombatUnit>);

            for (int i = 0; i < length; i++)
            {
                // Matching is by index value, so the case order does not matter, but each number
                // must agree with the write order in Serialize.
                switch (i)
                {
                    case 2:
                        __MissileBatteries__ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::Dortanix.Shared.Commons.CombatSystem.Actors.Structures.Outposts.CombatMissileBattery>>().Deserialize(ref reader, options);
                        break;
                    case 3:
                        __LogisticsHubs__ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::Dortanix.Shared.Commons.CombatSystem.Actors.Structures.Outposts.CombatLogisticsHub>>().Deserialize(ref reader, options);
                        break;
                    case 0:
                        __AllUnits__ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::Dortanix.Shared.Commons.CombatSystem.Actors.Units.ACombatUnit>>().Deserialize(ref reader, options);
                        break;
                    default:
                        // Index 1 always lands here, and its nil is consumed without effect.
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.Shared.Commons.CombatSystem.Actors.Forces.Defenders();
            ____result.MissileBatteries = __MissileBatteries__;
            ____result.LogisticsHubs = __LogisticsHubs__;
            ____result.AllUnits = __AllUnits__;
            // Pairs with DepthStep. The early nil return skips this because no step was taken
            // there.
            reader.Depth--;
            return ____result;
        }
    }
}
