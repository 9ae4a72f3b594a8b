using MessagePack;

namespace MessagePack.Formatters.Dortanix.Shared.ApiClientServer.Models.Response
{
    /// <summary> Formatter for MessagePack. </summary>
    public sealed class ServerStatusFormatter : IMessagePackFormatter<global::Dortanix.Shared.ApiClientServer.Models.Response.ServerStatus>
    {
        /// <summary> Serialization call for custom MessagePack implementation. </summary>
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.ApiClientServer.Models.Response.ServerStatus value, global::MessagePack.MessagePackSerializerOptions options)
        {
            // Sent as a byte rather than an int, so every member value must fit in 0 to 255.
            writer.Write((byte)value);
        }
        /// <summary> Deserialization call for custom MessagePack implementation. </summary>
        public global::Dortanix.Shared.ApiClientServer.Models.Response.ServerStatus Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            // A wire integer outside the byte range fails to read instead of being cast.
            return (global::Dortanix.Shared.ApiClientServer.Models.Response.ServerStatus)reader.ReadByte();
        }
    }
}
