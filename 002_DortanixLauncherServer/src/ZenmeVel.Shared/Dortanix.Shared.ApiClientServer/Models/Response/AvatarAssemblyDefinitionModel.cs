/*
 * Writes AvatarAssemblyDefinitionModel as a five-element MessagePack array with fixed positions: 0
 * Id, 1 IsFree, 2 BackgroundAssetId, 3 PortraitAssetId, 4 PortraitEffects. Deserialize reads by
 * position rather than by name and collects the values in locals. Only then does it build the
 * model through its parameterless constructor and property setters. Serialize and Deserialize must
 * therefore keep the same order.
 */
namespace MessagePack.Formatters.Dortanix.Shared.ApiClientServer.Models.Response
{
    using System;
    using System.Buffers;
    using MessagePack;

    /// <summary> Formatter for MessagePack. </summary>
    public sealed class AvatarAssemblyDefinitionModelFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.ApiClientServer.Models.Response.AvatarAssemblyDefinitionModel>
    {

        /// <summary> Serialization call for custom MessagePack implementation. </summary>
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.ApiClientServer.Models.Response.AvatarAssemblyDefinitionModel value, global::MessagePack.MessagePackSerializerOptions options)
        {
            // A null model is written as a single nil, which Deserialize turns back into null.
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;
            // The header count must match the five values written next, because the reader uses it
            // as its loop bound.
            writer.WriteArrayHeader(5);
            global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::System.String>(formatterResolver).Serialize(ref writer, value.Id, options);
            // The boolean is written directly. The other fields go through the resolver's
            // formatters, which also write null strings and collections.
            writer.Write(value.IsFree);
            global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::System.String>(formatterResolver).Serialize(ref writer, value.BackgroundAssetId, options);
            global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::System.String>(formatterResolver).Serialize(ref writer, value.PortraitAssetId, options);
            // PortraitEffects is written with the formatter for its declared type,
            // ICollection<string>, not for the runtime collection type.
            global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::System.Collections.Generic.ICollection<global::System.String>>(formatterResolver).Serialize(ref writer, value.PortraitEffects, options);
        }

        /// <summary> Deserialization call for custom MessagePack implementation. </summary>
        public global::Dortanix.Shared.ApiClientServer.Models.Response.AvatarAssemblyDefinitionModel Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil()) return null;

            // Counts one nesting level against the security options' depth limit. The Depth--
            // before the return releases it.
            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            // The array length decides how many positions are read. A shorter array leaves the
            // remaining fields at their defaults; for example, a length of 2 yields null asset ids
            // and a null PortraitEffects.
            var length = reader.ReadArrayHeader();
            var __Id__ = default(global::System.String);
            var __IsFree__ = default(bool);
            var __BackgroundAssetId__ = default(global::System.String);
            var __PortraitAssetId__ = default(global::System.String);
            var __PortraitEffects__ = default(global::System.Collections.Generic.ICollection<global::System.String>);

            for (int i = 0; i < length; i++)
            {
                var key = i;

                switch (key)
                {
                    case 0:
                        __Id__ = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::System.String>(formatterResolver).Deserialize(ref reader, options);
                        break;
                    case 1:
                        __IsFree__ = reader.ReadBoolean();
                        break;
                    case 2:
                        __BackgroundAssetId__ = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::System.String>(formatterResolver).Deserialize(ref reader, options);
                        break;
                    case 3:
                        __PortraitAssetId__ = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::System.String>(formatterResolver).Deserialize(ref reader, options);
                        break;
                    case 4:
                        __PortraitEffects__ = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::System.Collections.Generic.ICollection<global::System.String>>(formatterResolver).Deserialize(ref reader, options);
                        break;
                    default:
                        // Elements past position 4 are skipped, so an array with extra trailing
                        // values still decodes.
                        reader.Skip();
                        break;
                }
            }
            // The model is built only after every element has been read. A failure part way
            // through therefore returns no partial object.
            var ____result = new global::Dortanix.Shared.ApiClientServer.Models.Response.AvatarAssemblyDefinitionModel();
            ____result.Id = __Id__;
            ____result.IsFree = __IsFree__;
            ____result.BackgroundAssetId = __BackgroundAssetId__;
            ____result.PortraitAssetId = __PortraitAssetId__;
            ____result.PortraitEffects = __PortraitEffects__;
            reader.Depth--;
            return ____result;
        }
    }
}
