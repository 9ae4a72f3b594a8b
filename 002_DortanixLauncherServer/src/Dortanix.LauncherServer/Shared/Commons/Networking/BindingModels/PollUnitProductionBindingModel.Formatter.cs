/*
 * Converts PollUnitProductionBindingModel to and from a one-element MessagePack array holding
 * StationId, so the two sides agree by position rather than by key. A null model is written as nil
 * and read back as null. On read, a longer array has its extra elements skipped, and an empty
 * array leaves StationId at 0.
 */
using MessagePack;
using MessagePack.Formatters;
using Dortanix.Shared.Commons.Networking.BindingModels;
using System.Buffers;

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Networking.BindingModels
{
    public sealed class PollUnitProductionBindingModelFormatter : IMessagePackFormatter<PollUnitProductionBindingModel>
    {
        public void Serialize(ref MessagePackWriter writer, PollUnitProductionBindingModel value, MessagePackSerializerOptions options)
        {
            if (value == null) {
                writer.WriteNil();
                return;
            }
            
            IFormatterResolver formatterResolver = options.Resolver;
            // The header count must match the writes that follow. A new field needs this count
            // raised and its write appended at the end, so that readers still find StationId at
            // index 0.
            writer.WriteArrayHeader(1);
            writer.Write(value.StationId);
        }

        public PollUnitProductionBindingModel Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
                return null;

            // DepthStep counts this object against the options' maximum nesting depth. The
            // matching Depth-- before returning keeps that count balanced for the objects read
            // after this one.
            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            int length = reader.ReadArrayHeader();
            int stationId = default(int);

            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        stationId = reader.ReadInt32();
                        break;
                    default:
                        reader.Skip();
                        continue;
                }

                continue;
            }

            var returnValue = new PollUnitProductionBindingModel();
            returnValue.StationId = stationId;
            reader.Depth--;
            return returnValue;
        }
    }
}
