/*
 * Stores GetEmpiresError as its int value and restores it by casting ReadInt32's result.
 * Renumbering the enum's members therefore changes what existing payloads decode to.
 */
using MessagePack;
using MessagePack.Formatters;

namespace MessagePack.Formatters.Dortanix.Commons.Responses.Empires
{
	public sealed class GetEmpiresErrorFormatter : IMessagePackFormatter<global::Dortanix.Commons.Responses.Empires.GetEmpiresError>
	{
		public void Serialize(ref MessagePackWriter writer, global::Dortanix.Commons.Responses.Empires.GetEmpiresError value, MessagePackSerializerOptions options)
		{
			writer.Write((int)value);
		}

		public global::Dortanix.Commons.Responses.Empires.GetEmpiresError Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
		{
			return (global::Dortanix.Commons.Responses.Empires.GetEmpiresError)reader.ReadInt32();
		}

	}
}
