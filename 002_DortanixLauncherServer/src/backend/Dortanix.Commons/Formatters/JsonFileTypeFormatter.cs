/*
 * Serializes JsonFileType as a plain int and deserializes it with ReadInt32 plus a cast. An
 * unknown number becomes an undefined JsonFileType value rather than an error.
 */
using MessagePack;
using MessagePack.Formatters;
using Dortanix.Commons.Managers;

namespace MessagePack.Formatters.Dortanix.Commons.Managers
{
	public sealed class JsonFileTypeFormatter : IMessagePackFormatter<global::Dortanix.Commons.Managers.JsonFileType>
	{
		public void Serialize(ref MessagePackWriter writer, global::Dortanix.Commons.Managers.JsonFileType value, MessagePackSerializerOptions options)
		{
			writer.Write((int)value);
		}

		public global::Dortanix.Commons.Managers.JsonFileType Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
		{
			return (global::Dortanix.Commons.Managers.JsonFileType)reader.ReadInt32();
		}
	}
}
