/*
 * Writes a ResourceType as its int value and reads it back by casting the int read. There is no
 * check that the number names a member.
 */
namespace MessagePack.Formatters.Dortanix
{
    public sealed class ResourceTypeFormatter : IMessagePackFormatter<global::Dortanix.ResourceType>
    {
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.ResourceType value, MessagePackSerializerOptions options)
        {
            writer.Write((int)value);
        }

        public global::Dortanix.ResourceType Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            return (global::Dortanix.ResourceType)reader.ReadInt32();
        }
    }
}
