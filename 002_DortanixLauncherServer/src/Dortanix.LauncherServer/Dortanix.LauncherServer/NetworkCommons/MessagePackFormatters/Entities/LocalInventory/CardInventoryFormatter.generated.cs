/*
 * Serializes a CardInventory as a five-element MessagePack array of Id, DateCreated, EmpireId,
 * CardsById and Minerals, and reads it back by position. The CardsById dictionary is handed to the
 * resolver's formatter for Dictionary<int, CardEntry>, whose values are CardEntry objects encoded
 * in turn, so an inventory nests its entries inside slot 3. A null inventory is written as nil and
 * read back as null.
 */
#pragma warning disable 105
using System;
using System.Collections.Generic;
using System.Linq;
using MessagePack;

#pragma warning restore 105

namespace MessagePack.Formatters.Dortanix.Commons.Entities.LocalInventory {
    /// <summary>
    /// Serialized by object key number mode(non primitive format.).
    /// </summary>
    public sealed class CardInventoryFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Commons.Entities.LocalInventory.CardInventory> {
        
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Commons.Entities.LocalInventory.CardInventory value, global::MessagePack.MessagePackSerializerOptions options) {
            if (value == null) {
                writer.WriteNil();
            }
            else {
                global::MessagePack.IFormatterResolver formatterResolver = options.Resolver;
                // The count is five regardless of how many cards there are, because the whole
                // dictionary occupies a single slot.
                writer.WriteArrayHeader(5);
                writer.Write(value.Id);
                formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Serialize(ref writer, value.DateCreated, options);
                writer.Write(value.EmpireId);
                // CardsById is written as one element. A missing formatter for this dictionary
                // type makes GetFormatterWithVerify throw before anything is written for this
                // slot.
                formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.Dictionary<int, global::Dortanix.Commons.Entities.LocalInventory.CardEntry>>().Serialize(ref writer, value.CardsById, options);
                writer.Write(value.Minerals);
            }
        }
        
        public global::Dortanix.Commons.Entities.LocalInventory.CardInventory Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options) {
            if (reader.TryReadNil()) {
                return null;
            }
            
            // The depth step matters here because the dictionary and its entries add further
            // nesting below this object; it is balanced by the decrement before the return.
            options.Security.DepthStep(ref reader);
            global::MessagePack.IFormatterResolver formatterResolver = options.Resolver;
            // Shorter arrays leave later slots at their defaults. With length 3, CardsById stays
            // null and Minerals stays 0. Extra elements past index 4 are skipped.
            int length = reader.ReadArrayHeader();
            int __EmpireId__ = default(int);
            global::System.Collections.Generic.Dictionary<int, global::Dortanix.Commons.Entities.LocalInventory.CardEntry> __CardsById__ = default(global::System.Collections.Generic.Dictionary<int, global::Dortanix.Commons.Entities.LocalInventory.CardEntry>);
            int __Minerals__ = default(int);
            int __Id__ = default(int);
            global::System.DateTime __DateCreated__ = default(global::System.DateTime);
            
            for (int i = 0; i < length; i++) {
                switch (i) {
                    // The case order differs from the slot order, but each case fires for its own
                    // index; index 2, for example, sets EmpireId.
                    case 2:
                        __EmpireId__ = reader.ReadInt32();
                        break;
                    case 3:
                        __CardsById__ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.Dictionary<int, global::Dortanix.Commons.Entities.LocalInventory.CardEntry>>().Deserialize(ref reader, options);
                        break;
                    case 4:
                        __Minerals__ = reader.ReadInt32();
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
            
            // Assigned after the loop, so a missing CardsById slot yields a null dictionary, not
            // an empty one.
            var ____result = new global::Dortanix.Commons.Entities.LocalInventory.CardInventory();
            ____result.EmpireId = __EmpireId__;
            ____result.CardsById = __CardsById__;
            ____result.Minerals = __Minerals__;
            ____result.Id = __Id__;
            ____result.DateCreated = __DateCreated__;
            reader.Depth--;
            return ____result;
        }
    }
}
