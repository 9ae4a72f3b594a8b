/*
 * Turns a CardEntry into a three-element MessagePack array of CardId, Count and
 * DateWhenCountWasLastIncreased, and reads that layout back by position. The date is nullable and
 * is passed to the resolver's formatter for Nullable<DateTime>, so entries with and without a date
 * share the same array shape. A null entry is written as nil.
 */
#pragma warning disable 105
using System;
using System.Linq;
using MessagePack;

#pragma warning restore 105

namespace MessagePack.Formatters.Dortanix.Commons.Entities.LocalInventory {
    /// <summary>
    /// Serialized by object key number mode(non primitive format.).
    /// </summary>
    public sealed class CardEntryFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Commons.Entities.LocalInventory.CardEntry> {
        
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Commons.Entities.LocalInventory.CardEntry value, global::MessagePack.MessagePackSerializerOptions options) {
            if (value == null) {
                writer.WriteNil();
            }
            else {
                global::MessagePack.IFormatterResolver formatterResolver = options.Resolver;
                // Three matches the three writes below; the header and the writes must change
                // together.
                writer.WriteArrayHeader(3);
                writer.Write(value.CardId);
                writer.Write(value.Count);
                // An entry with no date still occupies slot 2. How the empty value is encoded is
                // left to the resolver's Nullable<DateTime> formatter.
                formatterResolver.GetFormatterWithVerify<global::System.Nullable<global::System.DateTime>>().Serialize(ref writer, value.DateWhenCountWasLastIncreased, options);
            }
        }
        
        public global::Dortanix.Commons.Entities.LocalInventory.CardEntry Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options) {
            if (reader.TryReadNil()) {
                return null;
            }
            
            // Counts this object toward the depth limit; reader.Depth is decremented again before
            // returning.
            options.Security.DepthStep(ref reader);
            global::MessagePack.IFormatterResolver formatterResolver = options.Resolver;
            // A two-element array leaves the date null and a one-element array also leaves Count
            // at 0; elements after index 2 are skipped.
            int length = reader.ReadArrayHeader();
            int __CardId__ = default(int);
            int __Count__ = default(int);
            global::System.Nullable<global::System.DateTime> __DateWhenCountWasLastIncreased__ = default(global::System.Nullable<global::System.DateTime>);
            
            for (int i = 0; i < length; i++) {
                switch (i) {
                    case 0:
                        __CardId__ = reader.ReadInt32();
                        break;
                    case 1:
                        __Count__ = reader.ReadInt32();
                        break;
                    case 2:
                        __DateWhenCountWasLastIncreased__ = formatterResolver.GetFormatterWithVerify<global::System.Nullable<global::System.DateTime>>().Deserialize(ref reader, options);
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }
            
            // Built after the loop, so any slot not present in the data leaves its property at the
            // default declared above.
            var ____result = new global::Dortanix.Commons.Entities.LocalInventory.CardEntry();
            ____result.CardId = __CardId__;
            ____result.Count = __Count__;
            ____result.DateWhenCountWasLastIncreased = __DateWhenCountWasLastIncreased__;
            reader.Depth--;
            return ____result;
        }
    }
}
