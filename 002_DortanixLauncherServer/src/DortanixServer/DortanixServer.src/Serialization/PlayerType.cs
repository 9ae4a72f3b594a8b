/*
 * Writes a PlayerType as a byte by explicit cast and reads it back with ReadByte. The cast does
 * not check that the value is a defined member.
 */
namespace MessagePack.Formatters.Dortanix
{
    public sealed class PlayerTypeFormatter : IMessagePackFormatter<global::Dortanix.PlayerType>
    {
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.PlayerType value, MessagePackSerializerOptions options)
        {
            writer.Write((byte)value);
        }

        public global::Dortanix.PlayerType Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            return (global::Dortanix.PlayerType)reader.ReadByte();
        }
    }
}
