/*
 * Converts a TacticContainer to and from a five-slot MessagePack array: tactic, proficiency,
 * firepower boost, unmodified firepower boost and superiority flag. The tactic goes through the
 * resolver's CombatTactic formatter, while the three doubles and the flag are written directly.
 * Deserialize reads the slots by index, then builds the object from the tactic and assigns all
 * five values.
 */
namespace MessagePack.Formatters.Dortanix.Shared.Commons.CombatSystem.Tactics
{
    using global::System;
    using global::System.Collections.Generic;
    using global::Dortanix.Shared.Commons.CombatSystem.Tactics;

    using global::MessagePack;

    public sealed class TacticContainerFormatter : IMessagePackFormatter<TacticContainer>
    {
        public void Serialize(ref MessagePackWriter writer, TacticContainer value, MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;
            // The slot order here must match the case indexes in Deserialize.
            writer.WriteArrayHeader(5);
            // Uses the resolver's CombatTactic formatter, so the tactic's wire form is whatever
            // that formatter writes.
            formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.CombatSystem.CombatTactic>().Serialize(ref writer, value.Tactic, options);
            writer.Write(value.TacticProficiency);
            writer.Write(value.FirepowerBoost);
            writer.Write(value.UnmodifiedFirepowerBoost);
            writer.Write(value.IsSuperior);
        }

        public TacticContainer Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            var length = reader.ReadArrayHeader();
            // The tactic defaults to None when the array is empty, so the constructor always
            // receives a defined value.
            var __Tactic__ = global::Dortanix.Shared.Commons.CombatSystem.CombatTactic.None;
            var __TacticProficiency__ = default(double);
            var __FirepowerBoost__ = default(double);
            var __UnmodifiedFirepowerBoost__ = default(double);
            var __IsSuperior__ = default(bool);

            // A shorter array leaves the later values at their defaults; for example, a two-slot
            // array gives zero for both boosts and false for IsSuperior.
            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        __Tactic__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.CombatSystem.CombatTactic>().Deserialize(ref reader, options);
                        break;
                    case 1:
                        __TacticProficiency__ = reader.ReadDouble();
                        break;
                    case 2:
                        __FirepowerBoost__ = reader.ReadDouble();
                        break;
                    case 3:
                        __UnmodifiedFirepowerBoost__ = reader.ReadDouble();
                        break;
                    case 4:
                        __IsSuperior__ = reader.ReadBoolean();
                        break;
                    // Extra slots beyond index 4 are skipped to keep the reader aligned.
                    default:
                        reader.Skip();
                        break;
                }
            }

            // The constructor receives only the tactic; the setters that follow store all five
            // read values, replacing any values the constructor derived for those properties.
            var ____result = new global::Dortanix.Shared.Commons.CombatSystem.Tactics.TacticContainer(__Tactic__);
            ____result.Tactic = __Tactic__;
            ____result.TacticProficiency = __TacticProficiency__;
            ____result.FirepowerBoost = __FirepowerBoost__;
            ____result.UnmodifiedFirepowerBoost = __UnmodifiedFirepowerBoost__;
            ____result.IsSuperior = __IsSuperior__;
            // Restores the depth raised by DepthStep.
            reader.Depth--;
            return ____result;
        }
    }
}
