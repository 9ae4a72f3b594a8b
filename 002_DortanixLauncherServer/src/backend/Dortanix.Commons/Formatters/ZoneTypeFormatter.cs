/*
 * Maps ZoneType to its int value on write and back by a cast on read. A number with no matching
 * member still decodes, as an undefined ZoneType value.
 */
using MessagePack;
using MessagePack.Formatters;
using Dortanix.Commons.Rules;

namespace MessagePack.Formatters.Dortanix.Commons.Rules
{
	public sealed class ZoneTypeFormatter : IMessagePackFormatter<global::Dortanix.Commons.Rules.ZoneType>
	{
		public void Serialize(ref MessagePackWriter writer, global::Dortanix.Commons.Rules.ZoneType value, MessagePackSerializerOptions options)
		{
			writer.Write((int)value);
		}

		public global::Dortanix.Commons.Rules.ZoneType Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
		{
			return (global::Dortanix.Commons.Rules.ZoneType)reader.ReadInt32();
		}

	}
}
