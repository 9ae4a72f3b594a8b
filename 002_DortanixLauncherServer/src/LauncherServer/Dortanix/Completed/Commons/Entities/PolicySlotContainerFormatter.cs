/*
 * Writes a PolicySlotContainer as its int value and reads it back by casting the int, so the enum
 * travels as a plain MessagePack integer.
 */
using MessagePack;
using Dortanix.Commons.Entities;
using Dortanix.Shared.ApiClientServer;
using Dortanix.Shared.Commons.Entities;

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Entities
{
    public sealed class PolicySlotContainerFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.Entities.PolicySlotContainer>
    {
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Commons.Entities.PolicySlotContainer value, global::MessagePack.MessagePackSerializerOptions options)
        {
            writer.Write((int)value);
        }

        public global::Dortanix.Shared.Commons.Entities.PolicySlotContainer Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            // The cast does not check the value against the enum's named members, so any int comes
            // back unchanged. A stored integer outside int's range makes ReadInt32 throw.
            return (global::Dortanix.Shared.Commons.Entities.PolicySlotContainer)reader.ReadInt32();
        }
    }
}
