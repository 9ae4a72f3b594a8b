/*
 * Converts a CombatParticipants group to and from a four-slot MessagePack array holding the
 * attacker, the assisting attackers, the defender and the assisting defenders. Each single
 * participant is handed to the resolver's CombatParticipant formatter. Each assisting group goes
 * to the resolver's formatter for an int-keyed dictionary, so nil handling and nested layout
 * follow those formatters. Deserialize reads the slots by index into locals, builds the object
 * through its four-argument constructor, then assigns the same values again through the setters.
 */
namespace MessagePack.Formatters.Dortanix.Shared.Commons.CombatSystem.Actors.Empires
{
    using global::Dortanix.Shared.Commons.CombatSystem.Actors.Empires;
    using global::System.Collections.Generic;

    using global::MessagePack;

    public sealed class CombatParticipantsFormatter : IMessagePackFormatter<CombatParticipants>
    {
        public void Serialize(ref MessagePackWriter writer, CombatParticipants value, MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;
            // Four slots, written in the order Deserialize's case numbers expect: 0 attacker, 1
            // assisting attackers, 2 defender, 3 assisting defenders.
            writer.WriteArrayHeader(4);
            formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.CombatSystem.Actors.Empires.CombatParticipant>().Serialize(ref writer, value.Attacker, options);
            // Dictionary keys are Int32, and each value is a nested participant encoded as its own
            // seven-slot array or nil.
            formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.Dictionary<System.Int32, global::Dortanix.Shared.Commons.CombatSystem.Actors.Empires.CombatParticipant>>().Serialize(ref writer, value.AssistingAttackers, options);
            formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.CombatSystem.Actors.Empires.CombatParticipant>().Serialize(ref writer, value.Defender, options);
            formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.Dictionary<System.Int32, global::Dortanix.Shared.Commons.CombatSystem.Actors.Empires.CombatParticipant>>().Serialize(ref writer, value.AssistingDefenders, options);
        }

        public CombatParticipants Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // Counts this array as one nesting level on top of the participant and dictionary
            // levels it contains; it is paired with the decrement before the return.
            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            // A shorter array leaves the missing participants and dictionaries null; for example,
            // a two-slot array yields a null Defender and a null AssistingDefenders.
            var length = reader.ReadArrayHeader();
            var __Attacker__ = default(global::Dortanix.Shared.Commons.CombatSystem.Actors.Empires.CombatParticipant);
            var __AssistingAttackers__ = default(global::System.Collections.Generic.Dictionary<System.Int32, global::Dortanix.Shared.Commons.CombatSystem.Actors.Empires.CombatParticipant>);
            var __Defender__ = default(global::Dortanix.Shared.Commons.CombatSystem.Actors.Empires.CombatParticipant);
            var __AssistingDefenders__ = default(global::System.Collections.Generic.Dictionary<System.Int32, global::Dortanix.Shared.Commons.CombatSystem.Actors.Empires.CombatParticipant>);

            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        __Attacker__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.CombatSystem.Actors.Empires.CombatParticipant>().Deserialize(ref reader, options);
                        break;
                    case 1:
                        __AssistingAttackers__ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.Dictionary<System.Int32, global::Dortanix.Shared.Commons.CombatSystem.Actors.Empires.CombatParticipant>>().Deserialize(ref reader, options);
                        break;
                    case 2:
                        __Defender__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.CombatSystem.Actors.Empires.CombatParticipant>().Deserialize(ref reader, options);
                        break;
                    case 3:
                        __AssistingDefenders__ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.Dictionary<System.Int32, global::Dortanix.Shared.Commons.CombatSystem.Actors.Empires.CombatParticipant>>().Deserialize(ref reader, options);
                        break;
                    // Slots beyond index 3 are skipped so the reader stays positioned after this
                    // array.
                    default:
                        reader.Skip();
                        break;
                }
            }

            // The constructor receives all four read values, including nulls for missing slots, so
            // any logic it runs on them happens before the setters below.
            var ____result = new global::Dortanix.Shared.Commons.CombatSystem.Actors.Empires.CombatParticipants(__Attacker__, __AssistingAttackers__, __Defender__, __AssistingDefenders__);
            // The setters then store the read values themselves, so the properties end up exactly
            // as read unless the setters alter them.
            ____result.Attacker = __Attacker__;
            ____result.AssistingAttackers = __AssistingAttackers__;
            ____result.Defender = __Defender__;
            ____result.AssistingDefenders = __AssistingDefenders__;
            // Restores the depth raised by DepthStep.
            reader.Depth--;
            return ____result;
        }
    }
}
