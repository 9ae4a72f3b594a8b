/*
 * Round-trips the ChallengeType enum as a 32-bit integer: Serialize writes the value cast to int,
 * and Deserialize reads an Int32 and casts it back without checking that it names a defined
 * member.
 */
namespace MessagePack.Formatters.Dortanix.Shared.Commons.DailyChallenges
{
    using global::System;
    using global::Dortanix.Shared.Commons.DailyChallenges;

    using global::MessagePack;

    public sealed class ChallengeTypeFormatter : IMessagePackFormatter<ChallengeType>
    {
        public void Serialize(ref MessagePackWriter writer, ChallengeType value, MessagePackSerializerOptions options)
        {
            writer.Write((int)value);
        }

        public ChallengeType Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            return (ChallengeType)reader.ReadInt32();
        }
    }
}
