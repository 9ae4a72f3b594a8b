/*
 * Maps StationServiceResultCode to a MessagePack integer and back, by casting through Int32 in
 * both directions.
 */
using System;
using MessagePack;

namespace MessagePack.Formatters.Dortanix.Shared.Commons {
    public sealed class StationServiceResultCodeFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.StationServiceResultCode> { 
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Commons.StationServiceResultCode value, global::MessagePack.MessagePackSerializerOptions options) {
            // The numeric value is written, not the member name, so renumbering a member changes
            // the wire format.
            writer.Write((Int32)value);
        }
        public global::Dortanix.Shared.Commons.StationServiceResultCode Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options) {
            // The cast doesn't check membership: an undefined number comes back as an unnamed enum
            // value.
            return (global::Dortanix.Shared.Commons.StationServiceResultCode)reader.ReadInt32();
        }
    }
}
