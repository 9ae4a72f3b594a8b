/*
 * Converts an EmpireDailyChallenge to and from a ten-element MessagePack array in which each
 * property has a fixed position instead of a key name. Serialize writes the properties in position
 * order. SlotId, the three dates, the trigger list and the nullable XP override go to formatters
 * taken from the options' resolver, and the plain numbers and flags are written directly.
 * Deserialize reads the array back position by position into locals, then builds the object and
 * sets every property at the end. Both methods must give each property the same position, because
 * nothing else identifies a field on the wire.
 */
using System;
using System.Buffers;
using System.Collections.Generic;
using MessagePack;


using Dortanix.DailyChallenges;
using Dortanix.Achievements.Triggers;
using Dortanix.Shared.Commons.Players.Profile;


#pragma warning disable 282			// C# language specification does not define initialization order between fields in partial class
#pragma warning disable 169			// 'field' is never used
#pragma warning disable CS0618		// 'ExportAttribute' is obsolete: This attribute is used internally for generated code.

namespace MessagePack.Formatters.Dortanix.DailyChallenges
{
    public sealed class EmpireDailyChallengeFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.DailyChallenges.EmpireDailyChallenge>
    {

        public void Serialize(ref MessagePackWriter writer, global::Dortanix.DailyChallenges.EmpireDailyChallenge value, global::MessagePack.MessagePackSerializerOptions options)
        {
            // A null challenge becomes a single nil token instead of an array, and Deserialize
            // turns that token back into null.
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;
            // The header count must match the ten writes below. A reader told to expect ten
            // elements but given fewer would take the next value on the stream as part of this
            // object.
            writer.WriteArrayHeader(10);
            formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Players.Profile.DailyChallengeSlotId>().Serialize(ref writer, value.SlotId, options);
            writer.Write(value.ChallengeId);
            writer.Write(value.EmpireId);
            writer.Write(value.Complete);
            writer.Write(value.Claimed);
            formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Serialize(ref writer, value.DateCompleted, options);
            formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Serialize(ref writer, value.DateStarted, options);
            formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Serialize(ref writer, value.LastUpdated, options);
            // Triggers goes to the resolver's list formatter, so how each AGenericTrigger element
            // is encoded depends on what that resolver returns for the element type.
            formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::Dortanix.Achievements.Triggers.AGenericTrigger>>().Serialize(ref writer, value.Triggers, options);
            // The nullable formatter writes nil for a null override, so a reader can tell "no
            // override" apart from an override of 0.
            formatterResolver.GetFormatterWithVerify<int?>().Serialize(ref writer, value.XpRewardOverride, options);
        }

        public global::Dortanix.DailyChallenges.EmpireDailyChallenge Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            // TryReadNil consumes the nil token only when one is present. Otherwise the reader
            // stays positioned at the array header.
            if (reader.TryReadNil())
            {
                return null;
            }

            // DepthStep raises the reader's depth and checks it against the security options'
            // limit, which guards against deeply nested input. The Depth-- before the return
            // undoes it.
            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            // The element count comes from the data rather than from the ten known properties, so
            // payloads with fewer or more elements can still be read.
            var length = reader.ReadArrayHeader();
            // Each local starts at its type's default, and that default is what the object gets
            // for any position the payload does not reach. For example, an eight-element array
            // leaves Triggers null and XpRewardOverride null.
            var __SlotId__ = default(global::Dortanix.Shared.Commons.Players.Profile.DailyChallengeSlotId);
            var __ChallengeId__ = default(short);
            var __EmpireId__ = default(int);
            var __Complete__ = default(bool);
            var __Claimed__ = default(bool);
            var __DateCompleted__ = default(global::System.DateTime);
            var __DateStarted__ = default(global::System.DateTime);
            var __LastUpdated__ = default(global::System.DateTime);
            var __Triggers__ = default(global::System.Collections.Generic.List<global::Dortanix.Achievements.Triggers.AGenericTrigger>);
            var __XpRewardOverride__ = default(int?);

            for (int i = 0; i < length; i++)
            {
                // The switch keys on position alone, so case i must read exactly the type that
                // Serialize wrote at position i.
                switch (i)
                {
                    case 0:
                        __SlotId__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Players.Profile.DailyChallengeSlotId>().Deserialize(ref reader, options);
                        break;
                    case 1:
                        __ChallengeId__ = reader.ReadInt16();
                        break;
                    case 2:
                        __EmpireId__ = reader.ReadInt32();
                        break;
                    case 3:
                        __Complete__ = reader.ReadBoolean();
                        break;
                    case 4:
                        __Claimed__ = reader.ReadBoolean();
                        break;
                    case 5:
                        __DateCompleted__ = formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Deserialize(ref reader, options);
                        break;
                    case 6:
                        __DateStarted__ = formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Deserialize(ref reader, options);
                        break;
                    case 7:
                        __LastUpdated__ = formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Deserialize(ref reader, options);
                        break;
                    case 8:
                        __Triggers__ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::Dortanix.Achievements.Triggers.AGenericTrigger>>().Deserialize(ref reader, options);
                        break;
                    case 9:
                        __XpRewardOverride__ = formatterResolver.GetFormatterWithVerify<int?>().Deserialize(ref reader, options);
                        break;
                    default:
                        // Positions beyond 9 are skipped whole, so the reader lands on the next
                        // element instead of misreading extra data.
                        reader.Skip();
                        break;
                }
            }

            // The object is created only after the whole array is consumed, using the
            // parameterless constructor and one setter per position.
            var ____result = new global::Dortanix.DailyChallenges.EmpireDailyChallenge();
            ____result.SlotId = __SlotId__;
            ____result.ChallengeId = __ChallengeId__;
            ____result.EmpireId = __EmpireId__;
            ____result.Complete = __Complete__;
            ____result.Claimed = __Claimed__;
            ____result.DateCompleted = __DateCompleted__;
            ____result.DateStarted = __DateStarted__;
            ____result.LastUpdated = __LastUpdated__;
            ____result.Triggers = __Triggers__;
            ____result.XpRewardOverride = __XpRewardOverride__;
            // Restores the depth raised by DepthStep. Without this, later reads on the same reader
            // would be counted one level deeper.
            reader.Depth--;
            return ____result;
        }

    }

}


#pragma warning restore 168
#pragma warning restore 414
#pragma warning restore 659
#pragma warning restore 282

#pragma warning restore 169
#pragma warning restore CS0618
