// ReSharper disable once CheckNamespace
namespace MessagePack.Formatters.Dortanix.Shared.ApiClientServer.Models.Response
{
    /// <summary>
    /// Writes an AvatarComponentDefinitionModel as a MessagePack array keyed by position and reads
    /// it back by the same positions. Each field's index in Serialize must equal its case number in
    /// Deserialize, or values land in the wrong properties.
    /// </summary>
    public sealed class AvatarComponentDefinitionModelFormatter : IMessagePackFormatter<global::Dortanix.Shared.ApiClientServer.Models.Response.AvatarComponentDefinitionModel>
    {
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.ApiClientServer.Models.Response.AvatarComponentDefinitionModel value, MessagePackSerializerOptions options)
        {
            // A null model is written as a single nil token, and Deserialize turns that token back
            // into null before any depth accounting.
            if (value is null) { writer.WriteNil(); return; }
            var resolver = options.Resolver;
            // The count declared here must match the three values written after it, because a
            // reader relies on it to find where this object ends.
            writer.WriteArrayHeader(3);
            resolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.AssetId, options);
            
            resolver.GetFormatterWithVerify<global::Dortanix.Shared.ApiClientServer.AvatarComponentType>().Serialize(ref writer, value.AvatarComponentType, options);
            writer.Write(value.IsFree);
        }

        public global::Dortanix.Shared.ApiClientServer.Models.Response.AvatarComponentDefinitionModel Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil()) { return null!; }
            // DepthStep raises the reader's nesting depth and throws once the configured maximum
            // is passed; the decrement before returning restores it.
            options.Security.DepthStep(ref reader);
            var resolver = options.Resolver;
            var length = reader.ReadArrayHeader();
            string __AssetId__ = default!;
            // Stays Unknown when the array has fewer than two elements, since the matching case
            // never runs.
            global::Dortanix.Shared.ApiClientServer.AvatarComponentType __AvatarComponentType__ = global::Dortanix.Shared.ApiClientServer.AvatarComponentType.Unknown;
            bool __IsFree__ = default!;
            // Missing trailing elements keep their starting values; a two-element array, for
            // example, gives AssetId and AvatarComponentType but leaves IsFree false.
            for (var i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        __AssetId__ = resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    case 1:
                        __AvatarComponentType__ = resolver.GetFormatterWithVerify<global::Dortanix.Shared.ApiClientServer.AvatarComponentType>().Deserialize(ref reader, options);
                        break;
                    case 2:
                        __IsFree__ = reader.ReadBoolean();
                        break;
                    default:
                        // Elements past index 2 are skipped whole, so an array longer than three
                        // still reads.
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.Shared.ApiClientServer.Models.Response.AvatarComponentDefinitionModel();
            ____result.AssetId = __AssetId__;
            ____result.AvatarComponentType = __AvatarComponentType__;
            ____result.IsFree = __IsFree__;
            reader.Depth--;
            return ____result;
        }
    }
}
