/*
 * Maps CancelConstructionBindingModel to a two-slot MessagePack array of integers: StationId, then
 * ConstructionSlotIndex. Both values are read and written directly by the reader and writer.
 * Deserialize assigns them by array position, so swapping the write order would silently swap the
 * two ids on the receiving side.
 */
using System.Buffers;
using MessagePack;
using Dortanix.Shared.Commons.Networking.BindingModels;




#pragma warning disable 219
#pragma warning disable 168

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Networking.BindingModels
{
    public sealed class CancelConstructionBindingModelFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.BindingModels.CancelConstructionBindingModel>
    {

        /// <summary>
        /// Writes nil for null. Otherwise it writes a header of 2 and the two integers in slot
        /// order.
        /// </summary>
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.BindingModels.CancelConstructionBindingModel value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            global::MessagePack.IFormatterResolver formatterResolver = options.Resolver;
            // Raising this count requires a matching write and a new case in Deserialize.
            writer.WriteArrayHeader(2);
            writer.Write(value.StationId);
            writer.Write(value.ConstructionSlotIndex);
        }

        public global::Dortanix.Shared.Commons.Networking.BindingModels.CancelConstructionBindingModel Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            } 

            // Counts this object toward the maximum nesting depth and throws past it. It is undone
            // before the return.
            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            var length = reader.ReadArrayHeader();
            int __StationId__ = default(int);
            int __ConstructionSlotIndex__ = default(int);

            // For example, an array holding 4 and 1 gives StationId 4 and ConstructionSlotIndex 1.
            // An array of length 1 leaves ConstructionSlotIndex at 0, which cannot be told apart
            // from a real index of 0.
            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        __StationId__ = reader.ReadInt32();
                        break;
                    case 1:
                        __ConstructionSlotIndex__ = reader.ReadInt32();
                        break;
                    default:
                        // Slots past index 1 are skipped.
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.Shared.Commons.Networking.BindingModels.CancelConstructionBindingModel();
            ____result.StationId = __StationId__;
            ____result.ConstructionSlotIndex = __ConstructionSlotIndex__;
        
            // Keeps reader.Depth balanced with the DepthStep at the top.
            reader.Depth--;
            return ____result;
        }
    }

}


#pragma warning restore 168
#pragma warning restore 219
