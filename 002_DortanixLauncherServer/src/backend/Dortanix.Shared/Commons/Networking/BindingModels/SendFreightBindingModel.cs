using MessagePack;
using Dortanix;
using Dortanix.Shared.Commons.Entities.Movers;
using Dortanix.Shared.Commons.Networking.BindingModels;
using System;

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Networking.BindingModels
{
    /// <summary>
    /// Six positional fields: the shared move fields at 0 to 2, then Origin, ResourcesToTransfer
    /// and UnitsToTransfer at 3 to 5.
    /// </summary>
    public sealed class SendFreightBindingModelFormatter : IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.BindingModels.SendFreightBindingModel>
    {
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.BindingModels.SendFreightBindingModel value, MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;
            writer.WriteArrayHeader(6);
            formatterResolver.GetFormatterWithVerify<global::Dortanix.HexIndex>().Serialize(ref writer, value.TargetLocation, options);
            formatterResolver.GetFormatterWithVerify<int[]>().Serialize(ref writer, value.FleetIds, options);
            formatterResolver.GetFormatterWithVerify<System.Nullable<global::System.DateTime>>().Serialize(ref writer, value.TimeOfArrival, options);
            // Origin and TargetLocation are both HexIndex. Swapping their indexes on one side only
            // would still decode without error, but the two locations would be exchanged.
            formatterResolver.GetFormatterWithVerify<global::Dortanix.HexIndex>().Serialize(ref writer, value.Origin, options);
            // DynamicResource and the FreightUnit array go through the resolver. The resolver in
            // the options must supply formatters for them, or GetFormatterWithVerify throws.
            formatterResolver.GetFormatterWithVerify<global::Dortanix.DynamicResource>().Serialize(ref writer, value.ResourcesToTransfer, options);
            formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Entities.Movers.FreightUnit[]>().Serialize(ref writer, value.UnitsToTransfer, options);
        }

        public global::Dortanix.Shared.Commons.Networking.BindingModels.SendFreightBindingModel Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // Counts this model as one level toward the depth limit in the options before any of
            // its fields are read.
            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            var length = reader.ReadArrayHeader();
            // Locals start at their defaults. Any of the six fields missing from a short array
            // comes back as default, with Origin and TargetLocation both at the default HexIndex.
            var __Origin__ = default(global::Dortanix.HexIndex);
            var __ResourcesToTransfer__ = default(global::Dortanix.DynamicResource);
            var __UnitsToTransfer__ = default(global::Dortanix.Shared.Commons.Entities.Movers.FreightUnit[]);
            var __TargetLocation__ = default(global::Dortanix.HexIndex);
            var __FleetIds__ = default(int[]);
            var __TimeOfArrival__ = default(global::System.Nullable<global::System.DateTime>);

            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 3:
                        __Origin__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.HexIndex>().Deserialize(ref reader, options);
                        break;
                    case 4:
                        __ResourcesToTransfer__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.DynamicResource>().Deserialize(ref reader, options);
                        break;
                    case 5:
                        __UnitsToTransfer__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Entities.Movers.FreightUnit[]>().Deserialize(ref reader, options);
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

            var ____result = new global::Dortanix.Shared.Commons.Networking.BindingModels.SendFreightBindingModel();
            ____result.Origin = __Origin__;
            ____result.ResourcesToTransfer = __ResourcesToTransfer__;
            ____result.UnitsToTransfer = __UnitsToTransfer__;
            ____result.TargetLocation = __TargetLocation__;
            ____result.FleetIds = __FleetIds__;
            ____result.TimeOfArrival = __TimeOfArrival__;
            reader.Depth--;
            return ____result;
        }
    }
}
