/*
 * Maps a ClaimProvider onto a six-element MessagePack array and back. The slot order is Id,
 * DateCreated, Origin, EmpireId, Radius, Strength; Serialize writes them in that sequence and
 * Deserialize stores each element by its position. HexIndex and DateTime values are handled by
 * formatters from the options' resolver, while the integers are written directly. A null object is
 * written as nil and read back as null.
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
    public sealed class ClaimProviderFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Commons.Entities.ClaimProvider> {
        
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Commons.Entities.ClaimProvider value, global::MessagePack.MessagePackSerializerOptions options) {
            if (value == null) {
                writer.WriteNil();
            }
            else {
                global::MessagePack.IFormatterResolver formatterResolver = options.Resolver;
                // Six matches the writes that follow; changing one without the other misaligns
                // every later read of the stream.
                writer.WriteArrayHeader(6);
                writer.Write(value.Id);
                formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Serialize(ref writer, value.DateCreated, options);
                // Origin is delegated to the resolver's HexIndex formatter, and
                // GetFormatterWithVerify throws if none is registered for that type.
                formatterResolver.GetFormatterWithVerify<global::Dortanix.HexIndex>().Serialize(ref writer, value.Origin, options);
                writer.Write(value.EmpireId);
                writer.Write(value.Radius);
                writer.Write(value.Strength);
            }
        }
        
        public global::Dortanix.Commons.Entities.ClaimProvider Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options) {
            if (reader.TryReadNil()) {
                return null;
            }
            
            // Counts this object toward the security depth limit; reader.Depth is decremented
            // again just before returning.
            options.Security.DepthStep(ref reader);
            global::MessagePack.IFormatterResolver formatterResolver = options.Resolver;
            // Elements are matched by index, so shorter input leaves trailing fields at their
            // defaults and longer input has its extra elements skipped.
            int length = reader.ReadArrayHeader();
            global::Dortanix.HexIndex __Origin__ = default(global::Dortanix.HexIndex);
            int __EmpireId__ = default(int);
            int __Radius__ = default(int);
            int __Strength__ = default(int);
            int __Id__ = default(int);
            global::System.DateTime __DateCreated__ = default(global::System.DateTime);
            
            for (int i = 0; i < length; i++) {
                // The case labels are out of numeric order, but the switch is on the element
                // index, so each case still runs for its own slot: index 0 sets Id and index 2
                // sets Origin wherever those cases are listed.
                switch (i) {
                    case 2:
                        __Origin__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.HexIndex>().Deserialize(ref reader, options);
                        break;
                    case 3:
                        __EmpireId__ = reader.ReadInt32();
                        break;
                    case 4:
                        __Radius__ = reader.ReadInt32();
                        break;
                    case 5:
                        __Strength__ = reader.ReadInt32();
                        break;
                    case 0:
                        __Id__ = reader.ReadInt32();
                        break;
                    case 1:
                        __DateCreated__ = formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Deserialize(ref reader, options);
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }
            
            // Properties are assigned only after every element has been consumed, so a missing
            // element leaves its property at the default declared above; a four-element array, for
            // example, leaves Strength at 0.
            var ____result = new global::Dortanix.Commons.Entities.ClaimProvider();
            ____result.Origin = __Origin__;
            ____result.EmpireId = __EmpireId__;
            ____result.Radius = __Radius__;
            ____result.Strength = __Strength__;
            ____result.Id = __Id__;
            ____result.DateCreated = __DateCreated__;
            // Balances the DepthStep taken before the array was read.
            reader.Depth--;
            return ____result;
        }
    }
}
