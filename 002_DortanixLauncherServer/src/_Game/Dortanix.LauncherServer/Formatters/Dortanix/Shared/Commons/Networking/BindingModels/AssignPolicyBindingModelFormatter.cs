/*
 * Serializes AssignPolicyBindingModel as a two-element MessagePack array: PolicyId in slot 0 and
 * PolicySlot in slot 1. Neither value is written by the writer directly. Both go through
 * formatters looked up in options.Resolver, so that resolver must know PolicyId and
 * PolicySlotContainer. Deserialize reads the slots by position and starts from PolicyId.Unknown
 * and PolicySlotContainer.One for any slot the array does not contain.
 */
using System.Buffers;
using MessagePack;
using Dortanix.Shared.Commons.Networking.BindingModels;


using Dortanix.Shared.Commons.Attributes;
using Dortanix.Shared.ApiClientServer;
using Dortanix.Shared.Commons.Entities;



#pragma warning disable 219
#pragma warning disable 168

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Networking.BindingModels
{
    public sealed class AssignPolicyBindingModelFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.BindingModels.AssignPolicyBindingModel>
    {

        /// <summary>
        /// Null becomes nil. Otherwise a header of 2 is written, followed by the two values through
        /// their resolved formatters.
        /// </summary>
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.BindingModels.AssignPolicyBindingModel value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            global::MessagePack.IFormatterResolver formatterResolver = options.Resolver;
            writer.WriteArrayHeader(2);
            // GetFormatterWithVerify throws when the resolver has no formatter for the type, so a
            // misconfigured resolver fails here rather than writing bad data.
            formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.ApiClientServer.PolicyId>().Serialize(ref writer, value.PolicyId, options);
            // PolicySlot occupies slot 1 and must stay after PolicyId to match Deserialize.
            formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Entities.PolicySlotContainer>().Serialize(ref writer, value.PolicySlot, options);
        }

        public global::Dortanix.Shared.Commons.Networking.BindingModels.AssignPolicyBindingModel Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            } 

            // Counts one nesting level against the security limit in options. The matching
            // decrement is at the end.
            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            var length = reader.ReadArrayHeader();
            // These starting values are what an absent slot leaves behind. For example, an empty
            // array yields PolicyId Unknown and PolicySlot One, not the types' zero values.
            global::Dortanix.Shared.ApiClientServer.PolicyId __PolicyId__ = global::Dortanix.Shared.ApiClientServer.PolicyId.Unknown;
            global::Dortanix.Shared.Commons.Entities.PolicySlotContainer __PolicySlot__ = global::Dortanix.Shared.Commons.Entities.PolicySlotContainer.One;

            // Each index hands off to the formatter for that slot's type. Indices past 1 are
            // skipped.
            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        // Reading uses the same resolver lookup as writing, so both sides share
                        // one encoding for PolicyId.
                        __PolicyId__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.ApiClientServer.PolicyId>().Deserialize(ref reader, options);
                        break;
                    case 1:
                        __PolicySlot__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Entities.PolicySlotContainer>().Deserialize(ref reader, options);
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.Shared.Commons.Networking.BindingModels.AssignPolicyBindingModel();
            ____result.PolicyId = __PolicyId__;
            ____result.PolicySlot = __PolicySlot__;
        
            // Undoes the DepthStep call so nested reads elsewhere see the correct depth.
            reader.Depth--;
            return ____result;
        }
    }

}


#pragma warning restore 168
#pragma warning restore 219
