/*
 * Encodes ChatServiceResponseCode as a plain MessagePack integer and decodes it by casting the
 * integer back to the enum.
 */
using System;
using MessagePack;

namespace MessagePack.Formatters.Dortanix.Shared.Commons {
    public sealed class ChatServiceResponseCodeFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.ChatServiceResponseCode> { 
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Commons.ChatServiceResponseCode value, global::MessagePack.MessagePackSerializerOptions options) {
            // Member names never reach the wire, only their numbers.
            writer.Write((Int32)value);
        }
        public global::Dortanix.Shared.Commons.ChatServiceResponseCode Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options) {
            // ReadInt32 fails on non-integer tokens and on values beyond Int32 range.
            return (global::Dortanix.Shared.Commons.ChatServiceResponseCode)reader.ReadInt32();
        }
    }
}
