/*
 * Converts BlockPlayerResponse to and from a two-element MessagePack array: IsBlockStatusChange as
 * a boolean in slot 0 and CurrentBlockStatus in slot 1. CurrentBlockStatus is written and read
 * through the formatter that options.Resolver provides for BlockStatusResult. Deserialize gathers
 * both slots by position, then builds the response. A slot the array lacks stays at false or at
 * BlockStatusResult.Unknown.
 */
using System.Buffers;
using MessagePack;
using Dortanix.Shared.Commons.Networking.BindingModels;




#pragma warning disable 219
#pragma warning disable 168

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Networking.BindingModels
{
    public sealed class BlockPlayerResponseFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.BindingModels.BlockPlayerResponse>
    {

        /// <summary>
        /// Null becomes nil. A non-null response always becomes a two-slot array.
        /// </summary>
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.BindingModels.BlockPlayerResponse value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            global::MessagePack.IFormatterResolver formatterResolver = options.Resolver;
            // The header count and the number of writes that follow must stay equal.
            writer.WriteArrayHeader(2);
            writer.Write(value.IsBlockStatusChange);
            // Throws if the resolver has no formatter for BlockStatusResult. The same formatter
            // type reads the slot back.
            formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Networking.BindingModels.BlockStatusResult>().Serialize(ref writer, value.CurrentBlockStatus, options);
        }

        public global::Dortanix.Shared.Commons.Networking.BindingModels.BlockPlayerResponse Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            } 

            // Applies the depth limit from options.Security. The balancing decrement is just
            // before the return.
            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            var length = reader.ReadArrayHeader();
            bool __IsBlockStatusChange__ = default(bool);
            // CurrentBlockStatus starts at BlockStatusResult.Unknown. For example, an array
            // holding only true yields IsBlockStatusChange true and status Unknown.
            global::Dortanix.Shared.Commons.Networking.BindingModels.BlockStatusResult __CurrentBlockStatus__ = global::Dortanix.Shared.Commons.Networking.BindingModels.BlockStatusResult.Unknown;

            // Reads as many slots as the header declares. Slots beyond index 1 go to Skip.
            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        // ReadBoolean throws if the token in slot 0 is not true or false.
                        __IsBlockStatusChange__ = reader.ReadBoolean();
                        break;
                    case 1:
                        __CurrentBlockStatus__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Networking.BindingModels.BlockStatusResult>().Deserialize(ref reader, options);
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.Shared.Commons.Networking.BindingModels.BlockPlayerResponse();
            ____result.IsBlockStatusChange = __IsBlockStatusChange__;
            ____result.CurrentBlockStatus = __CurrentBlockStatus__;
        
            // Keeps reader.Depth balanced with the DepthStep at the top.
            reader.Depth--;
            return ____result;
        }
    }

}


#pragma warning restore 168
#pragma warning restore 219
