/*
 * Encodes a UnitRole as one byte and decodes it by casting the byte read. Values that name no
 * member pass through unchanged.
 */
namespace MessagePack.Formatters.Dortanix
{
    public sealed class UnitRoleFormatter : IMessagePackFormatter<global::Dortanix.UnitRole>
    {
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.UnitRole value, MessagePackSerializerOptions options)
        {
            writer.Write((byte)value);
        }

        public global::Dortanix.UnitRole Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            return (global::Dortanix.UnitRole)reader.ReadByte();
        }
    }
}
