using MessagePack;

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Networking.BindingModels
{
    using MessagePack;

    /// <summary>
    /// Single-element array carrying only the new leader's empire id; no alliance id is part of
    /// this payload.
    /// </summary>
    public sealed class SetAllianceLeaderBindingModelFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.BindingModels.SetAllianceLeaderBindingModel>
    {

        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.BindingModels.SetAllianceLeaderBindingModel value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;
            // The value is still wrapped in an array, not written as a bare integer. The reader
            // expects that header, and any element past index 0 is skipped.
            writer.WriteArrayHeader(1);
            writer.Write(value.NewLeaderEmpireId);

        }


        public global::Dortanix.Shared.Commons.Networking.BindingModels.SetAllianceLeaderBindingModel Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            var length = reader.ReadArrayHeader();
            var __NewLeaderEmpireId__ = default(int);

            // An empty array leaves NewLeaderEmpireId at 0 without raising an error.
            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        __NewLeaderEmpireId__ = reader.ReadInt32();
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.Shared.Commons.Networking.BindingModels.SetAllianceLeaderBindingModel();
            ____result.NewLeaderEmpireId = __NewLeaderEmpireId__;
            reader.Depth--;
            return ____result;
        }
    }
}
