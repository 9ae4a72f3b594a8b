/*
 * Serializes RefreshPolicyEffectsBindingModel, which carries no fields here, as an empty
 * MessagePack array, or as nil when the model is null. Decoding keeps only the difference between
 * null and present.
 */
using MessagePack;
using MessagePack.Formatters;
using Dortanix.Shared.Commons.Networking.BindingModels;
using System.Buffers;

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Networking.BindingModels
{
    public sealed class RefreshPolicyEffectsBindingModelFormatter : IMessagePackFormatter<RefreshPolicyEffectsBindingModel>
    {
        public void Serialize(ref MessagePackWriter writer, RefreshPolicyEffectsBindingModel value, MessagePackSerializerOptions options)
        {
            if (value == null) {
                writer.WriteNil();
                return;
            }
            
            IFormatterResolver formatterResolver = options.Resolver;
            // Writing an empty array rather than nil lets the reader tell a present request apart
            // from a null one.
            writer.WriteArrayHeader(0);
        }

        public RefreshPolicyEffectsBindingModel Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
                return null;

            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            int length = reader.ReadArrayHeader();

            // Every element is skipped, so an array of any length still yields a fresh model with
            // default values.
            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    default:
                        reader.Skip();
                        continue;
                }
            }

            var returnValue = new RefreshPolicyEffectsBindingModel();
            reader.Depth--;
            return returnValue;
        }
    }
}
