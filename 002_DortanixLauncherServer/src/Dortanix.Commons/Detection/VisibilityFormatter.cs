/*
 * Stores the Visibility enum as a single byte and restores it by casting the byte read back, so
 * only values 0 to 255 can round-trip and a byte that no member defines still comes back as that
 * number.
 */
#pragma warning disable 219
#pragma warning disable 168

namespace MessagePack.Formatters
{
    namespace Dortanix.Commons.Detection {
        
        
        public sealed class VisibilityFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Commons.Detection.Visibility>
        {
            public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Commons.Detection.Visibility value, global::MessagePack.MessagePackSerializerOptions options)
            {
                writer.Write((byte)value);
            }
        
            public global::Dortanix.Commons.Detection.Visibility Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
            {
                return (global::Dortanix.Commons.Detection.Visibility)reader.ReadByte();
            }
        }
    }
}
