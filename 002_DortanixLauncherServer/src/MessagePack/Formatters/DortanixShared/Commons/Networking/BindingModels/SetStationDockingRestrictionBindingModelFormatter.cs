using MessagePack;

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Networking.BindingModels
{
    using MessagePack;

    /// <summary>
    /// Two-element array: station id at index 0, docking restriction at index 1.
    /// </summary>
    public sealed class SetStationDockingRestrictionBindingModelFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.BindingModels.SetStationDockingRestrictionBindingModel>
    {

        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.BindingModels.SetStationDockingRestrictionBindingModel value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;
            writer.WriteArrayHeader(2);
            writer.Write(value.StationId);
            // The enum is encoded by the resolver's formatter for RestrictionType, so its wire
            // form depends on that formatter and not on this class.
            formatterResolver.GetFormatterWithVerify<global::Dortanix.Players.RestrictionType>().Serialize(ref writer, value.DockingRestriction, options);

        }


        public global::Dortanix.Shared.Commons.Networking.BindingModels.SetStationDockingRestrictionBindingModel Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            var length = reader.ReadArrayHeader();
            // If the array ends early, StationId stays 0 and DockingRestriction stays at the
            // enum's default value.
            var __StationId__ = default(int);
            var __DockingRestriction__ = default(global::Dortanix.Players.RestrictionType);

            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        __StationId__ = reader.ReadInt32();
                        break;
                    case 1:
                        // Throws if the resolver has no formatter for RestrictionType; the index
                        // must stay 1 to match the write order.
                        __DockingRestriction__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.Players.RestrictionType>().Deserialize(ref reader, options);
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.Shared.Commons.Networking.BindingModels.SetStationDockingRestrictionBindingModel();
            ____result.StationId = __StationId__;
            ____result.DockingRestriction = __DockingRestriction__;
            reader.Depth--;
            return ____result;
        }
    }
}
