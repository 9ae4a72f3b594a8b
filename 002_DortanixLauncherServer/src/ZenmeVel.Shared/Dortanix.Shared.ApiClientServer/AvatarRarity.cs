using MessagePack;

namespace MessagePack.Formatters.Dortanix.Shared.ApiClientServer
{
    /// <summary> Formatter for MessagePack. </summary>
    public sealed class AvatarRarityFormatter : IMessagePackFormatter<global::Dortanix.Shared.ApiClientServer.AvatarRarity>
    {
        /// <summary> Serialization call for custom MessagePack implementation. </summary>
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.ApiClientServer.AvatarRarity value, global::MessagePack.MessagePackSerializerOptions options)
        {
            // Written as its int value in the smallest MessagePack integer form; for example, 2
            // takes one byte.
            writer.Write((int)value);
        }
        /// <summary> Deserialization call for custom MessagePack implementation. </summary>
        public global::Dortanix.Shared.ApiClientServer.AvatarRarity Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            // Any integer that fits in 32 bits is accepted and cast, even one with no matching
            // AvatarRarity member.
            return (global::Dortanix.Shared.ApiClientServer.AvatarRarity)reader.ReadInt32();
        }
    }
}
