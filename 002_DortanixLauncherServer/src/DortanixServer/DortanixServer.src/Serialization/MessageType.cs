/*
 * Writes a MessageType as one byte taken by an explicit cast and reads it back with ReadByte. The
 * value read is cast without checking that it names a member.
 */
namespace MessagePack.Formatters.Dortanix
{
    public sealed class MessageTypeFormatter : IMessagePackFormatter<global::Dortanix.MessageType>
    {
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.MessageType value, MessagePackSerializerOptions options)
        {
            writer.Write((byte)value);
        }

        public global::Dortanix.MessageType Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            return (global::Dortanix.MessageType)reader.ReadByte();
        }
    }
}
