/*
 * Converts a RemoveMapPinBindingModel to and from a one-element MessagePack array that holds only
 * the pin id as an int. A null model is written as nil and read back as null.
 */
using MessagePack;
using Dortanix.Shared.ApiClientServer;
using Dortanix.Shared.Commons.Entities.MapPins;

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Networking.BindingModels.MapPins
{
    public sealed class RemoveMapPinBindingModelFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.BindingModels.MapPins.RemoveMapPinBindingModel>
    {
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.BindingModels.MapPins.RemoveMapPinBindingModel value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            global::MessagePack.IFormatterResolver formatterResolver = options.Resolver;
            // Even with a single field, the value is wrapped in an array, which is the shape
            // Deserialize expects.
            writer.WriteArrayHeader(1);
            writer.Write(value.MapPinId);
        }

        public global::Dortanix.Shared.Commons.Networking.BindingModels.MapPins.RemoveMapPinBindingModel Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            var length = reader.ReadArrayHeader();
            // An empty array leaves MapPinId at 0.
            var MapPinId = default(int);

            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        // ReadInt32 throws if the stored integer does not fit in an int.
                        MapPinId = reader.ReadInt32();
                        break;
                    // Elements after index 0 are skipped, so a longer array still reads.
                    default:
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.Shared.Commons.Networking.BindingModels.MapPins.RemoveMapPinBindingModel();
            ____result.MapPinId = MapPinId;

            reader.Depth--;
            return ____result;
        }
    }
}
