/*
 * Converts a StationResourceStream to and from a six-element MessagePack array. The array holds
 * its id, creation time, owner empire id, origin station id, receiver station id and the streamed
 * resources. The four int fields are written with the writer's compact integer encoding, while the
 * DateTime and the DynamicResource go through formatters from the options' resolver. Deserialize
 * maps each array position to one field, keeps defaults for positions the array lacks and skips
 * extra ones. It then builds the result with a parameterless constructor.
 */
using System;
using MessagePack;
using Dortanix;
using Dortanix.Commons.Entities;
using Dortanix.Shared.Commons.Entities.StationResources;

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Entities.StationResources
{
    public sealed class StationResourceStreamFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.Entities.StationResources.StationResourceStream>
    {
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Commons.Entities.StationResources.StationResourceStream value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            global::MessagePack.IFormatterResolver formatterResolver = options.Resolver;
            writer.WriteArrayHeader(6);
            // Id and DateCreated take indexes 0 and 1, ahead of the stream-specific fields.
            writer.Write(value.Id);
            formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Serialize(ref writer, value.DateCreated, options);
            writer.Write(value.OwnerEmpireId);
            writer.Write(value.OriginStationId);
            writer.Write(value.ReceiverStationId);
            // StreamingResources is written last, at index 5.
            formatterResolver.GetFormatterWithVerify<global::Dortanix.DynamicResource>().Serialize(ref writer, value.StreamingResources, options);
        }

        public global::Dortanix.Shared.Commons.Entities.StationResources.StationResourceStream Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // Counts this object toward the reader's nesting limit; reader.Depth-- before the
            // return undoes it.
            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            var length = reader.ReadArrayHeader();
            var OwnerEmpireId = default(int);
            var OriginStationId = default(int);
            var ReceiverStationId = default(int);
            // StreamingResources keeps default(DynamicResource) unless index 5 is present, so a
            // five-element array leaves it at that default.
            var StreamingResources = default(global::Dortanix.DynamicResource);
            var __Id__ = default(int);
            var __DateCreated__ = default(global::System.DateTime);

            // Example: a four-element array fills Id, DateCreated, OwnerEmpireId and
            // OriginStationId, and ReceiverStationId stays 0.
            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 2:
                        OwnerEmpireId = reader.ReadInt32();
                        break;
                    case 3:
                        OriginStationId = reader.ReadInt32();
                        break;
                    case 4:
                        ReceiverStationId = reader.ReadInt32();
                        break;
                    case 5:
                        StreamingResources = formatterResolver.GetFormatterWithVerify<global::Dortanix.DynamicResource>().Deserialize(ref reader, options);
                        break;
                    case 0:
                        __Id__ = reader.ReadInt32();
                        break;
                    case 1:
                        __DateCreated__ = formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Deserialize(ref reader, options);
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.Shared.Commons.Entities.StationResources.StationResourceStream();
            ____result.OwnerEmpireId = OwnerEmpireId;
            ____result.OriginStationId = OriginStationId;
            ____result.ReceiverStationId = ReceiverStationId;
            ____result.StreamingResources = StreamingResources;
            // Id and DateCreated are set after the other fields. With an empty array they stay 0
            // and default(DateTime).
            ____result.Id = __Id__;
            ____result.DateCreated = __DateCreated__;

            reader.Depth--;
            return ____result;
        }
    }
}
