/*
 * Encodes ConstructionState through a byte cast and decodes it with ReadByte, so the wire form is
 * a number from 0 to 255. The decoded number is cast to the enum without checking it against the
 * enum's members.
 */
using MessagePack;
using MessagePack.Formatters;
using Dortanix.Commons.Events;

namespace MessagePack.Formatters.Dortanix.Commons.Events
{
	public sealed class ConstructionStateFormatter : IMessagePackFormatter<global::Dortanix.Commons.Events.ConstructionState>
	{
		public void Serialize(ref MessagePackWriter writer, global::Dortanix.Commons.Events.ConstructionState value, MessagePackSerializerOptions options)
		{
			writer.Write((byte)value);
		}

		public global::Dortanix.Commons.Events.ConstructionState Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
		{
			return (global::Dortanix.Commons.Events.ConstructionState)reader.ReadByte();
		}
	}
}
