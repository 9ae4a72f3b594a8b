using MessagePack;
using Dortanix;
using Dortanix.Shared.Commons.Networking.BindingModels;
using System;

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Networking.BindingModels
{
    /// <summary>
    /// Writes SendRaidBindingModel as a positional array of TargetLocation, FleetIds and
    /// TimeOfArrival at indexes 0, 1 and 2.
    /// </summary>
    public sealed class SendRaidBindingModelFormatter : IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.BindingModels.SendRaidBindingModel>
    {
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.BindingModels.SendRaidBindingModel value, MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;
            writer.WriteArrayHeader(3);
            formatterResolver.GetFormatterWithVerify<global::Dortanix.HexIndex>().Serialize(ref writer, value.TargetLocation, options);
            formatterResolver.GetFormatterWithVerify<int[]>().Serialize(ref writer, value.FleetIds, options);
            formatterResolver.GetFormatterWithVerify<System.Nullable<global::System.DateTime>>().Serialize(ref writer, value.TimeOfArrival, options);
        }

        public global::Dortanix.Shared.Commons.Networking.BindingModels.SendRaidBindingModel Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // DepthStep throws once reader.Depth exceeds the maximum in options.Security, which
            // bounds how deeply a received message can nest.
            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            var length = reader.ReadArrayHeader();
            var __TargetLocation__ = default(global::Dortanix.HexIndex);
            var __FleetIds__ = default(int[]);
            var __TimeOfArrival__ = default(global::System.Nullable<global::System.DateTime>);

            // If length is 0, no field is read and the model comes back with every property at its
            // default.
            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        __TargetLocation__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.HexIndex>().Deserialize(ref reader, options);
                        break;
                    case 1:
                        __FleetIds__ = formatterResolver.GetFormatterWithVerify<int[]>().Deserialize(ref reader, options);
                        break;
                    case 2:
                        __TimeOfArrival__ = formatterResolver.GetFormatterWithVerify<System.Nullable<global::System.DateTime>>().Deserialize(ref reader, options);
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.Shared.Commons.Networking.BindingModels.SendRaidBindingModel();
            ____result.TargetLocation = __TargetLocation__;
            ____result.FleetIds = __FleetIds__;
            ____result.TimeOfArrival = __TimeOfArrival__;
            reader.Depth--;
            return ____result;
        }
    }
}
