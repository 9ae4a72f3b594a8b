using MessagePack;
using Dortanix;
using Dortanix.Shared.Commons.Networking.BindingModels;

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Networking.BindingModels
{
    /// <summary>
    /// Two positional fields: RecipientPlayerId at 0, Message at 1.
    /// </summary>
    public sealed class SendPrivateMessageBindingModelFormatter : IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.BindingModels.SendPrivateMessageBindingModel>
    {
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.BindingModels.SendPrivateMessageBindingModel value, MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;
            writer.WriteArrayHeader(2);
            // RecipientPlayerId is a short. A value written wider than the short range by another
            // writer makes ReadInt16 throw an OverflowException.
            writer.Write(value.RecipientPlayerId);
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Message, options);
        }

        public global::Dortanix.Shared.Commons.Networking.BindingModels.SendPrivateMessageBindingModel Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            var length = reader.ReadArrayHeader();
            var __RecipientPlayerId__ = default(short);
            var __Message__ = default(string);

            // A one-element array leaves Message null.
            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        __RecipientPlayerId__ = reader.ReadInt16();
                        break;
                    case 1:
                        // The string formatter returns null for a nil token, so Message can be
                        // null even when the array has both elements.
                        __Message__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.Shared.Commons.Networking.BindingModels.SendPrivateMessageBindingModel();
            ____result.RecipientPlayerId = __RecipientPlayerId__;
            ____result.Message = __Message__;
            reader.Depth--;
            return ____result;
        }
    }
}
