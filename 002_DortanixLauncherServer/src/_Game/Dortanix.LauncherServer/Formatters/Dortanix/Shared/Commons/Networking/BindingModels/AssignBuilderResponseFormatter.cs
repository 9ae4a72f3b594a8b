/*
 * Converts AssignBuilderResponse to and from a two-element MessagePack array that holds CardId and
 * then Count. Each value's position in the array takes the place of a property name. Serialize and
 * Deserialize must agree on that order, or a peer will read the values into the wrong properties.
 */
using System;
using System.Buffers;
using MessagePack;
using Dortanix.Shared.Commons.Networking.BindingModels;




#pragma warning disable 219
#pragma warning disable 168

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Networking.BindingModels
{
    
    public sealed class AssignBuilderResponseFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.BindingModels.AssignBuilderResponse>
    {

        /// <summary>
        /// A null response becomes a single nil token. Otherwise the header is written first, then
        /// one value per slot in slot order.
        /// </summary>
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.BindingModels.AssignBuilderResponse value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            global::MessagePack.IFormatterResolver formatterResolver = options.Resolver;
            // The count here must equal the number of writes that follow, or the next value in the
            // stream will be misread. Slot 0 is CardId and slot 1 is Count.
            writer.WriteArrayHeader(2);
            writer.Write(value.CardId);
            writer.Write(value.Count);
        }

        public global::Dortanix.Shared.Commons.Networking.BindingModels.AssignBuilderResponse Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            // A nil token is consumed and yields null, which mirrors the nil that Serialize
            // writes.
            if (reader.TryReadNil())
            {
                return null;
            } 

            // Raises reader.Depth and throws once the configured maximum nesting depth is
            // exceeded. The decrement just before returning undoes this step.
            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            var length = reader.ReadArrayHeader();
            int __CardId__ = default(int);
            int __Count__ = default(int);

            // The declared length drives the loop. A one-element array leaves Count at 0, and a
            // third element goes to the default branch.
            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        __CardId__ = reader.ReadInt32();
                        break;
                    case 1:
                        __Count__ = reader.ReadInt32();
                        break;
                    default:
                        // Skipping consumes a whole unknown element, so a longer array from a peer
                        // still lines up.
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.Shared.Commons.Networking.BindingModels.AssignBuilderResponse();
            ____result.CardId = __CardId__;
            ____result.Count = __Count__;
        
            // Restores the depth raised by DepthStep so the caller's nesting count stays balanced.
            reader.Depth--;
            return ____result;
        }
    }

}


#pragma warning restore 168
#pragma warning restore 219
