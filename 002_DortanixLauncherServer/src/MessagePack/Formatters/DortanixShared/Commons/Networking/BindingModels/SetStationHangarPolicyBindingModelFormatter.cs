using MessagePack;

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Networking.BindingModels
{
    using MessagePack;

    /// <summary>
    /// Two-element array: station id at index 0 and the OpenHangarToAllies flag at index 1.
    /// </summary>
    public sealed class SetStationHangarPolicyBindingModelFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.BindingModels.SetStationHangarPolicyBindingModel>
    {

        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.BindingModels.SetStationHangarPolicyBindingModel value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;
            writer.WriteArrayHeader(2);
            writer.Write(value.StationId);
            // A bool is written as a single true or false marker byte.
            writer.Write(value.OpenHangarToAllies);

        }


        public global::Dortanix.Shared.Commons.Networking.BindingModels.SetStationHangarPolicyBindingModel Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            var length = reader.ReadArrayHeader();
            var __StationId__ = default(int);
            var __OpenHangarToAllies__ = default(bool);

            // A one-element array leaves OpenHangarToAllies false; elements past index 1 are
            // skipped.
            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        __StationId__ = reader.ReadInt32();
                        break;
                    case 1:
                        // ReadBoolean throws if the element is anything but a boolean, including
                        // the integers 0 or 1.
                        __OpenHangarToAllies__ = reader.ReadBoolean();
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.Shared.Commons.Networking.BindingModels.SetStationHangarPolicyBindingModel();
            ____result.StationId = __StationId__;
            ____result.OpenHangarToAllies = __OpenHangarToAllies__;
            reader.Depth--;
            return ____result;
        }
    }
}
