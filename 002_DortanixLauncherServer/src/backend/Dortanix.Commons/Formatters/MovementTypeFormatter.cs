/*
 * Writes MovementType as an unsigned 32-bit number and reads it with ReadUInt32. The result is
 * cast straight back to the enum without checking it against any defined member.
 */
using MessagePack;
using MessagePack.Formatters;
using Dortanix.Commons.Events;

namespace MessagePack.Formatters.Dortanix.Commons.Events
{
	public sealed class MovementTypeFormatter : IMessagePackFormatter<global::Dortanix.Commons.Events.MovementType>
	{
		public void Serialize(ref MessagePackWriter writer, global::Dortanix.Commons.Events.MovementType value, MessagePackSerializerOptions options)
		{
			writer.Write((uint)value);
		}

		public global::Dortanix.Commons.Events.MovementType Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
		{
			return (global::Dortanix.Commons.Events.MovementType)reader.ReadUInt32();
		}
	}
}
