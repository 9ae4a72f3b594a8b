/*
 * Writes a SpyReportOutcome as its underlying integer and casts that integer back on read, so the
 * stored value depends only on each member's numeric value, not its name.
 */
#pragma warning disable 105
using MessagePack;

#pragma warning restore 105

namespace MessagePack.Formatters.Dortanix.Commons.Entities.Messages {
    public  sealed class SpyReportOutcomeFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Commons.Entities.Messages.SpyReportOutcome> {
        
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Commons.Entities.Messages.SpyReportOutcome value, global::MessagePack.MessagePackSerializerOptions options) {
            writer.Write((int)value);
        }
        
        public global::Dortanix.Commons.Entities.Messages.SpyReportOutcome Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options) {
            // Renumbering a member changes what existing data decodes to, since only the integer
            // is stored.
            return (global::Dortanix.Commons.Entities.Messages.SpyReportOutcome)reader.ReadInt32();
        }
    }
}
