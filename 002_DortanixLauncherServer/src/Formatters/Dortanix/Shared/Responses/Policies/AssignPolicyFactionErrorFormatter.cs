/*
 * Serializes AssignPolicyFactionError as its underlying number cast to Int32 and deserializes by
 * the reverse cast.
 */
using System;
using MessagePack;

namespace MessagePack.Formatters.Dortanix.Shared.Responses.Policies {
    public sealed class AssignPolicyFactionErrorFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Responses.Policies.AssignPolicyFactionError> { 
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Responses.Policies.AssignPolicyFactionError value, global::MessagePack.MessagePackSerializerOptions options) {
            // The writer chooses the shortest MessagePack integer form, so small non-negative
            // values take one byte.
            writer.Write((Int32)value);
        }
        public global::Dortanix.Shared.Responses.Policies.AssignPolicyFactionError Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options) {
            // Any Int32 read here becomes an enum value, whether or not a member has that number.
            return (global::Dortanix.Shared.Responses.Policies.AssignPolicyFactionError)reader.ReadInt32();
        }
    }
}
