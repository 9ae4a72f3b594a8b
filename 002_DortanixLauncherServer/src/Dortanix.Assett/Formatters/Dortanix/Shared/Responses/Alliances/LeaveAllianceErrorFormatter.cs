/*
 * Turns LeaveAllianceError into an Int32 MessagePack value and back, one token per value.
 */
using System;
using MessagePack;

namespace MessagePack.Formatters.Dortanix.Shared.Responses.Alliances {
    public sealed class LeaveAllianceErrorFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Responses.Alliances.LeaveAllianceError> { 
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Responses.Alliances.LeaveAllianceError value, global::MessagePack.MessagePackSerializerOptions options) {
            // Renaming a member is harmless to stored data, but changing its number is not.
            writer.Write((Int32)value);
        }
        public global::Dortanix.Shared.Responses.Alliances.LeaveAllianceError Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options) {
            // A non-integer token or one outside Int32 range makes ReadInt32 fail instead of
            // yielding a value.
            return (global::Dortanix.Shared.Responses.Alliances.LeaveAllianceError)reader.ReadInt32();
        }
    }
}
