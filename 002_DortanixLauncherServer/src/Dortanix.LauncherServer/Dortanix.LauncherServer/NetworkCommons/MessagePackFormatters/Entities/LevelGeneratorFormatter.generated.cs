/*
 * Writes a LevelGenerator as a five-element MessagePack array and rebuilds it from one. The slots
 * are CurrentLevel, Yield, InfluenceLastUpdated, TimeLastUpdated and XpLastRecorded. The three
 * numeric slots are doubles written directly, while the LevelDefinition and DateTime slots go
 * through formatters supplied by the resolver. Both methods rely on the same positional layout,
 * and a null object round-trips as nil.
 */
#pragma warning disable 105
using System;
using System.Linq;
using MessagePack;

#pragma warning restore 105

namespace MessagePack.Formatters.Dortanix.Commons.Entities {
    /// <summary>
    /// Serialized by object key number mode(non primitive format.).
    /// </summary>
    public sealed class LevelGeneratorFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Commons.Entities.LevelGenerator> {
        
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Commons.Entities.LevelGenerator value, global::MessagePack.MessagePackSerializerOptions options) {
            if (value == null) {
                writer.WriteNil();
            }
            else {
                global::MessagePack.IFormatterResolver formatterResolver = options.Resolver;
                // The header count and the five writes below must stay in step, since a reader
                // uses the count to know where this object ends.
                writer.WriteArrayHeader(5);
                // CurrentLevel is encoded by whatever the resolver's LevelDefinition formatter
                // produces; a missing formatter throws here through GetFormatterWithVerify.
                formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Entities.Empires.LevelDefinition>().Serialize(ref writer, value.CurrentLevel, options);
                // Write(double) stores the value as a MessagePack 64-bit float, which ReadDouble
                // in Deserialize reads back for the same slot.
                writer.Write(value.Yield);
                writer.Write(value.InfluenceLastUpdated);
                formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Serialize(ref writer, value.TimeLastUpdated, options);
                writer.Write(value.XpLastRecorded);
            }
        }
        
        public global::Dortanix.Commons.Entities.LevelGenerator Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options) {
            if (reader.TryReadNil()) {
                return null;
            }
            
            // DepthStep enforces the configured nesting limit and is balanced by the decrement
            // before the return.
            options.Security.DepthStep(ref reader);
            global::MessagePack.IFormatterResolver formatterResolver = options.Resolver;
            // If the array is shorter, for example length 2, only CurrentLevel and Yield are read
            // and the remaining doubles stay 0. Elements past index 4 are skipped.
            int length = reader.ReadArrayHeader();
            global::Dortanix.Shared.Commons.Entities.Empires.LevelDefinition __CurrentLevel__ = default(global::Dortanix.Shared.Commons.Entities.Empires.LevelDefinition);
            double __Yield__ = default(double);
            double __InfluenceLastUpdated__ = default(double);
            global::System.DateTime __TimeLastUpdated__ = default(global::System.DateTime);
            double __XpLastRecorded__ = default(double);
            
            for (int i = 0; i < length; i++) {
                switch (i) {
                    case 0:
                        __CurrentLevel__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Entities.Empires.LevelDefinition>().Deserialize(ref reader, options);
                        break;
                    case 1:
                        __Yield__ = reader.ReadDouble();
                        break;
                    case 2:
                        __InfluenceLastUpdated__ = reader.ReadDouble();
                        break;
                    case 3:
                        __TimeLastUpdated__ = formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Deserialize(ref reader, options);
                        break;
                    case 4:
                        __XpLastRecorded__ = reader.ReadDouble();
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }
            
            // Assignment waits until the loop ends, so properties absent from the data carry the
            // defaults declared above: null for CurrentLevel, 0 for the doubles and the default
            // DateTime.
            var ____result = new global::Dortanix.Commons.Entities.LevelGenerator();
            ____result.CurrentLevel = __CurrentLevel__;
            ____result.Yield = __Yield__;
            ____result.InfluenceLastUpdated = __InfluenceLastUpdated__;
            ____result.TimeLastUpdated = __TimeLastUpdated__;
            ____result.XpLastRecorded = __XpLastRecorded__;
            reader.Depth--;
            return ____result;
        }
    }
}
