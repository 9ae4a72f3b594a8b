/*
 * Converts a StationCaptureStatus to and from MessagePack as a seven-element positional array. The
 * first two positions hold Id and DateCreated, which come from the AEntity<int> base type. After
 * them come StationId, then CaptureDefense, MaximumCaptureDefense and RegenerationPerHour as
 * doubles, then ValueLastChanged as a DateTime. Serialize writes nil for null and otherwise writes
 * all seven values in that order. Deserialize reads them by index into locals, creates the object,
 * and sets the derived fields and then the base fields.
 */
using System.Collections.Concurrent;
using MessagePack;
using MessagePack.Formatters;
using System;
using System.Buffers;
using Dortanix.Shared.Commons.Entities.Combat;

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Entities.Combat
{
    public sealed class StationCaptureStatusFormatter : IMessagePackFormatter<global::Dortanix.Shared.Commons.Entities.Combat.StationCaptureStatus>
    {
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.Commons.Entities.Combat.StationCaptureStatus value, MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil(); return;
            }
            global::MessagePack.IFormatterResolver formatterResolver = options.Resolver;
            // Seven counts the two base fields plus the five fields of this type. The header must
            // match the writes that follow.
            writer.WriteArrayHeader(7);
            // The cast to AEntity<int> reaches the inherited members. Writing them first is what
            // puts Id at index 0 and DateCreated at index 1.
            writer.Write(((global::Dortanix.Commons.Entities.AEntity<System.Int32>)value).Id);
            formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Serialize(ref writer, ((global::Dortanix.Commons.Entities.AEntity<System.Int32>)value).DateCreated, options);
            writer.Write(value.StationId);
            // The three doubles go through writer.Write(double) as 64-bit floats, and ReadDouble
            // reads them back at indexes 3 to 5.
            writer.Write(value.CaptureDefense);
            writer.Write(value.MaximumCaptureDefense);
            writer.Write(value.RegenerationPerHour);
            formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Serialize(ref writer, value.ValueLastChanged, options);
        }

        public global::Dortanix.Shared.Commons.Entities.Combat.StationCaptureStatus Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // Adds one nesting level. The decrement at the end balances it.
            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            int length = reader.ReadArrayHeader();
            var __StationId__ = default(int);
            var __CaptureDefense__ = default(double);
            var __MaximumCaptureDefense__ = default(double);
            var __RegenerationPerHour__ = default(double);
            var __ValueLastChanged__ = default(global::System.DateTime);
            var __Id__ = default(int);
            var __DateCreated__ = default(global::System.DateTime);

            // The order of cases inside the switch differs from the wire order. Only the index i
            // decides which field a value fills.
            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 2:
                        __StationId__ = reader.ReadInt32();
                        break;
                    case 3:
                        __CaptureDefense__ = reader.ReadDouble();
                        break;
                    case 4:
                        __MaximumCaptureDefense__ = reader.ReadDouble();
                        break;
                    case 5:
                        __RegenerationPerHour__ = reader.ReadDouble();
                        break;
                    case 6:
                        __ValueLastChanged__ = formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Deserialize(ref reader, options);
                        break;
                    // The base fields are listed last in the switch but stored at indexes 0 and 1,
                    // matching the first two writes in Serialize. For example, a two-element array
                    // sets only Id and DateCreated.
                    case 0:
                        __Id__ = reader.ReadInt32();
                        break;
                    case 1:
                        __DateCreated__ = formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Deserialize(ref reader, options);
                        break;
                    // Indexes past 6 are skipped so the reader leaves this array fully consumed.
                    default:
                        reader.Skip();
                        break;
                }
            }

            // The object is created only after all elements have been read. The base properties
            // are then assigned through the AEntity<int> cast.
            var ____result = new global::Dortanix.Shared.Commons.Entities.Combat.StationCaptureStatus();
            ((global::Dortanix.Shared.Commons.Entities.Combat.StationCaptureStatus)____result).StationId = __StationId__;
            ((global::Dortanix.Shared.Commons.Entities.Combat.StationCaptureStatus)____result).CaptureDefense = __CaptureDefense__;
            ((global::Dortanix.Shared.Commons.Entities.Combat.StationCaptureStatus)____result).MaximumCaptureDefense = __MaximumCaptureDefense__;
            ((global::Dortanix.Shared.Commons.Entities.Combat.StationCaptureStatus)____result).RegenerationPerHour = __RegenerationPerHour__;
            ((global::Dortanix.Shared.Commons.Entities.Combat.StationCaptureStatus)____result).ValueLastChanged = __ValueLastChanged__;
            ((global::Dortanix.Commons.Entities.AEntity<System.Int32>)____result).Id = __Id__;
            ((global::Dortanix.Commons.Entities.AEntity<System.Int32>)____result).DateCreated = __DateCreated__;
            // Restores the reader depth raised by DepthStep.
            reader.Depth--;
            return ____result;
        }
    }
}
