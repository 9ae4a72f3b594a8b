using MessagePack;

namespace MessagePack.Formatters.Dortanix.Shared.ApiClientServer
{
    /// <summary> Formatter for MessagePack. </summary>
    public sealed class PolicyIdFormatter : IMessagePackFormatter<global::Dortanix.Shared.ApiClientServer.PolicyId>
    {
        /// <summary> Serialization call for custom MessagePack implementation. </summary>
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.ApiClientServer.PolicyId value, global::MessagePack.MessagePackSerializerOptions options)
        {
            // Policy ids travel as plain integers, so existing member values must not change.
            writer.Write((int)value);
        }
        /// <summary> Deserialization call for custom MessagePack implementation. </summary>
        public global::Dortanix.Shared.ApiClientServer.PolicyId Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            // Unrecognised integers come through as undefined PolicyId values rather than errors.
            return (global::Dortanix.Shared.ApiClientServer.PolicyId)reader.ReadInt32();
        }
    }
}
