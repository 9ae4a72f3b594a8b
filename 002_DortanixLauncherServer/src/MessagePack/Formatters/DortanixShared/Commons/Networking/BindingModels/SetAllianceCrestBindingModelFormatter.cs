using MessagePack;

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Networking.BindingModels
{
    using MessagePack;

    /// <summary>
    /// Two-element array: the alliance id as a plain integer at index 0, then the crest through its
    /// own formatter at index 1.
    /// </summary>
    public sealed class SetAllianceCrestBindingModelFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.BindingModels.SetAllianceCrestBindingModel>
    {

        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.BindingModels.SetAllianceCrestBindingModel value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;
            writer.WriteArrayHeader(2);
            // Integers are written in their smallest MessagePack form. An id of 5 takes one byte,
            // and 300 takes three: a uint16 marker plus two bytes.
            writer.Write(value.AllianceId);
            // GetFormatterWithVerify throws if the resolver has no formatter for AllianceCrest, so
            // that type must be known to the resolver in use.
            formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Entities.Alliances.AllianceCrest>().Serialize(ref writer, value.AllianceCrest, options);

        }


        public global::Dortanix.Shared.Commons.Networking.BindingModels.SetAllianceCrestBindingModel Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            var length = reader.ReadArrayHeader();
            var __AllianceId__ = default(int);
            var __AllianceCrest__ = default(global::Dortanix.Shared.Commons.Entities.Alliances.AllianceCrest);

            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        // ReadInt32 accepts any integer encoding but throws if the stored value
                        // does not fit in an int.
                        __AllianceId__ = reader.ReadInt32();
                        break;
                    case 1:
                        __AllianceCrest__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Entities.Alliances.AllianceCrest>().Deserialize(ref reader, options);
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.Shared.Commons.Networking.BindingModels.SetAllianceCrestBindingModel();
            ____result.AllianceId = __AllianceId__;
            ____result.AllianceCrest = __AllianceCrest__;
            reader.Depth--;
            return ____result;
        }
    }
}
