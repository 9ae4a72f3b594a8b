/*
 * Serializes a MessageHeader as a seven-element positional array, or nil for null, and reads it
 * back. The layout is [Id, DateCreated, Type, Title, SenderName, Date, Read]. DateTime,
 * MessageType and string elements go through formatters from the options' resolver, while Id and
 * Read are written directly. Nothing on the wire names a member, so Serialize and Deserialize must
 * keep the same index for each one.
 */
using MessagePack;
using MessagePack.Formatters;
using Dortanix.Commons.Entities;
using Dortanix.Messages;
using System;
using System.Linq;

namespace MessagePack.Formatters.Dortanix.Messages
{
    public sealed class MessageHeaderFormatter : IMessagePackFormatter<global::Dortanix.Messages.MessageHeader>
    {
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Messages.MessageHeader value, MessagePackSerializerOptions options)
        {
            // C# picks the == operator from the static type, so this test uses the equality that
            // applies to AEntity<int>. That is reference equality unless that type defines its own
            // ==.
            if ((global::Dortanix.Commons.Entities.AEntity<int>)value == null)
            {
                writer.WriteNil();
                return;
            }

            IFormatterResolver formatterResolver = options.Resolver;
            // The header count of 7 must match the seven values written below; a mismatch would
            // shift every later element for the reader.
            writer.WriteArrayHeader(7);
            writer.Write(value.Id);
            formatterResolver.GetFormatterWithVerify<System.DateTime>().Serialize(ref writer, value.DateCreated, options);
            formatterResolver.GetFormatterWithVerify<global::Dortanix.MessageType>().Serialize(ref writer, value.Type, options);
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Title, options);
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.SenderName, options);
            formatterResolver.GetFormatterWithVerify<System.DateTime>().Serialize(ref writer, value.Date, options);
            writer.Write(value.Read);
        }

        public global::Dortanix.Messages.MessageHeader Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // Depth is raised here and lowered just before the return, so nested reads stay within
            // the configured limit.
            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            int arrayLength = reader.ReadArrayHeader();
            global::Dortanix.MessageType __type__ = default;
            string __title__ = default;
            string __senderName__ = default;
            System.DateTime __date__ = default;
            bool __read__ = default;
            int __id__ = default;
            System.DateTime __dateCreated__ = default;

            // Cases are matched by index, not by their order in the switch, so listing 0 and 1
            // last does not change the layout. Extra elements are skipped and absent ones stay
            // default; for example, a five-element array leaves Date at DateTime.MinValue and Read
            // false.
            for (int i = 0; i < arrayLength; i++)
            {
                switch (i)
                {
                    case 2:
                        __type__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.MessageType>().Deserialize(ref reader, options);
                        break;
                    case 3:
                        __title__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    case 4:
                        __senderName__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    case 5:
                        __date__ = formatterResolver.GetFormatterWithVerify<System.DateTime>().Deserialize(ref reader, options);
                        break;
                    case 6:
                        __read__ = reader.ReadBoolean();
                        break;
                    case 0:
                        __id__ = reader.ReadInt32();
                        break;
                    case 1:
                        __dateCreated__ = formatterResolver.GetFormatterWithVerify<System.DateTime>().Deserialize(ref reader, options);
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            // The object is built with the parameterless constructor and filled through setters,
            // so every member listed here needs an accessible setter.
            var ____result = new global::Dortanix.Messages.MessageHeader();
            ____result.Type = __type__;
            ____result.Title = __title__;
            ____result.SenderName = __senderName__;
            ____result.Date = __date__;
            ____result.Read = __read__;
            ____result.Id = __id__;
            ____result.DateCreated = __dateCreated__;
            reader.Depth--;
            return ____result;
        }
    }
}
