using MessagePack;

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Networking.BindingModels
{
    using MessagePack;

    /// <summary>
    /// Two-element array: station id at index 0, then the resources at index 1 through the
    /// resolver's DynamicResource formatter.
    /// </summary>
    public sealed class SetResourcesBindingModelFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.BindingModels.SetResourcesBindingModel>
    {

        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.BindingModels.SetResourcesBindingModel value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;
            writer.WriteArrayHeader(2);
            writer.Write(value.StationId);
            // GetFormatterWithVerify throws when the resolver has no formatter for
            // DynamicResource. That formatter alone decides how the value looks on the wire.
            formatterResolver.GetFormatterWithVerify<global::Dortanix.DynamicResource>().Serialize(ref writer, value.Resources, options);

        }


        public global::Dortanix.Shared.Commons.Networking.BindingModels.SetResourcesBindingModel Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            var length = reader.ReadArrayHeader();
            var __StationId__ = default(int);
            var __Resources__ = default(global::Dortanix.DynamicResource);

            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        __StationId__ = reader.ReadInt32();
                        break;
                    case 1:
                        // The nested formatter reads exactly one element, however large its
                        // contents, so index 1 always occupies a single array slot.
                        __Resources__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.DynamicResource>().Deserialize(ref reader, options);
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.Shared.Commons.Networking.BindingModels.SetResourcesBindingModel();
            ____result.StationId = __StationId__;
            ____result.Resources = __Resources__;
            // Balances the DepthStep call above so enclosing values are checked against the right
            // depth.
            reader.Depth--;
            return ____result;
        }
    }
}
