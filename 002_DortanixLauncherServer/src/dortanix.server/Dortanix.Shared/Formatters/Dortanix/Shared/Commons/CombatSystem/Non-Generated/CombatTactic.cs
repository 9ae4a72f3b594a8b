/*
 * Round-trips the CombatTactic enum as a single byte: Serialize casts the value to byte and writes
 * it, and Deserialize reads a byte and casts it back, with no nil handling.
 */
namespace MessagePack.Formatters.Dortanix.Shared.Commons.CombatSystem
{
    using global::System;
    using global::Dortanix.Shared.Commons.CombatSystem;

    using global::MessagePack;

    public sealed class CombatTacticFormatter : IMessagePackFormatter<CombatTactic>
    {
        public void Serialize(ref MessagePackWriter writer, CombatTactic value, MessagePackSerializerOptions options)
        {
            writer.Write((byte)value);
        }

        public CombatTactic Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            return (CombatTactic)reader.ReadByte();
        }
    }
}
