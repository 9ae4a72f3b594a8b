// ReSharper disable once CheckNamespace
namespace MessagePack.Formatters.Dortanix.Shared.ApiClientServer.Models.Response
{
    /// <summary>
    /// Handles PermanentItemDefinitionModel as a three-element array, with the Definition string at
    /// 0, ItemType at 1 and IsDraft at 2. Both methods rely on these same positions.
    /// </summary>
    public sealed class PermanentItemDefinitionModelFormatter : IMessagePackFormatter<global::Dortanix.Shared.ApiClientServer.Models.Response.PermanentItemDefinitionModel>
    {
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.ApiClientServer.Models.Response.PermanentItemDefinitionModel value, MessagePackSerializerOptions options)
        {
            // Null is sent as nil and read back as null.
            if (value is null) { writer.WriteNil(); return; }
            var resolver = options.Resolver;
            writer.WriteArrayHeader(3);
            resolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Definition, options);
            
            // ItemType is written by the resolver's PermanentItemClass formatter, so its encoding
            // is whatever that formatter produces.
            resolver.GetFormatterWithVerify<global::Dortanix.Shared.ApiClientServer.PermanentItemClass>().Serialize(ref writer, value.ItemType, options);
            writer.Write(value.IsDraft);
        }

        public global::Dortanix.Shared.ApiClientServer.Models.Response.PermanentItemDefinitionModel Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil()) { return null!; }
            // Raises the reader's depth against the configured limit; it is lowered again just
            // before returning.
            options.Security.DepthStep(ref reader);
            var resolver = options.Resolver;
            var length = reader.ReadArrayHeader();
            string __Definition__ = default!;
            // Left as Unknown when the array has fewer than two elements.
            global::Dortanix.Shared.ApiClientServer.PermanentItemClass __ItemType__ = global::Dortanix.Shared.ApiClientServer.PermanentItemClass.Unknown;
            bool __IsDraft__ = default!;
            // An empty array gives a model with a null Definition, ItemType Unknown and IsDraft
            // false.
            for (var i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        __Definition__ = resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    case 1:
                        __ItemType__ = resolver.GetFormatterWithVerify<global::Dortanix.Shared.ApiClientServer.PermanentItemClass>().Deserialize(ref reader, options);
                        break;
                    case 2:
                        __IsDraft__ = reader.ReadBoolean();
                        break;
                    default:
                        // Extra elements after position 2 are skipped.
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.Shared.ApiClientServer.Models.Response.PermanentItemDefinitionModel();
            ____result.Definition = __Definition__;
            ____result.ItemType = __ItemType__;
            ____result.IsDraft = __IsDraft__;
            reader.Depth--;
            return ____result;
        }
    }
}
