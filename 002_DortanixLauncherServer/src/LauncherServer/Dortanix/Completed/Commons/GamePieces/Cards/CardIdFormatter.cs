/*
 * Writes a CardId as the enum's int value and reads it back by casting an int, so card ids travel
 * as plain MessagePack integers.
 */
using MessagePack;
using Dortanix.Shared.ApiClientServer;
using Dortanix.Shared.Commons.GamePieces.Cards;

namespace MessagePack.Formatters.Dortanix.Shared.Commons.GamePieces.Cards
{
    public sealed class CardIdFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.GamePieces.Cards.CardId>
    {
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Commons.GamePieces.Cards.CardId value, global::MessagePack.MessagePackSerializerOptions options)
        {
            writer.Write((int)value);
        }

        public global::Dortanix.Shared.Commons.GamePieces.Cards.CardId Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            // The cast accepts any int, including one with no named CardId. An integer outside
            // int's range makes ReadInt32 throw.
            return (global::Dortanix.Shared.Commons.GamePieces.Cards.CardId)reader.ReadInt32();
        }
    }
}
