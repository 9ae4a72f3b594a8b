/*
 * Encodes ProduceUnitBindingModel as a four-element MessagePack array in the fixed order origin
 * station, unit type, amount, rally-point station, and decodes it back by index. The unit type
 * goes through whichever formatter the options' resolver supplies, while the three ints are
 * written directly. Deserialize relies on the order Serialize uses: swapping two int writes would
 * silently swap those values on read.
 */
using MessagePack;
using MessagePack.Formatters;
using Dortanix;
using Dortanix.Shared.Commons.Networking.BindingModels;
using System.Buffers;

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Networking.BindingModels
{
    public sealed class ProduceUnitBindingModelFormatter : IMessagePackFormatter<ProduceUnitBindingModel>
    {
        public void Serialize(ref MessagePackWriter writer, ProduceUnitBindingModel value, MessagePackSerializerOptions options)
        {
            if (value == null) {
                writer.WriteNil();
                return;
            }
            
            IFormatterResolver formatterResolver = options.Resolver;
            writer.WriteArrayHeader(4);
            writer.Write(value.OriginStationId);
            // GetFormatterWithVerify throws when the resolver has no formatter for UnitType, so
            // the resolver in options must cover that type on both the writing and the reading
            // side.
            formatterResolver.GetFormatterWithVerify<global::Dortanix.UnitType>().Serialize(ref writer, value.UnitType, options);
            writer.Write(value.Amount);
            writer.Write(value.RallyPointStationId);
        }

        public ProduceUnitBindingModel Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
                return null;

            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            int length = reader.ReadArrayHeader();
            int originStationId = default(int);
            global::Dortanix.UnitType unitType = default(global::Dortanix.UnitType);
            int amount = default(int);
            int rallyPointStationId = default(int);

            // Worked case: the array [3, t, 10, 8] yields origin 3, amount 10 and rally point 8. A
            // two-element array leaves Amount and RallyPointStationId at 0, and a fifth element is
            // skipped.
            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        originStationId = reader.ReadInt32();
                        break;
                    case 1:
                        unitType = formatterResolver.GetFormatterWithVerify<global::Dortanix.UnitType>().Deserialize(ref reader, options);
                        break;
                    case 2:
                        amount = reader.ReadInt32();
                        break;
                    case 3:
                        rallyPointStationId = reader.ReadInt32();
                        break;
                    default:
                        reader.Skip();
                        continue;
                }

                continue;
            }

            var returnValue = new ProduceUnitBindingModel();
            returnValue.OriginStationId = originStationId;
            returnValue.UnitType = unitType;
            returnValue.Amount = amount;
            returnValue.RallyPointStationId = rallyPointStationId;
            // Restores the depth raised by DepthStep. Without it, each decoded model would keep
            // counting toward the nesting limit for everything read after it.
            reader.Depth--;
            return returnValue;
        }
    }
}
