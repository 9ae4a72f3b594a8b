/*
 * Serializes a ModMessageBindingModel as a four-element MessagePack array of message, channel id,
 * sender id and anonymous flag, and deserializes the same layout. Only the message string uses the
 * resolver. The two numbers and the flag are written and read directly, and each read enforces its
 * C# type's range.
 */
using MessagePack;
using MessagePack.Formatters;
using System.Buffers;

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Networking.BindingModels.Moderator
{
    public sealed class ModMessageBindingModelFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.BindingModels.Moderator.ModMessageBindingModel>
    {
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.BindingModels.Moderator.ModMessageBindingModel value, MessagePackSerializerOptions options)
        {
            // A null model is written as nil, and a nil in the stream yields null without reading
            // any fields.
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            IFormatterResolver formatterResolver = options.Resolver;
            // Four values follow in the order message, channel, sender, flag; header and writes
            // must change together.
            writer.WriteArrayHeader(4);
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Message, options);
            writer.Write(value.ChannelID);
            // SenderID is a short, but the writer stores it in the shortest integer form; for
            // example, 12 takes one byte.
            writer.Write(value.SenderID);
            // A bool takes one byte, the MessagePack true or false marker.
            writer.Write(value.Anonymous);
        }

        public global::Dortanix.Shared.Commons.Networking.BindingModels.Moderator.ModMessageBindingModel Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // Limits nesting depth as set in options.Security; the decrement at the end restores
            // it.
            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            var length = reader.ReadArrayHeader();
            string __Message__ = default(string);
            int __ChannelID__ = default(int);
            short __SenderID__ = default(short);
            bool __Anonymous__ = default(bool);
            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        __Message__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    case 1:
                        __ChannelID__ = reader.ReadInt32();
                        break;
                    case 2:
                        // ReadInt16 throws when the stored value does not fit a short. For
                        // example, 40000 from another writer fails here instead of wrapping.
                        __SenderID__ = reader.ReadInt16();
                        break;
                    case 3:
                        // ReadBoolean throws if this element is not a boolean, so an integer 1 is
                        // not taken as true.
                        __Anonymous__ = reader.ReadBoolean();
                        break;
                    default:
                        // Trailing elements past the flag are skipped; a three-element array
                        // leaves Anonymous false.
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.Shared.Commons.Networking.BindingModels.Moderator.ModMessageBindingModel();
            ____result.Message = __Message__;
            ____result.ChannelID = __ChannelID__;
            ____result.SenderID = __SenderID__;
            ____result.Anonymous = __Anonymous__;
            reader.Depth--;
            return ____result;
        }
    }
}
