/*
 * Stores SetAllianceMemberRoleError as a 32-bit integer in MessagePack and restores it with the
 * reverse cast.
 */
using System;
using MessagePack;

namespace MessagePack.Formatters.Dortanix.Shared.Responses.Alliances {
    public sealed class SetAllianceMemberRoleErrorFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Responses.Alliances.SetAllianceMemberRoleError> { 
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Responses.Alliances.SetAllianceMemberRoleError value, global::MessagePack.MessagePackSerializerOptions options) {
            // Only the numeric value travels, so sender and receiver must agree on the enum's
            // numbering.
            writer.Write((Int32)value);
        }
        public global::Dortanix.Shared.Responses.Alliances.SetAllianceMemberRoleError Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options) {
            // No range check is made beyond Int32; an unlisted number is kept as is.
            return (global::Dortanix.Shared.Responses.Alliances.SetAllianceMemberRoleError)reader.ReadInt32();
        }
    }
}
