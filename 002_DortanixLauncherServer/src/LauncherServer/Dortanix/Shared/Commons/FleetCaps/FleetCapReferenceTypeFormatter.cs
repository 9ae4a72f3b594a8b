/*
 * Writes a FleetCapReferenceType as a byte-sized MessagePack integer and reads it back through
 * ReadByte and a cast.
 */
using MessagePack;
using Dortanix.Shared.Commons.FleetCaps;

namespace MessagePack.Formatters.Dortanix.Shared.Commons.FleetCaps
{
    public sealed class FleetCapReferenceTypeFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.FleetCaps.FleetCapReferenceType>
    {
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Commons.FleetCaps.FleetCapReferenceType value, global::MessagePack.MessagePackSerializerOptions options)
        {
            writer.Write((byte)value);
        }

        public global::Dortanix.Shared.Commons.FleetCaps.FleetCapReferenceType Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            // ReadByte accepts only integers from 0 to 255 and throws otherwise. The cast does not
            // check that the value names an enum member.
            return (global::Dortanix.Shared.Commons.FleetCaps.FleetCapReferenceType)reader.ReadByte();
        }
    }
}
