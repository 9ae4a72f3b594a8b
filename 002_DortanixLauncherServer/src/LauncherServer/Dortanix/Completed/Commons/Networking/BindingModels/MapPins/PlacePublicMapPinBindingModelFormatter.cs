/*
 * Converts a PlacePublicMapPinBindingModel to and from a four-element MessagePack array: pin
 * class, hex position, title and description. Every field is encoded by a formatter taken from the
 * options' resolver, so MapPinClass and HexIndex take whatever form their own formatters give
 * them. Deserialize reads the four positions in order, keeps defaults for any that are absent and
 * skips extras.
 */
using MessagePack;
using Dortanix.Shared.ApiClientServer;
using Dortanix.Shared.Commons.Entities.MapPins;

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Networking.BindingModels.MapPins
{
    public sealed class PlacePublicMapPinBindingModelFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.BindingModels.MapPins.PlacePublicMapPinBindingModel>
    {
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.BindingModels.MapPins.PlacePublicMapPinBindingModel value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            global::MessagePack.IFormatterResolver formatterResolver = options.Resolver;
            // The four writes below use indexes 0 to 3, matching cases 0 to 3 in Deserialize.
            writer.WriteArrayHeader(4);
            formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Entities.MapPins.MapPinClass>().Serialize(ref writer, value.Class, options);
            formatterResolver.GetFormatterWithVerify<global::Dortanix.HexIndex>().Serialize(ref writer, value.Position, options);
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Title, options);
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Description, options);
        }

        public global::Dortanix.Shared.Commons.Networking.BindingModels.MapPins.PlacePublicMapPinBindingModel Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // Counts this model toward the reader's nesting limit; reader.Depth-- before the
            // return undoes it.
            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            var length = reader.ReadArrayHeader();
            // Absent fields fall back to these defaults: Class becomes Attack, Position becomes
            // default(HexIndex), and both strings stay null. For example, a two-element array
            // leaves Title and Description null.
            var Class = global::Dortanix.Shared.Commons.Entities.MapPins.MapPinClass.Attack;
            var Position = default(global::Dortanix.HexIndex);
            var Title = default(string);
            var Description = default(string);

            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        Class = formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Entities.MapPins.MapPinClass>().Deserialize(ref reader, options);
                        break;
                    case 1:
                        Position = formatterResolver.GetFormatterWithVerify<global::Dortanix.HexIndex>().Deserialize(ref reader, options);
                        break;
                    case 2:
                        Title = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    case 3:
                        Description = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    // Skipping keeps the reader positioned correctly when the array has more than
                    // four elements.
                    default:
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.Shared.Commons.Networking.BindingModels.MapPins.PlacePublicMapPinBindingModel();
            ____result.Class = Class;
            ____result.Position = Position;
            ____result.Title = Title;
            ____result.Description = Description;

            reader.Depth--;
            return ____result;
        }
    }
}
