using MessagePack;
using Dortanix;
using Dortanix.Entities.Outposts;
using Dortanix.Shared.Commons.Networking.BindingModels;
using System;

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Networking.BindingModels
{
    /// <summary>
    /// Encodes SendBuildOutpostBindingModel as a positional array of the three shared move fields,
    /// then OutpostType at index 3 and OutpostSlotId at index 4.
    /// </summary>
    public sealed class SendBuildOutpostBindingModelFormatter : IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.BindingModels.SendBuildOutpostBindingModel>
    {
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.BindingModels.SendBuildOutpostBindingModel value, MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;
            writer.WriteArrayHeader(5);
            formatterResolver.GetFormatterWithVerify<global::Dortanix.HexIndex>().Serialize(ref writer, value.TargetLocation, options);
            formatterResolver.GetFormatterWithVerify<int[]>().Serialize(ref writer, value.FleetIds, options);
            formatterResolver.GetFormatterWithVerify<System.Nullable<global::System.DateTime>>().Serialize(ref writer, value.TimeOfArrival, options);
            formatterResolver.GetFormatterWithVerify<global::Dortanix.Entities.Outposts.OutpostType>().Serialize(ref writer, value.OutpostType, options);
            // OutpostSlotId is a plain int, so it is written directly rather than through the
            // resolver. ReadInt32 throws if that element is not an integer that fits in an int.
            writer.Write(value.OutpostSlotId);
        }

        public global::Dortanix.Shared.Commons.Networking.BindingModels.SendBuildOutpostBindingModel Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            var length = reader.ReadArrayHeader();
            var __OutpostType__ = default(global::Dortanix.Entities.Outposts.OutpostType);
            // A message of three or four elements leaves OutpostSlotId at 0, so a received 0 may
            // mean either slot 0 or an absent field.
            var __OutpostSlotId__ = default(int);
            var __TargetLocation__ = default(global::Dortanix.HexIndex);
            var __FleetIds__ = default(int[]);
            var __TimeOfArrival__ = default(global::System.Nullable<global::System.DateTime>);

            // For example, a seven-element array fills indexes 0 to 4 and skips the last two. A
            // two-element array fills only TargetLocation and FleetIds.
            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 3:
                        __OutpostType__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.Entities.Outposts.OutpostType>().Deserialize(ref reader, options);
                        break;
                    case 4:
                        __OutpostSlotId__ = reader.ReadInt32();
                        break;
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

            var ____result = new global::Dortanix.Shared.Commons.Networking.BindingModels.SendBuildOutpostBindingModel();
            ____result.OutpostType = __OutpostType__;
            ____result.OutpostSlotId = __OutpostSlotId__;
            ____result.TargetLocation = __TargetLocation__;
            ____result.FleetIds = __FleetIds__;
            ____result.TimeOfArrival = __TimeOfArrival__;
            reader.Depth--;
            return ____result;
        }
    }
}
