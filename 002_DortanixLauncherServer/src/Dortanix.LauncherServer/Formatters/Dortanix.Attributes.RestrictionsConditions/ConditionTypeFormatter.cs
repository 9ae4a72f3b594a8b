/*
 * Encodes the ConditionType enum on the MessagePack wire as its underlying int value and decodes
 * it back with a plain cast.
 */
using MessagePack;
using MessagePack.Formatters;
using Dortanix.Attributes.RestrictionsConditions;

namespace MessagePack.Formatters.Dortanix.Attributes.RestrictionsConditions
{
    public sealed class ConditionTypeFormatter : IMessagePackFormatter<global::Dortanix.Attributes.RestrictionsConditions.ConditionType>
    {

        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Attributes.RestrictionsConditions.ConditionType value, MessagePackSerializerOptions options)
        {
            writer.Write((int)value);
        }


        public global::Dortanix.Attributes.RestrictionsConditions.ConditionType Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            // The cast does no range check, so an integer that matches no declared member still
            // comes back as a ConditionType value.
            return (global::Dortanix.Attributes.RestrictionsConditions.ConditionType)reader.ReadInt32();
        }
    }
}
