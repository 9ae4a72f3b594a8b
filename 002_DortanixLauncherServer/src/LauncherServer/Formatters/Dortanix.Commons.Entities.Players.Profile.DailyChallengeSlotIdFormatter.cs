/*
 * Encodes a daily-challenge slot id as one MessagePack integer made from its byte value, and
 * decodes it back.
 */
using MessagePack;
using Dortanix.Shared.Commons.Players.Profile;

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Players.Profile
{
    public sealed class DailyChallengeSlotIdFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.Players.Profile.DailyChallengeSlotId>
    {
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Commons.Players.Profile.DailyChallengeSlotId value, global::MessagePack.MessagePackSerializerOptions options)
        {
            // The enum is narrowed to a byte before writing, so only its low eight bits reach the
            // wire.
            writer.Write((byte)value);
        }

        public global::Dortanix.Shared.Commons.Players.Profile.DailyChallengeSlotId Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            // The cast to the enum does not check that the number names a defined member. An
            // undefined value passes through unchanged.
            return (global::Dortanix.Shared.Commons.Players.Profile.DailyChallengeSlotId)reader.ReadByte();
        }
    }
}
