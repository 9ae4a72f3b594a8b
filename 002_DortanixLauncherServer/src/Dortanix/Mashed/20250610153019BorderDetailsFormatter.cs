/*
 * Converts a BorderDetails to and from a four-element MessagePack array. The elements are the
 * empire id, a list of perimeters each given as a list of hexes, the set of hexes making up the
 * total area, and the creation time. Serialize writes nil for a null value and otherwise writes
 * the four elements in index order. Deserialize reads them into locals and then passes all four to
 * the BorderDetails constructor instead of setting properties.
 */
using System;
using System.Buffers;
using System.Collections.Generic;
using MessagePack;


using Dortanix.Shared.Board;


#pragma warning disable 282			// C# language specification does not define initialization order between fields in partial class
#pragma warning disable 169			// 'field' is never used
#pragma warning disable CS0618		// 'ExportAttribute' is obsolete: This attribute is used internally for generated code.

namespace MessagePack.Formatters.Dortanix.Shared.Board
{
    public sealed class BorderDetailsFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Board.BorderDetails>
    {

        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.Board.BorderDetails value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;
            // Four elements: EmpireId, Perimeters, TotalArea and Created, at indices 0 to 3.
            writer.WriteArrayHeader(4);
            writer.Write(value.EmpireId);
            // Perimeters is a nested list, so each perimeter is encoded as its own list of
            // HexIndex inside the outer one.
            formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::System.Collections.Generic.List<global::Dortanix.HexIndex>>>().Serialize(ref writer, value.Perimeters, options);
            // TotalArea is a HashSet, so its element order on the wire follows the set's
            // enumeration order, and two equal sets need not produce identical bytes.
            formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.HashSet<global::Dortanix.HexIndex>>().Serialize(ref writer, value.TotalArea, options);
            formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Serialize(ref writer, value.Created, options);
        }

        public global::Dortanix.Shared.Board.BorderDetails Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // Raises the depth before the nested lists are read. The Depth-- restores it after
            // construction.
            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            var length = reader.ReadArrayHeader();
            var __EmpireId__ = default(int);
            var __Perimeters__ = default(global::System.Collections.Generic.List<global::System.Collections.Generic.List<global::Dortanix.HexIndex>>);
            var __TotalArea__ = default(global::System.Collections.Generic.HashSet<global::Dortanix.HexIndex>);
            var __Created__ = default(global::System.DateTime);

            // If the array is shorter than four elements, the constructor receives defaults for
            // the missing arguments. For example, two elements give a null TotalArea and a default
            // Created.
            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        __EmpireId__ = reader.ReadInt32();
                        break;
                    case 1:
                        __Perimeters__ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::System.Collections.Generic.List<global::Dortanix.HexIndex>>>().Deserialize(ref reader, options);
                        break;
                    case 2:
                        __TotalArea__ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.HashSet<global::Dortanix.HexIndex>>().Deserialize(ref reader, options);
                        break;
                    case 3:
                        __Created__ = formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Deserialize(ref reader, options);
                        break;
                    default:
                        // Anything past index 3 is skipped.
                        reader.Skip();
                        break;
                }
            }

            // The four values go to the constructor in one call after the whole array is consumed,
            // in the order EmpireId, Perimeters, TotalArea, Created.
            var ____result = new global::Dortanix.Shared.Board.BorderDetails(__EmpireId__, __Perimeters__, __TotalArea__, __Created__);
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
