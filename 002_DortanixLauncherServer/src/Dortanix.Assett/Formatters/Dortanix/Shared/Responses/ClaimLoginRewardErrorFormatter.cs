/*
 * Writes ClaimLoginRewardError as its Int32 number and reads it back the same way.
 */
using System;
using MessagePack;

namespace MessagePack.Formatters.Dortanix.Shared.Responses {
    public sealed class ClaimLoginRewardErrorFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Responses.ClaimLoginRewardError> { 
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Responses.ClaimLoginRewardError value, global::MessagePack.MessagePackSerializerOptions options) {
            // The cast keeps the member's numeric value, so a member numbered 3 is written as the
            // integer 3.
            writer.Write((Int32)value);
        }
        public global::Dortanix.Shared.Responses.ClaimLoginRewardError Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options) {
            // An undefined number is cast through without error.
            return (global::Dortanix.Shared.Responses.ClaimLoginRewardError)reader.ReadInt32();
        }
    }
}
