/*
 * Serializes a PlaceMapPinBindingModel as a MessagePack array holding class, position, title and
 * description in that order, and reads the same layout back into a new model. Both methods
 * delegate each field to the resolver in the options, so these formatters can only be used with a
 * resolver that knows MapPinClass and HexIndex. The element index, not a key, ties each value to
 * its property.
 */
using MessagePack;
using MessagePack.Formatters;
using System.Buffers;

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Networking.BindingModels.MapPins
{
    public sealed class PlaceMapPinBindingModelFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.BindingModels.MapPins.PlaceMapPinBindingModel>
    {
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.BindingModels.MapPins.PlaceMapPinBindingModel value, MessagePackSerializerOptions options)
        {
            // Null is written as nil instead of an array, so a null model survives the round trip
            // as null.
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            IFormatterResolver formatterResolver = options.Resolver;
            // This count tells readers how many elements follow; it has to stay equal to the
            // number of Serialize calls below.
            writer.WriteArrayHeader(4);
            formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Entities.MapPins.MapPinClass>().Serialize(ref writer, value.Class, options);
            // GetFormatterWithVerify throws if the resolver has no formatter for HexIndex, so
            // serialization fails on the first model sent rather than writing a partial array.
            formatterResolver.GetFormatterWithVerify<global::Dortanix.HexIndex>().Serialize(ref writer, value.Position, options);
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Title, options);
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Description, options);
        }

        public global::Dortanix.Shared.Commons.Networking.BindingModels.MapPins.PlaceMapPinBindingModel Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // Each nested formatter called below may step the depth again. The limit in
            // options.Security therefore caps the total nesting, and the decrement at the end
            // restores this level.
            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            var length = reader.ReadArrayHeader();
            global::Dortanix.Shared.Commons.Entities.MapPins.MapPinClass __Class__ = default(global::Dortanix.Shared.Commons.Entities.MapPins.MapPinClass);
            global::Dortanix.HexIndex __Position__ = default(global::Dortanix.HexIndex);
            string __Title__ = default(string);
            string __Description__ = default(string);
            // Index i selects the target field. A four-element array fills all fields. A
            // six-element array also passes indexes 4 and 5 to Skip, which moves past each value
            // whole, even a nested map or array.
            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        __Class__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Entities.MapPins.MapPinClass>().Deserialize(ref reader, options);
                        break;
                    case 1:
                        __Position__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.HexIndex>().Deserialize(ref reader, options);
                        break;
                    case 2:
                        __Title__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    case 3:
                        __Description__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            // Fields missing from a short array keep their defaults: the MapPinClass default, a
            // default HexIndex, and null strings.
            var ____result = new global::Dortanix.Shared.Commons.Networking.BindingModels.MapPins.PlaceMapPinBindingModel();
            ____result.Class = __Class__;
            ____result.Position = __Position__;
            ____result.Title = __Title__;
            ____result.Description = __Description__;
            // Pairs with DepthStep so that the depth seen by the caller's next read is unchanged.
            reader.Depth--;
            return ____result;
        }
    }
}
