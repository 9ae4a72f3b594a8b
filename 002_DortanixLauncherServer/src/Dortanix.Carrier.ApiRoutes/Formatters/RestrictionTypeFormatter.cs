/*
 * RestrictionType round-trips as one MessagePack unsigned integer, obtained by casting the enum to
 * Byte.
 */
using System;

// ReSharper disable once CheckNamespace
namespace MessagePack.Formatters.Dortanix.Players
{
    public sealed class RestrictionTypeFormatter : IMessagePackFormatter<global::Dortanix.Players.RestrictionType>
    {
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Players.RestrictionType value, MessagePackSerializerOptions options)
        {
            writer.Write((Byte)value);
        }

        public global::Dortanix.Players.RestrictionType Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            // Any byte read is cast to RestrictionType without checking that it names a declared
            // member.
            return (global::Dortanix.Players.RestrictionType)reader.ReadByte();
        }
    }
}
