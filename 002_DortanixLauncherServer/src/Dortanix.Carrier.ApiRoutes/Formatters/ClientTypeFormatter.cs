/*
 * Sends a ClientType as a single MessagePack integer taken from its value cast to a byte, and
 * reads it back the same way.
 */
using System;

// ReSharper disable once CheckNamespace
namespace MessagePack.Formatters.Dortanix.Shared.All
{
    public sealed class ClientTypeFormatter : IMessagePackFormatter<global::Dortanix.Shared.All.ClientType>
    {
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.All.ClientType value, MessagePackSerializerOptions options)
        {
            // Only values from 0 to 255 fit; values up to 127 take one byte on the wire.
            writer.Write((Byte)value);
        }

        public global::Dortanix.Shared.All.ClientType Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            return (global::Dortanix.Shared.All.ClientType)reader.ReadByte();
        }
    }
}
