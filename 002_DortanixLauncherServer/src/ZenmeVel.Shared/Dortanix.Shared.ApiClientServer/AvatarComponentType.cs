using MessagePack;

namespace MessagePack.Formatters.Dortanix.Shared.ApiClientServer
{
    /// <summary> Formatter for MessagePack. </summary>
    public sealed class AvatarComponentTypeFormatter : IMessagePackFormatter<global::Dortanix.Shared.ApiClientServer.AvatarComponentType>
    {
        /// <summary> Serialization call for custom MessagePack implementation. </summary>
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.ApiClientServer.AvatarComponentType value, global::MessagePack.MessagePackSerializerOptions options)
        {
            // The enum's numeric value is the wire form, so renumbering a member changes what
            // existing payloads decode to.
            writer.Write((int)value);
        }
        /// <summary> Deserialization call for custom MessagePack implementation. </summary>
        public global::Dortanix.Shared.ApiClientServer.AvatarComponentType Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            // There is no range check, so any 32-bit integer on the wire becomes an
            // AvatarComponentType, including values no member defines.
            return (global::Dortanix.Shared.ApiClientServer.AvatarComponentType)reader.ReadInt32();
        }
    }
}
