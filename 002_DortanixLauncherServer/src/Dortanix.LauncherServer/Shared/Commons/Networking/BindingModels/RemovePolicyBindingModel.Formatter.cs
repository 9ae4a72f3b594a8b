/*
 * Serializes RemovePolicyBindingModel as a one-element MessagePack array whose only entry is the
 * PolicyId, encoded by the formatter the options' resolver returns for that type. Deserialize
 * mirrors this, skipping any extra elements. If the array is empty, PolicyId stays at its default.
 */
using MessagePack;
using MessagePack.Formatters;
using Dortanix.Shared.ApiClientServer;
using Dortanix.Shared.Commons.Networking.BindingModels;
using System.Buffers;

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Networking.BindingModels
{
    public sealed class RemovePolicyBindingModelFormatter : IMessagePackFormatter<RemovePolicyBindingModel>
    {
        public void Serialize(ref MessagePackWriter writer, RemovePolicyBindingModel value, MessagePackSerializerOptions options)
        {
            if (value == null) {
                writer.WriteNil();
                return;
            }
            
            IFormatterResolver formatterResolver = options.Resolver;
            writer.WriteArrayHeader(1);
            // The PolicyId's own encoding is nested inside this array, so its shape, whether a
            // scalar or a further array, depends entirely on the resolver's PolicyId formatter.
            formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.ApiClientServer.PolicyId>().Serialize(ref writer, value.PolicyId, options);
        }

        public RemovePolicyBindingModel Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
                return null;

            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            // Example: an empty array decodes to a model whose PolicyId is default(PolicyId). A
            // two-element array has index 0 read and index 1 skipped.
            int length = reader.ReadArrayHeader();
            global::Dortanix.Shared.ApiClientServer.PolicyId policyId = default(global::Dortanix.Shared.ApiClientServer.PolicyId);

            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        policyId = formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.ApiClientServer.PolicyId>().Deserialize(ref reader, options);
                        break;
                    default:
                        reader.Skip();
                        continue;
                }

                continue;
            }

            var returnValue = new RemovePolicyBindingModel();
            returnValue.PolicyId = policyId;
            reader.Depth--;
            return returnValue;
        }
    }
}
