/*
 * Converts the AttributeMethod enum to and from MessagePack as its numeric value, written and read
 * as a 32-bit integer, so the stored form is the number and not the member name.
 */
namespace MessagePack.Formatters.Dortanix.Commons.Attributes.Calculators
{
    using MessagePack;

    public sealed class AttributeMethodFormatter : IMessagePackFormatter<global::Dortanix.Commons.Attributes.Calculators.AttributeMethod>
    {
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Commons.Attributes.Calculators.AttributeMethod value, MessagePackSerializerOptions options)
        {
            writer.Write((int)value);
        }

        public global::Dortanix.Commons.Attributes.Calculators.AttributeMethod Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            // The integer is cast back as is, with no check that it matches a defined member.
            return (global::Dortanix.Commons.Attributes.Calculators.AttributeMethod)reader.ReadInt32();
        }
    }
}
