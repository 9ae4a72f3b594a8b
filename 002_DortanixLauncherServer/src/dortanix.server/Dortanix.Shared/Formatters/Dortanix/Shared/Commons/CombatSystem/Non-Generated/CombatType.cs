/*
 * Round-trips the CombatType enum as a 32-bit integer: Serialize writes the value cast to int, and
 * Deserialize reads an Int32 and casts it back without checking that it names a defined member.
 */
namespace MessagePack.Formatters.Dortanix.Shared.Commons.CombatSystem
{
    using global::System;
    using global::Dortanix.Shared.Commons.CombatSystem;

    using global::MessagePack;

    public sealed class CombatTypeFormatter : IMessagePackFormatter<CombatType>
    {
        public void Serialize(ref MessagePackWriter writer, CombatType value, MessagePackSerializerOptions options)
        {
            writer.Write((int)value);
        }

        public CombatType Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            return (CombatType)reader.ReadInt32();
        }
    }
}
