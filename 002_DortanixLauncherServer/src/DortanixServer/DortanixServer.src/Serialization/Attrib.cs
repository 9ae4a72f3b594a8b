/*
 * Writes the Attrib enum as its int value and reads it back by casting the int read. There is no
 * range check, so numbers that name no member pass through unchanged.
 */
namespace MessagePack.Formatters.Dortanix
{
    public sealed class AttribFormatter : IMessagePackFormatter<global::Dortanix.Attrib>
    {
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Attrib value, MessagePackSerializerOptions options)
        {
            writer.Write((int)value);
        }

        public global::Dortanix.Attrib Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            return (global::Dortanix.Attrib)reader.ReadInt32();
        }
    }
}
