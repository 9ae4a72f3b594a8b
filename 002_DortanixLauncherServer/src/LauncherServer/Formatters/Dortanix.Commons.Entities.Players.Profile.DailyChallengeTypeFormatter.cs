/*
 * Encodes a daily-challenge type as one MessagePack integer made from its byte value, and decodes
 * it back.
 */
using MessagePack;
using Dortanix.Shared.Commons.Players.Profile;

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Players.Profile
{
    public sealed class DailyChallengeTypeFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.Players.Profile.DailyChallengeType>
    {
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Commons.Players.Profile.DailyChallengeType value, global::MessagePack.MessagePackSerializerOptions options)
        {
            // Narrows the enum to a byte, then writes it in the shortest integer form. For
            // example, 5 becomes one positive-fixint byte.
            writer.Write((byte)value);
        }

        public global::Dortanix.Shared.Commons.Players.Profile.DailyChallengeType Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            // ReadByte reads an integer and returns it as a byte. The cast back to the enum does
            // not reject values that name no member.
            return (global::Dortanix.Shared.Commons.Players.Profile.DailyChallengeType)reader.ReadByte();
        }
    }
}
