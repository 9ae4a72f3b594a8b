using System;
using MessagePack;

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Networking.BindingModels
{
    using System;
    using MessagePack;

    /// <summary>
    /// Three-element positional array: target location, fleet ids, arrival time, in that order.
    /// </summary>
    public sealed class SendScanBindingModelFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.BindingModels.SendScanBindingModel>
    {

        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.BindingModels.SendScanBindingModel value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;
            // Index order here must match the cases in Deserialize; the header count must equal
            // the three values that follow.
            writer.WriteArrayHeader(3);
            formatterResolver.GetFormatterWithVerify<global::Dortanix.HexIndex>().Serialize(ref writer, value.TargetLocation, options);
            formatterResolver.GetFormatterWithVerify<int[]>().Serialize(ref writer, value.FleetIds, options);
            formatterResolver.GetFormatterWithVerify<global::System.DateTime?>().Serialize(ref writer, value.TimeOfArrival, options);

        }


        public global::Dortanix.Shared.Commons.Networking.BindingModels.SendScanBindingModel Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // Raises the nesting depth and throws if it goes past the configured limit, which
            // bounds how deep a nested payload can recurse.
            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            var length = reader.ReadArrayHeader();
            var __TargetLocation__ = default(global::Dortanix.HexIndex);
            var __FleetIds__ = default(int[]);
            var __TimeOfArrival__ = default(global::System.DateTime?);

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
                        __TimeOfArrival__ = formatterResolver.GetFormatterWithVerify<global::System.DateTime?>().Deserialize(ref reader, options);
                        break;
                    default:
                        // Skip consumes one whole element, including any nested array or map, so
                        // the reader stays aligned for the next index.
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.Shared.Commons.Networking.BindingModels.SendScanBindingModel();
            ____result.TargetLocation = __TargetLocation__;
            ____result.FleetIds = __FleetIds__;
            ____result.TimeOfArrival = __TimeOfArrival__;
            // Must run on every successful return so that later values in an enclosing object are
            // checked against the right depth.
            reader.Depth--;
            return ____result;
        }
    }
}
