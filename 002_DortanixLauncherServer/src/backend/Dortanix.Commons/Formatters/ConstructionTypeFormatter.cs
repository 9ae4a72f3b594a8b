/*
 * Round-trips ConstructionType as a single byte-sized number: Serialize casts to byte, and
 * Deserialize reads a byte and casts it back. Any number comes through, even one the enum names no
 * member for.
 */
using MessagePack;
using MessagePack.Formatters;
using Dortanix.Commons.Events;

namespace MessagePack.Formatters.Dortanix.Commons.Events
{
	public sealed class ConstructionTypeFormatter : IMessagePackFormatter<global::Dortanix.Commons.Events.ConstructionType>
	{
		public void Serialize(ref MessagePackWriter writer, global::Dortanix.Commons.Events.ConstructionType value, MessagePackSerializerOptions options)
		{
			writer.Write((byte)value);
		}

		public global::Dortanix.Commons.Events.ConstructionType Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
		{
			return (global::Dortanix.Commons.Events.ConstructionType)reader.ReadByte();
		}
	}
}
