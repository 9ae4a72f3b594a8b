using MessagePack;

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Networking.BindingModels
{
    using MessagePack;

    /// <summary>
    /// Index 0 is the alliance id and index 1 the description text; the order must match the cases
    /// in Deserialize.
    /// </summary>
    public sealed class SetAllianceDescriptionBindingModelFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.BindingModels.SetAllianceDescriptionBindingModel>
    {

        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.BindingModels.SetAllianceDescriptionBindingModel value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;
            writer.WriteArrayHeader(2);
            writer.Write(value.AllianceId);
            // A null Description is written as nil and reads back as null.
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Description, options);

        }


        public global::Dortanix.Shared.Commons.Networking.BindingModels.SetAllianceDescriptionBindingModel Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // Adds one level to the reader's nesting depth and throws past the configured limit;
            // the decrement near the end restores it.
            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            var length = reader.ReadArrayHeader();
            var __AllianceId__ = default(int);
            var __Description__ = default(string);

            // A one-element array leaves Description null, and an empty array leaves both fields
            // at their defaults.
            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        __AllianceId__ = reader.ReadInt32();
                        break;
                    case 1:
                        __Description__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.Shared.Commons.Networking.BindingModels.SetAllianceDescriptionBindingModel();
            ____result.AllianceId = __AllianceId__;
            ____result.Description = __Description__;
            reader.Depth--;
            return ____result;
        }
    }
}
