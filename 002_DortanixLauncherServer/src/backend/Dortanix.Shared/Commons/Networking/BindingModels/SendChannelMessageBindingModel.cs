using MessagePack;
using Dortanix;
using Dortanix.Shared.Commons.Networking.BindingModels;

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Networking.BindingModels
{
    /// <summary>
    /// This layout shares no fields with the move models: PlayerId at 0, ChannelId at 1, Message at
    /// 2.
    /// </summary>
    public sealed class SendChannelMessageBindingModelFormatter : IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.BindingModels.SendChannelMessageBindingModel>
    {
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.BindingModels.SendChannelMessageBindingModel value, MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;
            writer.WriteArrayHeader(3);
            // PlayerId is a short. MessagePack stores it in the smallest integer form, and
            // ReadInt16 rejects values outside the short range.
            writer.Write(value.PlayerId);
            writer.Write(value.ChannelId);
            // A null Message is written as nil and read back as null, so receivers must handle a
            // missing text.
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Message, options);
        }

        public global::Dortanix.Shared.Commons.Networking.BindingModels.SendChannelMessageBindingModel Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            var length = reader.ReadArrayHeader();
            var __PlayerId__ = default(short);
            var __ChannelId__ = default(int);
            var __Message__ = default(string);

            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        __PlayerId__ = reader.ReadInt16();
                        break;
                    case 1:
                        __ChannelId__ = reader.ReadInt32();
                        break;
                    case 2:
                        __Message__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.Shared.Commons.Networking.BindingModels.SendChannelMessageBindingModel();
            ____result.PlayerId = __PlayerId__;
            ____result.ChannelId = __ChannelId__;
            ____result.Message = __Message__;
            reader.Depth--;
            return ____result;
        }
    }
}
