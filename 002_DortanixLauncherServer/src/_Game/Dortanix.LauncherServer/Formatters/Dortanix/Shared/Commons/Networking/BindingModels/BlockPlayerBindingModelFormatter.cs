/*
 * Encodes BlockPlayerBindingModel as a two-slot MessagePack array: TargetPlayerId in slot 0 and
 * OpCode in slot 1. TargetPlayerId is a 16-bit integer read and written directly. OpCode is
 * handled by the resolver's formatter for BlockOpCode. Deserialize reads slots by position, so the
 * order in Serialize is the contract both sides must keep.
 */
using System.Buffers;
using MessagePack;
using Dortanix.Shared.Commons.Networking.BindingModels;


using Dortanix.Shared.ApiClientServer;



#pragma warning disable 219
#pragma warning disable 168

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Networking.BindingModels
{
    public sealed class BlockPlayerBindingModelFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.BindingModels.BlockPlayerBindingModel>
    {

        /// <summary>
        /// Writes nil for null. Otherwise it writes a header of 2, then the two slots.
        /// </summary>
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.BindingModels.BlockPlayerBindingModel value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            global::MessagePack.IFormatterResolver formatterResolver = options.Resolver;
            writer.WriteArrayHeader(2);
            // The writer picks the smallest MessagePack integer form that fits, so a small id such
            // as 5 takes a single byte.
            writer.Write(value.TargetPlayerId);
            // Throws when options.Resolver lacks a BlockOpCode formatter.
            formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.ApiClientServer.BlockOpCode>().Serialize(ref writer, value.OpCode, options);
        }

        public global::Dortanix.Shared.Commons.Networking.BindingModels.BlockPlayerBindingModel Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            } 

            // Increments reader.Depth and throws past the configured limit. This is paired with
            // the decrement at the end.
            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            var length = reader.ReadArrayHeader();
            short __TargetPlayerId__ = default(short);
            // OpCode starts at the zero value of BlockOpCode, so an array of length 1 leaves it
            // there.
            global::Dortanix.Shared.ApiClientServer.BlockOpCode __OpCode__ = default(global::Dortanix.Shared.ApiClientServer.BlockOpCode);

            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        // ReadInt16 accepts any integer encoding but throws if the value does not
                        // fit in a short. For example, 40000 is rejected.
                        __TargetPlayerId__ = reader.ReadInt16();
                        break;
                    case 1:
                        // Uses the same resolver lookup as Serialize so OpCode round-trips
                        // unchanged.
                        __OpCode__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.ApiClientServer.BlockOpCode>().Deserialize(ref reader, options);
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.Shared.Commons.Networking.BindingModels.BlockPlayerBindingModel();
            ____result.TargetPlayerId = __TargetPlayerId__;
            ____result.OpCode = __OpCode__;
        
            // Restores the depth count before the model is handed back.
            reader.Depth--;
            return ____result;
        }
    }

}


#pragma warning restore 168
#pragma warning restore 219
