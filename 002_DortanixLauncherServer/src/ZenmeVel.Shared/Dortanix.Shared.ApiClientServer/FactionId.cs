using MessagePack;

namespace MessagePack.Formatters.Dortanix.Shared.ApiClientServer
{
    /// <summary> Formatter for MessagePack. </summary>
    public sealed class FactionIdFormatter : IMessagePackFormatter<global::Dortanix.Shared.ApiClientServer.FactionId>
    {
        /// <summary> Serialization call for custom MessagePack implementation. </summary>
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.ApiClientServer.FactionId value, global::MessagePack.MessagePackSerializerOptions options)
        {
            // Serialized by number only; member names never appear in the payload.
            writer.Write((int)value);
        }
        /// <summary> Deserialization call for custom MessagePack implementation. </summary>
        public global::Dortanix.Shared.ApiClientServer.FactionId Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            // Unknown numbers pass through the cast unchanged rather than throwing.
            return (global::Dortanix.Shared.ApiClientServer.FactionId)reader.ReadInt32();
        }
    }
}
