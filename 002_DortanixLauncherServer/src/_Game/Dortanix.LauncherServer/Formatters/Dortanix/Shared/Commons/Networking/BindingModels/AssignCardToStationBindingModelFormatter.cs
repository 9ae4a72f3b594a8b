/*
 * Converts AssignCardToStationBindingModel to a four-slot MessagePack array and back: StationId,
 * CardId, Slot and Replace. The integers and the boolean are read and written directly. Slot is
 * delegated to the resolver's CardSlotIndex formatter. Deserialize collects each slot into a local
 * by position, then copies the locals into a new model, so missing trailing slots keep their
 * initial values.
 */
using System;
using System.Buffers;
using MessagePack;
using Dortanix.Shared.Commons.Networking.BindingModels;


using Dortanix.Shared.Commons.Attributes.Cards.Slots;



#pragma warning disable 219
#pragma warning disable 168

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Networking.BindingModels
{
    
    public sealed class AssignCardToStationBindingModelFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.BindingModels.AssignCardToStationBindingModel>
    {

        /// <summary>
        /// Writes nil for null. Otherwise it writes a header of 4 followed by the four values in
        /// slot order.
        /// </summary>
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.BindingModels.AssignCardToStationBindingModel value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            global::MessagePack.IFormatterResolver formatterResolver = options.Resolver;
            // If this count differs from the number of writes, every later value in the stream is
            // misaligned.
            writer.WriteArrayHeader(4);
            writer.Write(value.StationId);
            writer.Write(value.CardId);
            // Throws if options.Resolver cannot supply a CardSlotIndex formatter. The same lookup
            // is used when reading.
            formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Attributes.Cards.Slots.CardSlotIndex>().Serialize(ref writer, value.Slot, options);
            writer.Write(value.Replace);
        }

        public global::Dortanix.Shared.Commons.Networking.BindingModels.AssignCardToStationBindingModel Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            // Returns null only when the next token is nil. Any other token must be an array
            // header, or ReadArrayHeader throws.
            if (reader.TryReadNil())
            {
                return null;
            } 

            // Tracks nesting depth against options.Security and throws when the limit is exceeded.
            // Depth is lowered again just before the return.
            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            var length = reader.ReadArrayHeader();
            int __StationId__ = default(int);
            int __CardId__ = default(int);
            // Slot starts at CardSlotIndex.Structure. If a peer sends only StationId and CardId,
            // the model gets Slot Structure and Replace false.
            global::Dortanix.Shared.Commons.Attributes.Cards.Slots.CardSlotIndex __Slot__ = global::Dortanix.Shared.Commons.Attributes.Cards.Slots.CardSlotIndex.Structure;
            bool __Replace__ = default(bool);

            // Position decides the property. Slots beyond index 3 fall through to Skip, so a
            // longer array still reads without error.
            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        __StationId__ = reader.ReadInt32();
                        break;
                    case 1:
                        __CardId__ = reader.ReadInt32();
                        break;
                    case 2:
                        __Slot__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Attributes.Cards.Slots.CardSlotIndex>().Deserialize(ref reader, options);
                        break;
                    case 3:
                        __Replace__ = reader.ReadBoolean();
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            // The locals are copied into the new model only after the loop ends.
            var ____result = new global::Dortanix.Shared.Commons.Networking.BindingModels.AssignCardToStationBindingModel();
            ____result.StationId = __StationId__;
            ____result.CardId = __CardId__;
            ____result.Slot = __Slot__;
            ____result.Replace = __Replace__;
        
            // Must run on every successful return so the reader's depth count stays balanced.
            reader.Depth--;
            return ____result;
        }
    }

}


#pragma warning restore 168
#pragma warning restore 219
