/*
 * Writes the SystemType enum as its int value and reads it back by casting the int, with no range
 * check, so any integer in the stream, e.g. 7, comes back as that numeric enum value even if no
 * member has it.
 */
#pragma warning disable 219
#pragma warning disable 168

namespace MessagePack.Formatters
{
    namespace Dortanix.Commons.Board.Galaxy {
        public sealed class SystemTypeFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Commons.Board.Galaxy.SystemType>
        {
            public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Commons.Board.Galaxy.SystemType value, global::MessagePack.MessagePackSerializerOptions options)
            {
                writer.Write((int)value);
            }

            public global::Dortanix.Commons.Board.Galaxy.SystemType Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
            {
                return (global::Dortanix.Commons.Board.Galaxy.SystemType)reader.ReadInt32();
            }
        }
    }
}
