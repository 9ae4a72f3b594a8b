/*
 * Encodes the alliance-listing error code as one MessagePack integer made from its int value, and
 * decodes it back.
 */
using MessagePack;
using Dortanix.Shared.Commons.Responses.Alliances;

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Responses.Alliances
{
    public sealed class GetAlliancesErrorFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.Responses.Alliances.GetAlliancesError>
    {
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Commons.Responses.Alliances.GetAlliancesError value, global::MessagePack.MessagePackSerializerOptions options)
        {
            // Casts the enum to int and writes it in the shortest integer form. For example, 4
            // becomes one positive-fixint byte.
            writer.Write((int)value);
        }

        public global::Dortanix.Shared.Commons.Responses.Alliances.GetAlliancesError Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            // The int read from the stream is cast straight to the enum. The cast does not check
            // that the number is a defined error.
            return (global::Dortanix.Shared.Commons.Responses.Alliances.GetAlliancesError)reader.ReadInt32();
        }
    }
}
