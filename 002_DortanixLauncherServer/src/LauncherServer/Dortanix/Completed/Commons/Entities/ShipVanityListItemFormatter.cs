/*
 * Converts a ShipVanityListItem to and from a two-element MessagePack array: the UnitType, encoded
 * by the resolver's formatter, then the Variation int, written directly. Reading is positional, so
 * both sides must keep UnitType at index 0 and Variation at index 1.
 */
using MessagePack;
using Dortanix.Commons.Entities;
using Dortanix.Shared.Commons.Entities;

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Entities
{
    public sealed class ShipVanityListItemFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.Entities.ShipVanityListItem>
    {
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Commons.Entities.ShipVanityListItem value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            global::MessagePack.IFormatterResolver formatterResolver = options.Resolver;
            // Two elements, matching cases 0 and 1 in Deserialize.
            writer.WriteArrayHeader(2);
            formatterResolver.GetFormatterWithVerify<global::Dortanix.UnitType>().Serialize(ref writer, value.UnitType, options);
            writer.Write(value.Variation);
        }

        public global::Dortanix.Shared.Commons.Entities.ShipVanityListItem Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // Counts this item toward the reader's nesting limit; reader.Depth-- before the return
            // undoes it.
            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            var length = reader.ReadArrayHeader();
            // Defaults for a short array: an empty array gives UnitType Unknown and Variation 0.
            var UnitType = global::Dortanix.UnitType.Unknown;
            var Variation = default(int);

            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        UnitType = formatterResolver.GetFormatterWithVerify<global::Dortanix.UnitType>().Deserialize(ref reader, options);
                        break;
                    case 1:
                        // ReadInt32 accepts any MessagePack integer that fits in an int and throws
                        // otherwise.
                        Variation = reader.ReadInt32();
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.Shared.Commons.Entities.ShipVanityListItem();
            ____result.UnitType = UnitType;
            ____result.Variation = Variation;

            reader.Depth--;
            return ____result;
        }
    }
}
