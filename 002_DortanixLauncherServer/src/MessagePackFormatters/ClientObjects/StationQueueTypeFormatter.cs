/*
 * Writes the StationQueueType enum as a 32-bit integer and reads it back with ReadInt32. This
 * allows a wider range than the byte-encoded enums. MessagePack still picks the smallest integer
 * form, so a small value such as 3 takes a single byte on the wire.
 */
using System;
using MessagePack;
using Dortanix.Shared.Commons.ClientObjects.Requests;

#nullable disable

namespace MessagePack.Formatters.Dortanix.Shared.Commons.ClientObjects.Requests
{
    public sealed class StationQueueTypeFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.ClientObjects.Requests.StationQueueType>
    {

        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Commons.ClientObjects.Requests.StationQueueType value, global::MessagePack.MessagePackSerializerOptions options)
        {
            writer.Write((System.Int32)value);
        }

        public global::Dortanix.Shared.Commons.ClientObjects.Requests.StationQueueType Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            return (global::Dortanix.Shared.Commons.ClientObjects.Requests.StationQueueType)reader.ReadInt32();
        }
    }
}
