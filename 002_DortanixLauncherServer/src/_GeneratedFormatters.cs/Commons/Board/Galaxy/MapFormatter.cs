/*
 * Converts a galaxy Map to and from a three-slot MessagePack array: the Systems dictionary, the
 * Sectors list and the Zones list. A null map is written as nil. Deserialize matches slots to
 * fields by index and sets the properties after the whole array has been read. The dictionary and
 * both lists are handled by formatters from the resolver, which in turn call the element
 * formatters such as StartingSectorFormatter.
 */
using MessagePack;

#pragma warning disable 219 // Disable unused variables for fallback.

namespace MessagePack.Formatters.Dortanix.Commons.Board.Galaxy
{
    using System.Buffers;
    using MessagePack;

    public sealed class MapFormatter : IMessagePackFormatter<global::Dortanix.Commons.Board.Galaxy.Map>
    {

        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Commons.Board.Galaxy.Map value, MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            IFormatterResolver formatterResolver = options.Resolver;
            // The slots are fixed: 0 is Systems, 1 is Sectors, 2 is Zones. Deserialize relies on
            // this same order.
            writer.WriteArrayHeader(3);
            // The dictionary is keyed by int. Each ASystem value is written by whatever formatter
            // the resolver supplies for that declared type.
            formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.Dictionary<int, global::Dortanix.Commons.Board.Galaxy.ASystem>>().Serialize(ref writer, value.Systems, options);
            formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::Dortanix.Commons.Board.Galaxy.StartingSector>>().Serialize(ref writer, value.Sectors, options);
            formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::Dortanix.Commons.Board.Galaxy.StartingZone>>().Serialize(ref writer, value.Zones, options);
        }

        public global::Dortanix.Commons.Board.Galaxy.Map Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // DepthStep raises the reader's depth and throws beyond the limit. The nested systems,
            // sectors and zones add further levels below this one.
            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            // The array length is taken from the payload. For example, a payload with only two
            // slots leaves Zones null.
            var length = reader.ReadArrayHeader();
            var __Systems__ = default(global::System.Collections.Generic.Dictionary<int, global::Dortanix.Commons.Board.Galaxy.ASystem>);
            var __Sectors__ = default(global::System.Collections.Generic.List<global::Dortanix.Commons.Board.Galaxy.StartingSector>);
            var __Zones__ = default(global::System.Collections.Generic.List<global::Dortanix.Commons.Board.Galaxy.StartingZone>);

            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        __Systems__ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.Dictionary<int, global::Dortanix.Commons.Board.Galaxy.ASystem>>().Deserialize(ref reader, options);
                        break;
                    case 1:
                        __Sectors__ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::Dortanix.Commons.Board.Galaxy.StartingSector>>().Deserialize(ref reader, options);
                        break;
                    case 2:
                        __Zones__ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::Dortanix.Commons.Board.Galaxy.StartingZone>>().Deserialize(ref reader, options);
                        break;
                    default:
                        // Slots at index 3 or higher are skipped, so the reader moves past them
                        // without reading their values.
                        reader.Skip();
                        break;
                }
            }

            // The collections read from the payload are assigned directly. Any slot that was
            // missing stays null.
            var ____result = new global::Dortanix.Commons.Board.Galaxy.Map();
            ____result.Systems = __Systems__;
            ____result.Sectors = __Sectors__;
            ____result.Zones = __Zones__;
            // This undoes the DepthStep taken at entry.
            reader.Depth--;
            return ____result;
        }
    }
}
