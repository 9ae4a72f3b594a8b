/*
 * Sends SavePlayerPreferencesBindingModel as a one-element MessagePack array whose element is the
 * Preferences dictionary, encoded as a string-to-string map by the resolver's IDictionary<string,
 * string> formatter. On read the same formatter builds the dictionary. The model is assembled only
 * after the whole array has been consumed.
 */
using MessagePack;
using MessagePack.Formatters;
using Dortanix.Shared.Commons.Networking.BindingModels;
using System.Buffers;

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Networking.BindingModels
{
    public sealed class SavePlayerPreferencesBindingModelFormatter : IMessagePackFormatter<SavePlayerPreferencesBindingModel>
    {
        public void Serialize(ref MessagePackWriter writer, SavePlayerPreferencesBindingModel value, MessagePackSerializerOptions options)
        {
            if (value == null) {
                writer.WriteNil();
                return;
            }
            
            IFormatterResolver formatterResolver = options.Resolver;
            writer.WriteArrayHeader(1);
            // A null Preferences is passed to the dictionary formatter unchanged, and that
            // formatter writes nil. The model and its dictionary can therefore each be null
            // independently.
            formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.IDictionary<string, string>>().Serialize(ref writer, value.Preferences, options);
        }

        public SavePlayerPreferencesBindingModel Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
                return null;

            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            int length = reader.ReadArrayHeader();
            // Stays null when the array is empty, so a model decoded from [] has no dictionary at
            // all, not an empty one.
            System.Collections.Generic.IDictionary<string, string> preferences = default(System.Collections.Generic.IDictionary<string, string>);

            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        preferences = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.IDictionary<string, string>>().Deserialize(ref reader, options);
                        break;
                    default:
                        reader.Skip();
                        continue;
                }

                continue;
            }

            var returnValue = new SavePlayerPreferencesBindingModel();
            returnValue.Preferences = preferences;
            reader.Depth--;
            return returnValue;
        }
    }
}
