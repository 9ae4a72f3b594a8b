/*
 * Converts AssignPolicyFactionBindingModel to a one-element MessagePack array holding FactionId,
 * and back. FactionId is encoded by the formatter that options.Resolver returns for that type, in
 * both directions. When reading, an empty array leaves FactionId at FactionId.Unknown, and any
 * elements after the first are skipped.
 */
using System.Buffers;
using MessagePack;
using Dortanix.Shared.Commons.Networking.BindingModels;


using Dortanix.Shared.ApiClientServer;



#pragma warning disable 219
#pragma warning disable 168

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Networking.BindingModels
{
    public sealed class AssignPolicyFactionBindingModelFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.BindingModels.AssignPolicyFactionBindingModel>
    {

        /// <summary>
        /// A null model is written as nil. Any other model is written as an array of exactly one
        /// element.
        /// </summary>
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.BindingModels.AssignPolicyFactionBindingModel value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            global::MessagePack.IFormatterResolver formatterResolver = options.Resolver;
            // The value is still wrapped in a one-element array rather than written bare.
            // Deserialize relies on this, because it reads an array header first.
            writer.WriteArrayHeader(1);
            // Throws if the resolver has no formatter for FactionId.
            formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.ApiClientServer.FactionId>().Serialize(ref writer, value.FactionId, options);
        }

        public global::Dortanix.Shared.Commons.Networking.BindingModels.AssignPolicyFactionBindingModel Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            } 

            // Enforces the maximum nesting depth from options.Security. The decrement at the end
            // restores reader.Depth.
            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            var length = reader.ReadArrayHeader();
            // FactionId.Unknown is what an empty incoming array produces.
            global::Dortanix.Shared.ApiClientServer.FactionId __FactionId__ = global::Dortanix.Shared.ApiClientServer.FactionId.Unknown;

            // With length 0 the loop body never runs. With length 3, slot 0 is read and the other
            // two elements are skipped.
            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        __FactionId__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.ApiClientServer.FactionId>().Deserialize(ref reader, options);
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.Shared.Commons.Networking.BindingModels.AssignPolicyFactionBindingModel();
            ____result.FactionId = __FactionId__;
        
            // Balances DepthStep before the model is returned.
            reader.Depth--;
            return ____result;
        }
    }

}


#pragma warning restore 168
#pragma warning restore 219
