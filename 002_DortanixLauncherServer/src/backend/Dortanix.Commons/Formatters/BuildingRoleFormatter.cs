/*
 * Encodes BuildingRole as the int behind it, which MessagePack writes in its shortest integer form
 * (3, for example, takes one byte). It decodes by casting ReadInt32's result, with no check
 * against the enum's defined members.
 */
using MessagePack;
using MessagePack.Formatters;
using Dortanix.Commons.Rules;

namespace MessagePack.Formatters.Dortanix.Commons.Rules
{
	public sealed class BuildingRoleFormatter : IMessagePackFormatter<global::Dortanix.Commons.Rules.BuildingRole>
	{
		public void Serialize(ref MessagePackWriter writer, global::Dortanix.Commons.Rules.BuildingRole value, MessagePackSerializerOptions options)
		{
			writer.Write((int)value);
		}

		public global::Dortanix.Commons.Rules.BuildingRole Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
		{
			return (global::Dortanix.Commons.Rules.BuildingRole)reader.ReadInt32();
		}
	}
}
