using MessagePack;
using Dortanix;
using Dortanix.Shared.Commons.Networking.BindingModels;

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Networking.BindingModels
{
    /// <summary>
    /// The smallest layout here: a one-element array holding FleetId rather than a bare int.
    /// Because it is still an array, further fields could go at index 1 onward without moving index
    /// 0.
    /// </summary>
    public sealed class SendHomeBindingModelFormatter : IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.BindingModels.SendHomeBindingModel>
    {
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.BindingModels.SendHomeBindingModel value, MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;
            writer.WriteArrayHeader(1);
            writer.Write(value.FleetId);
        }

        public global::Dortanix.Shared.Commons.Networking.BindingModels.SendHomeBindingModel Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            var length = reader.ReadArrayHeader();
            var __FleetId__ = default(int);

            // An empty array leaves FleetId at 0, and any elements after the first are skipped.
            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        __FleetId__ = reader.ReadInt32();
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.Shared.Commons.Networking.BindingModels.SendHomeBindingModel();
            ____result.FleetId = __FleetId__;
            reader.Depth--;
            return ____result;
        }
    }
}
