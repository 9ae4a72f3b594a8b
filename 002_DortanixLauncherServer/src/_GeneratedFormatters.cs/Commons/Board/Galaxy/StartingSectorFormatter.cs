/*
 * Converts a StartingSector to and from a five-slot MessagePack array: ID, Name, SectorId,
 * SectorOrder and Centroid. A null sector is written as nil. Map stores these in its Sectors list.
 * Deserialize matches elements by index, skips extra ones, and then assigns the properties.
 */
using System;
using MessagePack;

#pragma warning disable 219 // Disable unused variables for fallback.

namespace MessagePack.Formatters.Dortanix.Commons.Board.Galaxy
{
    using System.Buffers;
    using MessagePack;

    public sealed class StartingSectorFormatter : IMessagePackFormatter<global::Dortanix.Commons.Board.Galaxy.StartingSector>
    {

        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Commons.Board.Galaxy.StartingSector value, MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            IFormatterResolver formatterResolver = options.Resolver;
            // The five slots are 0 ID, 1 Name, 2 SectorId, 3 SectorOrder and 4 Centroid.
            // Deserialize uses the same order.
            writer.WriteArrayHeader(5);
            writer.Write(value.ID);
            // Name goes through the resolver's string formatter, so null is written as nil.
            formatterResolver.GetFormatterWithVerify<global::System.String>().Serialize(ref writer, value.Name, options);
            writer.Write(value.SectorId);
            writer.Write(value.SectorOrder);
            formatterResolver.GetFormatterWithVerify<global::Dortanix.HexIndex>().Serialize(ref writer, value.Centroid, options);
        }

        public global::Dortanix.Commons.Board.Galaxy.StartingSector Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // DepthStep raises the reader's depth and throws past the limit. Each sector in Map's
            // list passes through this check.
            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            // The length comes from the payload. A three-slot array leaves SectorOrder at 0 and
            // Centroid at its default.
            var length = reader.ReadArrayHeader();
            var __ID__ = default(int);
            var __Name__ = default(global::System.String);
            var __SectorId__ = default(int);
            var __SectorOrder__ = default(int);
            var __Centroid__ = default(global::Dortanix.HexIndex);

            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        __ID__ = reader.ReadInt32();
                        break;
                    case 1:
                        __Name__ = formatterResolver.GetFormatterWithVerify<global::System.String>().Deserialize(ref reader, options);
                        break;
                    case 2:
                        __SectorId__ = reader.ReadInt32();
                        break;
                    case 3:
                        __SectorOrder__ = reader.ReadInt32();
                        break;
                    case 4:
                        __Centroid__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.HexIndex>().Deserialize(ref reader, options);
                        break;
                    default:
                        // Slots at index 5 or higher are skipped without being read.
                        reader.Skip();
                        break;
                }
            }

            // The fields are assigned after the loop. Missing slots keep their defaults.
            var ____result = new global::Dortanix.Commons.Board.Galaxy.StartingSector();
            ____result.ID = __ID__;
            ____result.Name = __Name__;
            ____result.SectorId = __SectorId__;
            ____result.SectorOrder = __SectorOrder__;
            ____result.Centroid = __Centroid__;
            // This undoes the DepthStep taken at entry.
            reader.Depth--;
            return ____result;
        }
    }
}
