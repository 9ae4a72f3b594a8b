/*
 * Holds two formatters: one for the ChatChannelType enum, written as a single byte, and one for
 * ChatChannelModel, written as an eleven-element positional array. The model formatter requests
 * the channel type's formatter from the resolver, so a resolver that maps that enum to
 * ChatChannelTypeFormatter puts the byte inside the array. Message entries go through the
 * resolver's List<ChatMessageModel> formatter, which uses whatever formatter the resolver holds
 * for ChatMessageModel. Nullable fields use the resolver's Nullable formatters.
 */
using System;
using MessagePack;
using Dortanix.Shared.Commons.ClientObjects;

#nullable disable

namespace MessagePack.Formatters.Dortanix.Shared.Commons.ClientObjects
{
    /// <summary>
    /// The enum is cast to byte for writing and the read byte is cast back. Values round-trip only
    /// within 0 to 255.
    /// </summary>
    public sealed class ChatChannelTypeFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.ClientObjects.ChatChannelType>
    {

        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Commons.ClientObjects.ChatChannelType value, global::MessagePack.MessagePackSerializerOptions options)
        {
            writer.Write((Byte)value);
        }

        public global::Dortanix.Shared.Commons.ClientObjects.ChatChannelType Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            return (global::Dortanix.Shared.Commons.ClientObjects.ChatChannelType)reader.ReadByte();
        }
    }

    /// <summary>
    /// Positions used: 0 Id, 1 ChannelType, 2 Title, 3 PlayerIdLastSent, 4 PlayerIdOfInterest, 5
    /// LastMessage, 6 LastTimestamp, 7 ReferenceId, 8 IsPublic, 9 ParticipantIds, 10 Messages.
    /// Serialize and Deserialize must keep this order identical.
    /// </summary>
    public sealed class ChatChannelModelFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.ClientObjects.ChatChannelModel>
    {

        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Commons.ClientObjects.ChatChannelModel value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            IFormatterResolver formatterResolver = options.Resolver;
            // The header value 11 must equal the number of writes below. Otherwise a reader
            // consumes the wrong number of elements and misreads whatever follows in the stream.
            writer.WriteArrayHeader(11);
            writer.Write(value.Id);
            formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.ClientObjects.ChatChannelType>().Serialize(ref writer, value.ChannelType, options);
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Title, options);
            // Both player ids are nullable shorts. The resolver's Nullable<short> formatter writes
            // nil when there is no value, and reads nil back as null.
            formatterResolver.GetFormatterWithVerify<global::System.Nullable<short>>().Serialize(ref writer, value.PlayerIdLastSent, options);
            formatterResolver.GetFormatterWithVerify<global::System.Nullable<short>>().Serialize(ref writer, value.PlayerIdOfInterest, options);
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.LastMessage, options);
            formatterResolver.GetFormatterWithVerify<global::System.Nullable<global::System.DateTime>>().Serialize(ref writer, value.LastTimestamp, options);
            formatterResolver.GetFormatterWithVerify<global::System.Nullable<int>>().Serialize(ref writer, value.ReferenceId, options);
            writer.Write(value.IsPublic);
            formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<short>>().Serialize(ref writer, value.ParticipantIds, options);
            // Each ChatMessageModel in the list is written as its own nested value, so a channel
            // carrying messages adds nesting levels to the payload.
            formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::Dortanix.Shared.Commons.ClientObjects.ChatMessageModel>>().Serialize(ref writer, value.Messages, options);
        }

        public global::Dortanix.Shared.Commons.ClientObjects.ChatChannelModel? Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // DepthStep counts this object against the nesting limit. The matching Depth-- runs
            // only after every nested list and message has been read.
            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            var length = reader.ReadArrayHeader();
            var __Id__ = default(global::System.Int32);
            var __ChannelType__ = default(global::Dortanix.Shared.Commons.ClientObjects.ChatChannelType);
            var __Title__ = default(global::System.String);
            var __PlayerIdLastSent__ = default(global::System.Nullable<short>);
            var __PlayerIdOfInterest__ = default(global::System.Nullable<short>);
            var __LastMessage__ = default(global::System.String);
            var __LastTimestamp__ = default(global::System.Nullable<global::System.DateTime>);
            var __ReferenceId__ = default(global::System.Nullable<int>);
            var __IsPublic__ = default(bool);
            var __ParticipantIds__ = default(global::System.Collections.Generic.List<short>);
            var __Messages__ = default(global::System.Collections.Generic.List<global::Dortanix.Shared.Commons.ClientObjects.ChatMessageModel>);

            // A shorter array from an older writer leaves the trailing fields at their defaults.
            // For example, length 9 leaves ParticipantIds and Messages null, and indexes past 10
            // are skipped.
            for (int i = 0; i < length; i++)
            {
                var key = i;
                switch (key)
                {
                    case 0:
                        __Id__ = reader.ReadInt32();
                        break;
                    case 1:
                        __ChannelType__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.ClientObjects.ChatChannelType>().Deserialize(ref reader, options);
                        break;
                    case 2:
                        __Title__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    case 3:
                        __PlayerIdLastSent__ = formatterResolver.GetFormatterWithVerify<global::System.Nullable<short>>().Deserialize(ref reader, options);
                        break;
                    case 4:
                        __PlayerIdOfInterest__ = formatterResolver.GetFormatterWithVerify<global::System.Nullable<short>>().Deserialize(ref reader, options);
                        break;
                    case 5:
                        __LastMessage__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    case 6:
                        __LastTimestamp__ = formatterResolver.GetFormatterWithVerify<global::System.Nullable<global::System.DateTime>>().Deserialize(ref reader, options);
                        break;
                    case 7:
                        __ReferenceId__ = formatterResolver.GetFormatterWithVerify<global::System.Nullable<int>>().Deserialize(ref reader, options);
                        break;
                    case 8:
                        __IsPublic__ = reader.ReadBoolean();
                        break;
                    case 9:
                        __ParticipantIds__ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<short>>().Deserialize(ref reader, options);
                        break;
                    case 10:
                        __Messages__ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::Dortanix.Shared.Commons.ClientObjects.ChatMessageModel>>().Deserialize(ref reader, options);
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            // The object is built with its parameterless constructor, and every field is then
            // assigned. Any value the constructor sets is replaced, including by null for lists
            // that were absent from the payload.
            var ____result = new global::Dortanix.Shared.Commons.ClientObjects.ChatChannelModel();
            ____result.Id = __Id__;
            ____result.ChannelType = __ChannelType__;
            ____result.Title = __Title__;
            ____result.PlayerIdLastSent = __PlayerIdLastSent__;
            ____result.PlayerIdOfInterest = __PlayerIdOfInterest__;
            ____result.LastMessage = __LastMessage__;
            ____result.LastTimestamp = __LastTimestamp__;
            ____result.ReferenceId = __ReferenceId__;
            ____result.IsPublic = __IsPublic__;
            ____result.ParticipantIds = __ParticipantIds__;
            ____result.Messages = __Messages__;
            reader.Depth--;
            return ____result;
        }
    }
}
