/*
 * Stores an OutpostUpgradeType as a single byte and restores it by casting the byte read. The cast
 * does not check that the byte names a defined member.
 */
namespace MessagePack.Formatters.Dortanix
{
    public sealed class OutpostUpgradeTypeFormatter : IMessagePackFormatter<global::Dortanix.OutpostUpgradeType>
    {
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.OutpostUpgradeType value, MessagePackSerializerOptions options)
        {
            writer.Write((byte)value);
        }

        public global::Dortanix.OutpostUpgradeType Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            return (global::Dortanix.OutpostUpgradeType)reader.ReadByte();
        }
    }
}
