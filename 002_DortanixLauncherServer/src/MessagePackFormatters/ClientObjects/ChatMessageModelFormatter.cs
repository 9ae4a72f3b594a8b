/*
 * Converts a ChatMessageModel to and from an eight-element positional array: Id, ChannelId,
 * SenderId, Message, Timestamp, IsElevatedMessage, IsAnonymous, StaffName. The two ints and the
 * two booleans are written directly. The nullable sender, the two strings and the timestamp go
 * through formatters from the options' resolver. Null writes nil, and nil reads back as null.
 * Reading fills locals first, then builds the object with the parameterless constructor and
 * assigns each value.
 */
using System;
using MessagePack;
using Dortanix.Shared.Commons.ClientObjects;

#nullable disable

namespace MessagePack.Formatters.Dortanix.Shared.Commons.ClientObjects
{
    public sealed class ChatMessageModelFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.ClientObjects.ChatMessageModel>
    {

        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Commons.ClientObjects.ChatMessageModel value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            IFormatterResolver formatterResolver = options.Resolver;
            // The count 8 must match the eight writes that follow it.
            writer.WriteArrayHeader(8);
            writer.Write(value.Id);
            writer.Write(value.ChannelId);
            // SenderId is nullable. When it has no value it is stored as nil, and it reads back as
            // null.
            formatterResolver.GetFormatterWithVerify<global::System.Nullable<short>>().Serialize(ref writer, value.SenderId, options);
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Message, options);
            // Timestamp is a plain DateTime here, unlike the nullable LastTimestamp on channels.
            // If the array is too short to reach it, it stays at default(DateTime), which is
            // DateTime.MinValue.
            formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Serialize(ref writer, value.Timestamp, options);
            writer.Write(value.IsElevatedMessage);
            writer.Write(value.IsAnonymous);
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.StaffName, options);
        }

        public global::Dortanix.Shared.Commons.ClientObjects.ChatMessageModel? Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // The nesting depth is raised here and lowered by the Depth-- before the return.
            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            var length = reader.ReadArrayHeader();
            var __Id__ = default(global::System.Int32);
            var __ChannelId__ = default(global::System.Int32);
            var __SenderId__ = default(global::System.Nullable<short>);
            var __Message__ = default(global::System.String);
            var __Timestamp__ = default(global::System.DateTime);
            var __IsElevatedMessage__ = default(bool);
            var __IsAnonymous__ = default(bool);
            var __StaffName__ = default(global::System.String);

            // Example: a five-element array fills Id through Timestamp, and leaves
            // IsElevatedMessage and IsAnonymous false and StaffName null. Any element past index 7
            // is skipped.
            for (int i = 0; i < length; i++)
            {
                var key = i;
                switch (key)
                {
                    case 0:
                        __Id__ = reader.ReadInt32();
                        break;
                    case 1:
                        __ChannelId__ = reader.ReadInt32();
                        break;
                    case 2:
                        __SenderId__ = formatterResolver.GetFormatterWithVerify<global::System.Nullable<short>>().Deserialize(ref reader, options);
                        break;
                    case 3:
                        __Message__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    case 4:
                        __Timestamp__ = formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Deserialize(ref reader, options);
                        break;
                    case 5:
                        __IsElevatedMessage__ = reader.ReadBoolean();
                        break;
                    case 6:
                        __IsAnonymous__ = reader.ReadBoolean();
                        break;
                    case 7:
                        __StaffName__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            // Only the parameterless constructor is used, so the decoded values reach the object
            // solely through the assignments below.
            var ____result = new global::Dortanix.Shared.Commons.ClientObjects.ChatMessageModel();
            ____result.Id = __Id__;
            ____result.ChannelId = __ChannelId__;
            ____result.SenderId = __SenderId__;
            ____result.Message = __Message__;
            ____result.Timestamp = __Timestamp__;
            ____result.IsElevatedMessage = __IsElevatedMessage__;
            ____result.IsAnonymous = __IsAnonymous__;
            ____result.StaffName = __StaffName__;
            reader.Depth--;
            return ____result;
        }
    }
}
