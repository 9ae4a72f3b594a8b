/*
 * Stores the NPCStrength enum as its int value and restores it with a plain cast, so any integer
 * read, including one no member defines, becomes that numeric enum value without a check.
 */
#pragma warning disable 219
#pragma warning disable 168

namespace MessagePack.Formatters
{
    namespace Dortanix.Commons.Board.NPCs {
        
        
        public sealed class NPCStrengthFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Commons.Board.NPCs.NPCStrength>
        {
            public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Commons.Board.NPCs.NPCStrength value, global::MessagePack.MessagePackSerializerOptions options)
            {
                writer.Write((int)value);
            }
        
            public global::Dortanix.Commons.Board.NPCs.NPCStrength Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
            {
                return (global::Dortanix.Commons.Board.NPCs.NPCStrength)reader.ReadInt32();
            }
        }
    }
}
