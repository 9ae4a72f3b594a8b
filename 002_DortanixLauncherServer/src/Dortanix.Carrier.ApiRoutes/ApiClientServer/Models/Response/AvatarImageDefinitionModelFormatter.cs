// ReSharper disable once CheckNamespace
namespace MessagePack.Formatters.Dortanix.Shared.ApiClientServer.Models.Response
{
    /// <summary>
    /// Encodes AvatarImageDefinitionModel as an eight-element positional array (Id, IsFree,
    /// IsSpecial, Rarity, Value, GroupId, Suffix, AssetId) and decodes it by the same positions. A
    /// new field needs a new index in both methods.
    /// </summary>
    public sealed class AvatarImageDefinitionModelFormatter : IMessagePackFormatter<global::Dortanix.Shared.ApiClientServer.Models.Response.AvatarImageDefinitionModel>
    {
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.ApiClientServer.Models.Response.AvatarImageDefinitionModel value, MessagePackSerializerOptions options)
        {
            // Null becomes nil, which Deserialize maps back to null.
            if (value is null) { writer.WriteNil(); return; }
            var resolver = options.Resolver;
            // Must equal the eight values written below, or the reader loses its place in the
            // surrounding data.
            writer.WriteArrayHeader(8);
            writer.Write(value.Id);
            writer.Write(value.IsFree);
            writer.Write(value.IsSpecial);
            
            // Rarity is handed to the resolver's formatter for AvatarRarity, so its wire form
            // depends on that formatter rather than on a direct write.
            resolver.GetFormatterWithVerify<global::Dortanix.Shared.ApiClientServer.AvatarRarity>().Serialize(ref writer, value.Rarity, options);
            writer.Write(value.Value);
            
            resolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.GroupId, options);
            
            resolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Suffix, options);
            
            resolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.AssetId, options);
        }

        public global::Dortanix.Shared.ApiClientServer.Models.Response.AvatarImageDefinitionModel Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil()) { return null!; }
            // Counts one level of nesting against the configured maximum depth; the decrement
            // before returning undoes it.
            options.Security.DepthStep(ref reader);
            var resolver = options.Resolver;
            var length = reader.ReadArrayHeader();
            int __Id__ = default!;
            bool __IsFree__ = default!;
            bool __IsSpecial__ = default!;
            // Remains Common if the array ends before position 3.
            global::Dortanix.Shared.ApiClientServer.AvatarRarity __Rarity__ = global::Dortanix.Shared.ApiClientServer.AvatarRarity.Common;
            int __Value__ = default!;
            string __GroupId__ = default!;
            string __Suffix__ = default!;
            string __AssetId__ = default!;
            // Each position fills only its own local; a five-element array, for instance, sets Id
            // through Value and leaves GroupId, Suffix and AssetId null.
            for (var i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        __Id__ = reader.ReadInt32();
                        break;
                    case 1:
                        __IsFree__ = reader.ReadBoolean();
                        break;
                    case 2:
                        __IsSpecial__ = reader.ReadBoolean();
                        break;
                    case 3:
                        __Rarity__ = resolver.GetFormatterWithVerify<global::Dortanix.Shared.ApiClientServer.AvatarRarity>().Deserialize(ref reader, options);
                        break;
                    case 4:
                        __Value__ = reader.ReadInt32();
                        break;
                    case 5:
                        __GroupId__ = resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    case 6:
                        __Suffix__ = resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    case 7:
                        __AssetId__ = resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    default:
                        // Positions past 7 are passed over with Skip, which consumes the whole
                        // element even when it is nested.
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.Shared.ApiClientServer.Models.Response.AvatarImageDefinitionModel();
            ____result.Id = __Id__;
            ____result.IsFree = __IsFree__;
            ____result.IsSpecial = __IsSpecial__;
            ____result.Rarity = __Rarity__;
            ____result.Value = __Value__;
            ____result.GroupId = __GroupId__;
            ____result.Suffix = __Suffix__;
            ____result.AssetId = __AssetId__;
            reader.Depth--;
            return ____result;
        }
    }
}
