/*
 * Serializes SetAllianceLeaderError as the integer behind the enum and deserializes by casting
 * that integer back.
 */
using System;
using MessagePack;

namespace MessagePack.Formatters.Dortanix.Shared.Responses.Alliances {
    public sealed class SetAllianceLeaderErrorFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Responses.Alliances.SetAllianceLeaderError> { 
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Responses.Alliances.SetAllianceLeaderError value, global::MessagePack.MessagePackSerializerOptions options) {
            // The writer picks the shortest MessagePack integer form for the number.
            writer.Write((Int32)value);
        }
        public global::Dortanix.Shared.Responses.Alliances.SetAllianceLeaderError Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options) {
            // Whatever Int32 arrives becomes the enum value, defined or not.
            return (global::Dortanix.Shared.Responses.Alliances.SetAllianceLeaderError)reader.ReadInt32();
        }
    }
}
