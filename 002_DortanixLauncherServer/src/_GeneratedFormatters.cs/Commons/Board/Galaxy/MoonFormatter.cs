/*
 * Converts a Moon to and from a six-slot MessagePack array: TemplateId, ContentId, Position,
 * Radius, Bodies, then Name. A null moon is written as nil. Deserialize reads each slot by index
 * into a local, skips unknown slots, and then sets the properties. The same six-slot layout
 * appears in PlanetFormatter and StarFormatter. The nested Bodies list recurses through the
 * resolver.
 */
using System;
using MessagePack;

#pragma warning disable 219 // Disable unused variables for fallback.

namespace MessagePack.Formatters.Dortanix.Commons.Board.Galaxy
{
    using System.Buffers;
    using MessagePack;

    public sealed class MoonFormatter : IMessagePackFormatter<global::Dortanix.Commons.Board.Galaxy.Moon>
    {

        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Commons.Board.Galaxy.Moon value, MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            IFormatterResolver formatterResolver = options.Resolver;
            // Slot order is the contract with Deserialize. Name is last, at slot 5, after the four
            // values and the Bodies list.
            writer.WriteArrayHeader(6);
            writer.Write(value.TemplateId);
            writer.Write(value.ContentId);
            formatterResolver.GetFormatterWithVerify<global::Dortanix.HexIndex>().Serialize(ref writer, value.Position, options);
            // Radius is stored as a plain integer with no scaling.
            writer.Write(value.Radius);
            // Each ABody in the list is written by the formatter the resolver supplies. Bodies can
            // contain further bodies, so the depth of the payload grows with every level of
            // nesting.
            formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::Dortanix.Commons.Board.Galaxy.ABody>>().Serialize(ref writer, value.Bodies, options);
            formatterResolver.GetFormatterWithVerify<global::System.String>().Serialize(ref writer, value.Name, options);
        }

        public global::Dortanix.Commons.Board.Galaxy.Moon Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // DepthStep raises the reader's depth and throws past the configured limit. This
            // bounds how deeply Bodies may nest.
            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            // The length comes from the payload. A five-slot array ends before Name, so Name stays
            // null.
            var length = reader.ReadArrayHeader();
            var __Name__ = default(global::System.String);
            var __TemplateId__ = default(int);
            var __ContentId__ = default(int);
            var __Position__ = default(global::Dortanix.HexIndex);
            var __Radius__ = default(int);
            var __Bodies__ = default(global::System.Collections.Generic.List<global::Dortanix.Commons.Board.Galaxy.ABody>);

            for (int i = 0; i < length; i++)
            {
                // The loop index picks the field. Case 5 is listed first, but it is reached only
                // when the sixth element comes up.
                switch (i)
                {
                    case 5:
                        __Name__ = formatterResolver.GetFormatterWithVerify<global::System.String>().Deserialize(ref reader, options);
                        break;
                    case 0:
                        __TemplateId__ = reader.ReadInt32();
                        break;
                    case 1:
                        __ContentId__ = reader.ReadInt32();
                        break;
                    case 2:
                        __Position__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.HexIndex>().Deserialize(ref reader, options);
                        break;
                    case 3:
                        __Radius__ = reader.ReadInt32();
                        break;
                    case 4:
                        __Bodies__ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::Dortanix.Commons.Board.Galaxy.ABody>>().Deserialize(ref reader, options);
                        break;
                    default:
                        // Elements at index 6 or higher are skipped rather than rejected.
                        reader.Skip();
                        break;
                }
            }

            // The properties are set after the loop. Absent integer slots end up as 0, and an
            // absent Bodies slot ends up null.
            var ____result = new global::Dortanix.Commons.Board.Galaxy.Moon();
            ____result.Name = __Name__;
            ____result.TemplateId = __TemplateId__;
            ____result.ContentId = __ContentId__;
            ____result.Position = __Position__;
            ____result.Radius = __Radius__;
            ____result.Bodies = __Bodies__;
            // This undoes the DepthStep taken at entry.
            reader.Depth--;
            return ____result;
        }
    }
}
