/*
 * Converts StationType to its int value on write and casts ReadInt32's result back on read. Each
 * member's wire form is simply its number, so reordering the members changes the payload.
 */
using MessagePack;
using MessagePack.Formatters;
using Dortanix.Commons.Rules;

namespace MessagePack.Formatters.Dortanix.Commons.Rules
{
	public sealed class StationTypeFormatter : IMessagePackFormatter<global::Dortanix.Commons.Rules.StationType>
	{
		public void Serialize(ref MessagePackWriter writer, global::Dortanix.Commons.Rules.StationType value, MessagePackSerializerOptions options)
		{
			writer.Write((int)value);
		}

		public global::Dortanix.Commons.Rules.StationType Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
		{
			return (global::Dortanix.Commons.Rules.StationType)reader.ReadInt32();
		}

	}
}
