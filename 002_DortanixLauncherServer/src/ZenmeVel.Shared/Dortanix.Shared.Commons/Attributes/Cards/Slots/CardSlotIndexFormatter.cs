using MessagePack;
using MessagePack.Formatters;
using Dortanix.Shared.Commons.Attributes.Cards.Slots;

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Attributes.Cards.Slots
{
    /// <summary>
    /// Custom formatter used to allow efficient serialization and deserialization of the CardSlotIndex enum,
    /// using the MessagePack library.
    /// </summary>
    public sealed class CardSlotIndexFormatter : IMessagePackFormatter<global::Dortanix.Shared.Commons.Attributes.Cards.Slots.CardSlotIndex>
    {
        /// <summary>
        /// Serialize the given CardSlotIndex into MessagePack binary format.
        /// </summary>
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.Commons.Attributes.Cards.Slots.CardSlotIndex value, global::MessagePack.MessagePackSerializerOptions options)
        {
            // The wire carries only the slot index's numeric value, so renumbering members changes
            // which slot old data points to.
            writer.Write((int)value);
        }
        /// <summary>
        /// Deserialize binary data into a CardSlotIndex.
        /// </summary>
        public global::Dortanix.Shared.Commons.Attributes.Cards.Slots.CardSlotIndex Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            // No validation takes place: an integer with no CardSlotIndex member still becomes one
            // and reaches callers unchecked.
            return (global::Dortanix.Shared.Commons.Attributes.Cards.Slots.CardSlotIndex)reader.ReadInt32();
        }
    }
}
