/*
 * StructureType is written as its value cast to a byte and read back by casting that byte to the
 * enum.
 */
using System;

// ReSharper disable once CheckNamespace
namespace MessagePack.Formatters.Dortanix.GamePieces.Structures
{
    public sealed class StructureTypeFormatter : IMessagePackFormatter<global::Dortanix.GamePieces.Structures.StructureType>
    {
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.GamePieces.Structures.StructureType value, MessagePackSerializerOptions options)
        {
            // Enum values must lie between 0 and 255 to fit; a value of 5, for example, is stored
            // as a single byte.
            writer.Write((Byte)value);
        }

        public global::Dortanix.GamePieces.Structures.StructureType Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            return (global::Dortanix.GamePieces.Structures.StructureType)reader.ReadByte();
        }
    }
}
