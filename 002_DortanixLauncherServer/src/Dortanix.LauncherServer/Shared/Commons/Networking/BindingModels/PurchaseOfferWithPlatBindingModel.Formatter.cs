/*
 * Reads and writes PurchaseOfferWithPlatBindingModel as a MessagePack array whose single element
 * is OfferId. Null models are written as nil and read back as null. On read, only index 0 is
 * interpreted and anything after it is skipped.
 */
using MessagePack;
using MessagePack.Formatters;
using Dortanix.Shared.Commons.Networking.BindingModels;
using System.Buffers;

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Networking.BindingModels
{
    public sealed class PurchaseOfferWithPlatBindingModelFormatter : IMessagePackFormatter<PurchaseOfferWithPlatBindingModel>
    {
        public void Serialize(ref MessagePackWriter writer, PurchaseOfferWithPlatBindingModel value, MessagePackSerializerOptions options)
        {
            if (value == null) {
                writer.WriteNil();
                return;
            }
            
            IFormatterResolver formatterResolver = options.Resolver;
            writer.WriteArrayHeader(1);
            // Write(int) picks the shortest MessagePack integer form, so an offer id of 5 takes
            // one byte and 70000 takes five.
            writer.Write(value.OfferId);
        }

        public PurchaseOfferWithPlatBindingModel Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
                return null;

            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            // An empty array is accepted and yields OfferId 0, the same value a real offer id of 0
            // produces, so the two cannot be told apart after decoding.
            int length = reader.ReadArrayHeader();
            int offerId = default(int);

            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        offerId = reader.ReadInt32();
                        break;
                    default:
                        reader.Skip();
                        continue;
                }

                continue;
            }

            var returnValue = new PurchaseOfferWithPlatBindingModel();
            returnValue.OfferId = offerId;
            reader.Depth--;
            return returnValue;
        }
    }
}
