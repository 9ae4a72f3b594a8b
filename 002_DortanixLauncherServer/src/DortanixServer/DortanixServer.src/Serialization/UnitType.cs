/*
 * Writes a UnitType as a byte by explicit cast and reads it back with ReadByte. Unnamed values are
 * cast through unchanged.
 */
namespace MessagePack.Formatters.Dortanix
{
    public sealed class UnitTypeFormatter : IMessagePackFormatter<global::Dortanix.UnitType>
    {
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.UnitType value, MessagePackSerializerOptions options)
        {
            writer.Write((byte)value);
        }

        public global::Dortanix.UnitType Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            return (global::Dortanix.UnitType)reader.ReadByte();
        }
    }
}
