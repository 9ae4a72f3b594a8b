/*
 * Reads and writes CancelMovementBindingModel as a MessagePack array with one integer slot,
 * MovementId. Serialize always emits exactly one slot. Deserialize accepts any length, keeps slot
 * 0 and skips the rest, and leaves MovementId at 0 when the array is empty.
 */
using System.Buffers;
using MessagePack;
using Dortanix.Shared.Commons.Networking.BindingModels;




#pragma warning disable 219
#pragma warning disable 168

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Networking.BindingModels
{
    public sealed class CancelMovementBindingModelFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.BindingModels.CancelMovementBindingModel>
    {

        /// <summary>
        /// Null is written as nil, so it returns as null on the other side.
        /// </summary>
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.BindingModels.CancelMovementBindingModel value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            global::MessagePack.IFormatterResolver formatterResolver = options.Resolver;
            writer.WriteArrayHeader(1);
            writer.Write(value.MovementId);
        }

        public global::Dortanix.Shared.Commons.Networking.BindingModels.CancelMovementBindingModel Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            } 

            // Counts one nesting level against options.Security and throws beyond the limit. The
            // decrement at the end restores it.
            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            var length = reader.ReadArrayHeader();
            int __MovementId__ = default(int);

            // An array of length 0 never enters the loop, which leaves MovementId at its default
            // of 0.
            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        // Throws if the value in slot 0 is outside the int range.
                        __MovementId__ = reader.ReadInt32();
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.Shared.Commons.Networking.BindingModels.CancelMovementBindingModel();
            ____result.MovementId = __MovementId__;
        
            // Must remain on the return path to keep reader.Depth balanced.
            reader.Depth--;
            return ____result;
        }
    }

}


#pragma warning restore 168
#pragma warning restore 219
