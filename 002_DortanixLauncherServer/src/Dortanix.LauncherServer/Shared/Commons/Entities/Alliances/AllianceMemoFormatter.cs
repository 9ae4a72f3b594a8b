/*
 * Converts an AllianceMemo to and from MessagePack as a four-element positional array: Id as an
 * integer, Title and Text as strings, and TimeStamp as a DateTime. Serialize writes nil for a null
 * memo and otherwise writes the fields in that order. Deserialize reads them by index into locals
 * and then sets them on a new memo. The index of each field is the contract both methods share.
 */
using MessagePack;
using MessagePack.Formatters;
using System;
using System.Buffers;
using Dortanix.Shared.Commons.Entities.Alliances;

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Entities.Alliances
{
    public sealed class AllianceMemoFormatter : IMessagePackFormatter<global::Dortanix.Shared.Commons.Entities.Alliances.AllianceMemo>
    {
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.Commons.Entities.Alliances.AllianceMemo value, MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil(); return;
            }
            global::MessagePack.IFormatterResolver formatterResolver = options.Resolver;
            writer.WriteArrayHeader(4);
            // Id is written directly as an integer rather than through a formatter from the
            // resolver. On reading, ReadInt32 at index 0 expects an integer that fits in an int.
            writer.Write(value.Id);
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Title, options);
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Text, options);
            // The DateTime encoding comes from whatever formatter options.Resolver supplies, so
            // the writer and the reader need resolvers that agree on it.
            formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Serialize(ref writer, value.TimeStamp, options);
        }

        public global::Dortanix.Shared.Commons.Entities.Alliances.AllianceMemo Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // Counts this memo as one nesting level against the security depth limit. The count is
            // undone before the return.
            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            int length = reader.ReadArrayHeader();
            var __Id__ = default(int);
            var __Title__ = default(string);
            var __Text__ = default(string);
            var __TimeStamp__ = default(global::System.DateTime);

            // A shorter array leaves the later fields at their defaults. For example, a
            // three-element array gives a memo whose TimeStamp is default(DateTime), which is
            // DateTime.MinValue.
            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        __Id__ = reader.ReadInt32();
                        break;
                    case 1:
                        __Title__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    case 2:
                        __Text__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    case 3:
                        __TimeStamp__ = formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Deserialize(ref reader, options);
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.Shared.Commons.Entities.Alliances.AllianceMemo();
            ((global::Dortanix.Shared.Commons.Entities.Alliances.AllianceMemo)____result).Id = __Id__;
            ((global::Dortanix.Shared.Commons.Entities.Alliances.AllianceMemo)____result).Title = __Title__;
            ((global::Dortanix.Shared.Commons.Entities.Alliances.AllianceMemo)____result).Text = __Text__;
            ((global::Dortanix.Shared.Commons.Entities.Alliances.AllianceMemo)____result).TimeStamp = __TimeStamp__;
            // Restores the depth raised by DepthStep.
            reader.Depth--;
            return ____result;
        }
    }
}
