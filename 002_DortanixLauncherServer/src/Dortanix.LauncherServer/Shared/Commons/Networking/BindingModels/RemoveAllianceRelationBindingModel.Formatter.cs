/*
 * Carries RemoveAllianceRelationBindingModel over MessagePack as a two-element array of AllianceId
 * then OtherAllianceId. Both ids are plain ints written directly. Decoding matches them back by
 * array position and skips any extra elements.
 */
using MessagePack;
using MessagePack.Formatters;
using Dortanix.Shared.Commons.Networking.BindingModels;
using System.Buffers;

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Networking.BindingModels
{
    public sealed class RemoveAllianceRelationBindingModelFormatter : IMessagePackFormatter<RemoveAllianceRelationBindingModel>
    {
        public void Serialize(ref MessagePackWriter writer, RemoveAllianceRelationBindingModel value, MessagePackSerializerOptions options)
        {
            if (value == null) {
                writer.WriteNil();
                return;
            }
            
            IFormatterResolver formatterResolver = options.Resolver;
            // Order matters: the two ids share a type, so swapping these writes would not fail on
            // read but would exchange the two alliances.
            writer.WriteArrayHeader(2);
            writer.Write(value.AllianceId);
            writer.Write(value.OtherAllianceId);
        }

        public RemoveAllianceRelationBindingModel Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
                return null;

            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            int length = reader.ReadArrayHeader();
            int allianceId = default(int);
            int otherAllianceId = default(int);

            // Trace: [12, 40] gives AllianceId 12 and OtherAllianceId 40. [12] leaves
            // OtherAllianceId at 0, and [12, 40, 99] ignores the 99.
            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        allianceId = reader.ReadInt32();
                        break;
                    case 1:
                        // ReadInt32 throws if the stored integer lies outside the Int32 range, so
                        // a wider value from the peer aborts the whole decode.
                        otherAllianceId = reader.ReadInt32();
                        break;
                    default:
                        reader.Skip();
                        continue;
                }

                continue;
            }

            var returnValue = new RemoveAllianceRelationBindingModel();
            returnValue.AllianceId = allianceId;
            returnValue.OtherAllianceId = otherAllianceId;
            reader.Depth--;
            return returnValue;
        }
    }
}
