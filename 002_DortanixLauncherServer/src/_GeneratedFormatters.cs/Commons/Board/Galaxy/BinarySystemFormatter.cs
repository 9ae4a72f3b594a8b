/*
 * Converts a BinarySystem to and from a MessagePack array of nine positional slots, and writes nil
 * for a null object. Serialize writes ID, TemplateId, SectorId, SectorOrder, Type, Rotation,
 * Position, StarA and StarB in that order. Deserialize reads them back by slot index into locals,
 * then builds the object. Both methods take their nested formatters from options.Resolver. The
 * slot order is the only link between the two methods, so a change to it must be made on both
 * sides.
 */
using System;
using MessagePack;

#pragma warning disable 219 // Disable unused variables for fallback.

namespace MessagePack.Formatters.Dortanix.Commons.Board.Galaxy
{
    using System.Buffers;
    using MessagePack;

    public sealed class BinarySystemFormatter : IMessagePackFormatter<global::Dortanix.Commons.Board.Galaxy.BinarySystem>
    {

        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Commons.Board.Galaxy.BinarySystem value, MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            IFormatterResolver formatterResolver = options.Resolver;
            // The count must equal the number of Write calls that follow. Slot numbers run from 0
            // for ID to 8 for StarB. Moving a field changes the slot of every field after it, so
            // payloads that already exist would fill the wrong properties.
            writer.WriteArrayHeader(9);
            writer.Write(value.ID);
            writer.Write(value.TemplateId);
            writer.Write(value.SectorId);
            writer.Write(value.SectorOrder);
            // GetFormatterWithVerify throws when the resolver has no formatter for the type, so
            // SystemType and HexIndex need registered formatters before anything is serialized.
            formatterResolver.GetFormatterWithVerify<global::Dortanix.Commons.Board.Galaxy.SystemType>().Serialize(ref writer, value.Type, options);
            writer.Write(value.Rotation);
            formatterResolver.GetFormatterWithVerify<global::Dortanix.HexIndex>().Serialize(ref writer, value.Position, options);
            // A null StarA or StarB is written as nil by StarFormatter, and Deserialize reads it
            // back as null.
            formatterResolver.GetFormatterWithVerify<global::Dortanix.Commons.Board.Galaxy.Star>().Serialize(ref writer, value.StarA, options);
            formatterResolver.GetFormatterWithVerify<global::Dortanix.Commons.Board.Galaxy.Star>().Serialize(ref writer, value.StarB, options);
        }

        public global::Dortanix.Commons.Board.Galaxy.BinarySystem Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // DepthStep raises the reader's nesting depth and throws once it passes the configured
            // limit. Nested stars and their bodies each add a level. The Depth-- just before the
            // return undoes this step.
            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            // The count comes from the payload and may differ from nine. The loop below handles
            // both shorter and longer arrays.
            var length = reader.ReadArrayHeader();
            var __Position__ = default(global::Dortanix.HexIndex);
            var __StarA__ = default(global::Dortanix.Commons.Board.Galaxy.Star);
            var __StarB__ = default(global::Dortanix.Commons.Board.Galaxy.Star);
            var __ID__ = default(int);
            var __TemplateId__ = default(int);
            var __SectorId__ = default(int);
            var __SectorOrder__ = default(int);
            var __Type__ = default(global::Dortanix.Commons.Board.Galaxy.SystemType);
            var __Rotation__ = default(int);

            for (int i = 0; i < length; i++)
            {
                // The loop index selects the field, so the order of the case labels does not
                // matter. For example, a seven-slot array fills slots 0 to 6 and leaves StarA and
                // StarB null.
                switch (i)
                {
                    case 6:
                        __Position__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.HexIndex>().Deserialize(ref reader, options);
                        break;
                    case 7:
                        __StarA__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.Commons.Board.Galaxy.Star>().Deserialize(ref reader, options);
                        break;
                    case 8:
                        __StarB__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.Commons.Board.Galaxy.Star>().Deserialize(ref reader, options);
                        break;
                    case 0:
                        __ID__ = reader.ReadInt32();
                        break;
                    case 1:
                        __TemplateId__ = reader.ReadInt32();
                        break;
                    case 2:
                        __SectorId__ = reader.ReadInt32();
                        break;
                    case 3:
                        __SectorOrder__ = reader.ReadInt32();
                        break;
                    case 4:
                        __Type__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.Commons.Board.Galaxy.SystemType>().Deserialize(ref reader, options);
                        break;
                    case 5:
                        __Rotation__ = reader.ReadInt32();
                        break;
                    default:
                        // Any slot at index 9 or higher is skipped. An array of 11 discards slots
                        // 9 and 10, and the reader stays in position for the data that follows.
                        reader.Skip();
                        break;
                }
            }

            // The object is built only after every slot has been read. This requires a
            // parameterless constructor and settable properties. Slots that were absent keep their
            // default values.
            var ____result = new global::Dortanix.Commons.Board.Galaxy.BinarySystem();
            ____result.Position = __Position__;
            ____result.StarA = __StarA__;
            ____result.StarB = __StarB__;
            ____result.ID = __ID__;
            ____result.TemplateId = __TemplateId__;
            ____result.SectorId = __SectorId__;
            ____result.SectorOrder = __SectorOrder__;
            ____result.Type = __Type__;
            ____result.Rotation = __Rotation__;
            // This balances the DepthStep above, so the reader's depth is the same on return as on
            // entry.
            reader.Depth--;
            return ____result;
        }
    }
}
