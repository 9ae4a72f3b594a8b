/*
 * Writes a UnitSize as an int and reads it back by casting ReadInt32. No range check is made on
 * the value read.
 */
namespace MessagePack.Formatters.Dortanix
{
    public sealed class UnitSizeFormatter : IMessagePackFormatter<global::Dortanix.UnitSize>
    {
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.UnitSize value, MessagePackSerializerOptions options)
        {
            writer.Write((int)value);
        }

        public global::Dortanix.UnitSize Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            return (global::Dortanix.UnitSize)reader.ReadInt32();
        }
    }
}
