using MessagePack;

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Networking.BindingModels
{
    using MessagePack;

    /// <summary>
    /// Two-element array: alliance id at index 0, message of the day at index 1.
    /// </summary>
    public sealed class SetAllianceMotdBindingModelFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.BindingModels.SetAllianceMotdBindingModel>
    {

        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.BindingModels.SetAllianceMotdBindingModel value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;
            writer.WriteArrayHeader(2);
            writer.Write(value.AllianceId);
            // A null message is written as nil and reads back as null.
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.MessageOfTheDay, options);

        }


        public global::Dortanix.Shared.Commons.Networking.BindingModels.SetAllianceMotdBindingModel Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // Raises the nesting depth and throws when the configured maximum is passed; balanced
            // by the decrement before returning.
            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            var length = reader.ReadArrayHeader();
            var __AllianceId__ = default(int);
            var __MessageOfTheDay__ = default(string);

            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        __AllianceId__ = reader.ReadInt32();
                        break;
                    case 1:
                        __MessageOfTheDay__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    default:
                        // Elements past index 1 are consumed whole and discarded, so a longer
                        // array still reads.
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.Shared.Commons.Networking.BindingModels.SetAllianceMotdBindingModel();
            ____result.AllianceId = __AllianceId__;
            ____result.MessageOfTheDay = __MessageOfTheDay__;
            reader.Depth--;
            return ____result;
        }
    }
}
