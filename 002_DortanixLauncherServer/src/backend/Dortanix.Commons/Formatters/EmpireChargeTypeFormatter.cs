/*
 * Writes EmpireChargeType as a 32-bit integer and reads it back with ReadInt32 and a cast. The
 * wire holds only the number, never the member name, so both sides must agree on the numbering.
 */
using MessagePack;
using MessagePack.Formatters;
using Dortanix.Commons.Rules;

namespace MessagePack.Formatters.Dortanix.Commons.Rules
{
	public sealed class EmpireChargeTypeFormatter : IMessagePackFormatter<global::Dortanix.Commons.Rules.EmpireChargeType>
	{
		public void Serialize(ref MessagePackWriter writer, global::Dortanix.Commons.Rules.EmpireChargeType value, MessagePackSerializerOptions options)
		{
			writer.Write((int)value);
		}

		public global::Dortanix.Commons.Rules.EmpireChargeType Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
		{
			return (global::Dortanix.Commons.Rules.EmpireChargeType)reader.ReadInt32();
		}

	}
}
