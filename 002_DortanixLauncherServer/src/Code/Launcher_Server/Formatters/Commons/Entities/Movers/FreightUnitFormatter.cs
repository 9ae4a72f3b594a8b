/*
 * Converts a FreightUnit to and from a two-element MessagePack array of UnitType then Amount. It
 * writes nil for a null object and reads nil back as null.
 */
using Dortanix;
using MessagePack;
using MessagePack.Formatters;
using Dortanix.Shared.Commons.Entities.Movers;

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Entities.Movers
{
    public sealed class FreightUnitFormatter : IMessagePackFormatter<FreightUnit>
    {
        public void Serialize(ref MessagePackWriter writer, FreightUnit value, MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            IFormatterResolver formatterResolver = options.Resolver;
            writer.WriteArrayHeader(2);
            // UnitType goes through the resolver's formatter for that enum, while Amount is
            // written directly as an integer.
            formatterResolver.GetFormatterWithVerify<global::Dortanix.UnitType>().Serialize(ref writer, value.UnitType, options);
            writer.Write(value.Amount);
        }

        public FreightUnit Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // Raises the reader's depth against the security limit. The matching decrement comes
            // just before the return.
            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            int num = reader.ReadArrayHeader();
            // This starts at UnitType.Unknown rather than the enum default, so an empty array
            // yields an Unknown unit with Amount 0.
            global::Dortanix.UnitType unitType = global::Dortanix.UnitType.Unknown;
            int amount = default(int);
            for (int i = 0; i < num; i++)
            {
                int num2 = i;
                switch (num2)
                {
                    case 0:
                        unitType = formatterResolver.GetFormatterWithVerify<global::Dortanix.UnitType>().Deserialize(ref reader, options);
                        break;
                    case 1:
                        amount = reader.ReadInt32();
                        break;
                    // Indices past 1 are skipped, so a longer array still decodes its first two
                    // elements.
                    default:
                        reader.Skip();
                        break;
                }
            }

            FreightUnit result = new FreightUnit();
            result.UnitType = unitType;
            result.Amount = amount;
            reader.Depth--;
            return result;
        }
    }
}
