using MessagePack;

namespace MessagePack.Formatters.Dortanix.Shared.ApiClientServer.Models.Response
{
    /// <summary> Formatter for MessagePack. </summary>
    public sealed class ClaimableItemTypeFormatter : IMessagePackFormatter<global::Dortanix.Shared.ApiClientServer.Models.Response.ClaimableItemType>
    {
        /// <summary> Serialization call for custom MessagePack implementation. </summary>
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.ApiClientServer.Models.Response.ClaimableItemType value, global::MessagePack.MessagePackSerializerOptions options)
        {
            // Only the number is written, so changing a member's value silently remaps data
            // already sent or stored.
            writer.Write((int)value);
        }
        /// <summary> Deserialization call for custom MessagePack implementation. </summary>
        public global::Dortanix.Shared.ApiClientServer.Models.Response.ClaimableItemType Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            // Out-of-range integers are cast without complaint and yield an undefined
            // ClaimableItemType.
            return (global::Dortanix.Shared.ApiClientServer.Models.Response.ClaimableItemType)reader.ReadInt32();
        }
    }
}
