/*
 * Converts an EditMapPinBindingModel to and from a MessagePack array with one element, the MapPin.
 * The options' resolver supplies the formatter for MapPin, so that formatter decides how the pin
 * itself is encoded. Serialize and Deserialize must agree on element order and count, so a new
 * property needs a new slot in both methods.
 */
using MessagePack;
using MessagePack.Formatters;
using System.Buffers;

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Networking.BindingModels.MapPins
{
    public sealed class EditMapPinBindingModelFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.BindingModels.MapPins.EditMapPinBindingModel>
    {
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.BindingModels.MapPins.EditMapPinBindingModel value, MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            IFormatterResolver formatterResolver = options.Resolver;
            // The header count of 1 must equal the number of values written after it; otherwise
            // the next reader of the stream starts at the wrong item.
            writer.WriteArrayHeader(1);
            formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Entities.MapPins.MapPin>().Serialize(ref writer, value.MapPin, options);
        }

        public global::Dortanix.Shared.Commons.Networking.BindingModels.MapPins.EditMapPinBindingModel Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // DepthStep raises reader.Depth and throws once the options' maximum object graph
            // depth is exceeded. The decrement before returning gives that level back to the
            // caller.
            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            var length = reader.ReadArrayHeader();
            global::Dortanix.Shared.Commons.Entities.MapPins.MapPin __MapPin__ = default(global::Dortanix.Shared.Commons.Entities.MapPins.MapPin);
            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        __MapPin__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Entities.MapPins.MapPin>().Deserialize(ref reader, options);
                        break;
                    // Elements past index 0 are skipped so the reader ends after the whole array.
                    // For example, a three-element array fills MapPin from element 0 and skips
                    // elements 1 and 2. An empty array leaves MapPin at its default of null.
                    default:
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.Shared.Commons.Networking.BindingModels.MapPins.EditMapPinBindingModel();
            ____result.MapPin = __MapPin__;
            reader.Depth--;
            return ____result;
        }
    }
}
