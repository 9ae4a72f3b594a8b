/*
 * Converts a RaidPhase to and from a two-element MessagePack array and back. Position 0 holds
 * PhaseModifier as a double. Position 1 holds Type, written by whichever formatter the options'
 * resolver supplies for CombatPhaseType. Serialize and Deserialize are linked only by this
 * positional order, so changing one without the other shifts the fields. A null phase is written
 * as nil, and nil reads back as null.
 */
using System;
using MessagePack;
using Dortanix.Shared.Commons.CombatSystem.Combat.Phased.Phases;
using Dortanix.Shared.Commons.CombatSystem.Combat.Phased;

#nullable disable

namespace MessagePack.Formatters.Dortanix.Shared.Commons.CombatSystem.Combat.Phased.Phases
{
    public sealed class RaidPhaseFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.CombatSystem.Combat.Phased.Phases.RaidPhase>
    {

        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Commons.CombatSystem.Combat.Phased.Phases.RaidPhase value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            IFormatterResolver formatterResolver = options.Resolver;
            // The header count of 2 tells the reader how many positional elements follow, and it
            // must equal the number of writes below it.
            writer.WriteArrayHeader(2);
            writer.Write(value.PhaseModifier);
            formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.CombatSystem.Combat.Phased.CombatPhaseType>().Serialize(ref writer, value.Type, options);
        }

        public global::Dortanix.Shared.Commons.CombatSystem.Combat.Phased.Phases.RaidPhase? Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // DepthStep raises the reader's nesting depth and enforces the limit set in the
            // options' security settings. The Depth-- just before the return undoes it, so the two
            // must stay paired. The nil path returns before this step, so it needs no decrement.
            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            var length = reader.ReadArrayHeader();
            var __PhaseModifier__ = default(global::System.Double);
            var __Type__ = default(global::Dortanix.Shared.Commons.CombatSystem.Combat.Phased.CombatPhaseType);

            // Fields are matched by array index. An array of length 1 sets only PhaseModifier and
            // leaves Type at default(CombatPhaseType). Any element past index 1 is skipped.
            for (int i = 0; i < length; i++)
            {
                var key = i;
                switch (key)
                {
                    case 0:
                        __PhaseModifier__ = reader.ReadDouble();
                        break;
                    case 1:
                        __Type__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.CombatSystem.Combat.Phased.CombatPhaseType>().Deserialize(ref reader, options);
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.Shared.Commons.CombatSystem.Combat.Phased.Phases.RaidPhase();
            ____result.PhaseModifier = __PhaseModifier__;
            ____result.Type = __Type__;
            reader.Depth--;
            return ____result;
        }
    }
}
