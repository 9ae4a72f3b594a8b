/*
 * Turns CancelFobJumpBindingModel into a one-slot MessagePack array holding FobId, and reads it
 * back by position. A nil token round-trips as null. An empty array gives FobId 0, and elements
 * after the first are skipped.
 */
using System.Buffers;
using MessagePack;
using Dortanix.Shared.Commons.Networking.BindingModels;




#pragma warning disable 219
#pragma warning disable 168

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Networking.BindingModels
{
    public sealed class CancelFobJumpBindingModelFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.BindingModels.CancelFobJumpBindingModel>
    {

        /// <summary>
        /// Writes nil for null. Otherwise it writes an array of one element containing FobId.
        /// </summary>
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.BindingModels.CancelFobJumpBindingModel value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            global::MessagePack.IFormatterResolver formatterResolver = options.Resolver;
            writer.WriteArrayHeader(1);
            writer.Write(value.FobId);
        }

        public global::Dortanix.Shared.Commons.Networking.BindingModels.CancelFobJumpBindingModel Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            // Consumes a nil token and returns null, matching what Serialize writes for a null
            // model.
            if (reader.TryReadNil())
            {
                return null;
            } 

            // Raises reader.Depth and throws once the configured maximum is passed. It is paired
            // with the decrement at the end.
            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            var length = reader.ReadArrayHeader();
            int __FobId__ = default(int);

            // For example, a three-element array sets FobId from slot 0 and skips the other two.
            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        // Any integer encoding is accepted, but a value outside the int range
                        // throws.
                        __FobId__ = reader.ReadInt32();
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.Shared.Commons.Networking.BindingModels.CancelFobJumpBindingModel();
            ____result.FobId = __FobId__;
        
            // Restores the depth count raised at the start.
            reader.Depth--;
            return ____result;
        }
    }

}


#pragma warning restore 168
#pragma warning restore 219
