/*
 * Encodes a UnitTypePair as a two-element array [Type, Amount], or as nil for null, and decodes it
 * by position. Type goes through the UnitType formatter from the options' resolver, and Amount is
 * a plain int.
 */
using System;

namespace MessagePack.Formatters.Dortanix
{
    public sealed class UnitTypePairFormatter : IMessagePackFormatter<global::Dortanix.UnitTypePair>
    {
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.UnitTypePair value, MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            IFormatterResolver formatterResolver = options.Resolver;
            // Element order is shared with Deserialize: index 0 is the unit type and index 1 is
            // Amount.
            writer.WriteArrayHeader(2);
            formatterResolver.GetFormatterWithVerify<global::Dortanix.UnitType>().Serialize(ref writer, value.Type, options);
            writer.Write(value.Amount);
        }

        public global::Dortanix.UnitTypePair Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // Raises reader.Depth against the security limit; the Depth-- before the return undoes
            // it.
            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            int arrayLength = reader.ReadArrayHeader();
            // Starts at UnitType.Unknown rather than default, so an empty array reads as Type
            // Unknown with Amount 0.
            global::Dortanix.UnitType __type__ = global::Dortanix.UnitType.Unknown;
            int __amount__ = default;

            // Elements past index 1 are skipped without error, and a one-element array leaves
            // Amount 0.
            for (int i = 0; i < arrayLength; i++)
            {
                switch (i)
                {
                    case 0:
                        __type__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.UnitType>().Deserialize(ref reader, options);
                        break;
                    case 1:
                        __amount__ = reader.ReadInt32();
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.UnitTypePair();
            ____result.Type = __type__;
            ____result.Amount = __amount__;
            reader.Depth--;
            return ____result;
        }
    }
}
