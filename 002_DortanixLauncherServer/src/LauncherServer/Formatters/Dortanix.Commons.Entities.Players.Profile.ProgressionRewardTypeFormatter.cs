/*
 * Encodes a progression-reward type as one MessagePack integer made from its int value, and
 * decodes it back.
 */
using MessagePack;
using Dortanix.Shared.Commons.Players.Profile;

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Players.Profile
{
    public sealed class ProgressionRewardTypeFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.Players.Profile.ProgressionRewardType>
    {
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Commons.Players.Profile.ProgressionRewardType value, global::MessagePack.MessagePackSerializerOptions options)
        {
            // Write(int) still picks the shortest form. For example, 3 becomes a single
            // positive-fixint byte, and -1 becomes a negative-fixint byte.
            writer.Write((int)value);
        }

        public global::Dortanix.Shared.Commons.Players.Profile.ProgressionRewardType Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            // Any stored int is accepted and cast to the enum. A number that names no member comes
            // back as that raw number.
            return (global::Dortanix.Shared.Commons.Players.Profile.ProgressionRewardType)reader.ReadInt32();
        }
    }
}
