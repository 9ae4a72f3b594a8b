/*
 * Converts an AllianceCrest to and from MessagePack as a four-element array of strings, where each
 * field is identified by its position and not by a name. Serialize writes nil for a null crest;
 * otherwise it writes the array header and then the strings in a fixed order. Deserialize reads
 * the elements by index into locals and builds the crest only after the whole array has been read.
 * Both methods depend on the same order, IconId, IconColorId, BackgroundColorId and FrameColorId
 * at indexes 0 to 3, so reordering or inserting a field changes how existing payloads are read.
 */
using System.Collections.Concurrent;
using MessagePack;
using MessagePack.Formatters;
using System.Buffers;
using Dortanix.Shared.Commons.Entities.Alliances;

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Entities.Alliances
{
    public sealed class AllianceCrestFormatter : IMessagePackFormatter<global::Dortanix.Shared.Commons.Entities.Alliances.AllianceCrest>
    {
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.Commons.Entities.Alliances.AllianceCrest value, MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil(); return;
            }
            global::MessagePack.IFormatterResolver formatterResolver = options.Resolver;
            // The header count must equal the number of values written below, because a reader
            // relies on it to know how many elements belong to this crest.
            writer.WriteArrayHeader(4);
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.IconId, options);
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.IconColorId, options);
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.BackgroundColorId, options);
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.FrameColorId, options);
        }

        public global::Dortanix.Shared.Commons.Entities.Alliances.AllianceCrest Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // DepthStep raises the reader's nesting depth and throws once the security limit in
            // the options is exceeded. The matching decrement comes just before the return.
            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            int length = reader.ReadArrayHeader();
            var __IconId__ = default(string);
            var __IconColorId__ = default(string);
            var __BackgroundColorId__ = default(string);
            var __FrameColorId__ = default(string);

            // The loop follows the stored array length, not the field count. For example, a
            // two-element array gives a crest with IconId and IconColorId set while
            // BackgroundColorId and FrameColorId stay null.
            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        __IconId__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    case 1:
                        __IconColorId__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    case 2:
                        __BackgroundColorId__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    case 3:
                        __FrameColorId__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    // Elements past index 3 are read and discarded so the reader ends up
                    // positioned after this array.
                    default:
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.Shared.Commons.Entities.Alliances.AllianceCrest();
            ((global::Dortanix.Shared.Commons.Entities.Alliances.AllianceCrest)____result).IconId = __IconId__;
            ((global::Dortanix.Shared.Commons.Entities.Alliances.AllianceCrest)____result).IconColorId = __IconColorId__;
            ((global::Dortanix.Shared.Commons.Entities.Alliances.AllianceCrest)____result).BackgroundColorId = __BackgroundColorId__;
            ((global::Dortanix.Shared.Commons.Entities.Alliances.AllianceCrest)____result).FrameColorId = __FrameColorId__;
            // Reverses the DepthStep above so that values read after this crest start from the
            // correct depth.
            reader.Depth--;
            return ____result;
        }
    }
}
