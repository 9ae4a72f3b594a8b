/*
 * Converts MapPinServiceResponseCode to and from a single 32-bit MessagePack integer, with no
 * state kept between calls.
 */
using System;
using MessagePack;

namespace MessagePack.Formatters.Dortanix.Shared.Commons {
    public sealed class MapPinServiceResponseCodeFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.MapPinServiceResponseCode> { 
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Commons.MapPinServiceResponseCode value, global::MessagePack.MessagePackSerializerOptions options) {
            // Changing a member's number alters data written from then on and how earlier data
            // reads.
            writer.Write((Int32)value);
        }
        public global::Dortanix.Shared.Commons.MapPinServiceResponseCode Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options) {
            // The result is not checked against the defined members.
            return (global::Dortanix.Shared.Commons.MapPinServiceResponseCode)reader.ReadInt32();
        }
    }
}
