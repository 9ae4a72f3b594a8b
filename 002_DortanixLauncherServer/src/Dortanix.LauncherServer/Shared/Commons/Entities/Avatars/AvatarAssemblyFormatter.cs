/*
 * Converts an AvatarAssembly to and from MessagePack as a three-element positional array. The
 * order is BackgroundAssetId and PortraitAssetId as strings, then PortraitEffects as a list of
 * strings. Serialize writes nil for a null assembly and otherwise writes the three values in that
 * order. Deserialize reads them by index into locals and sets them on a new assembly once the
 * array is finished. The list and its strings are encoded by the formatter that options.Resolver
 * returns for List<string>.
 */
using MessagePack;
using MessagePack.Formatters;
using System.Buffers;
using System.Collections.Generic;
using Dortanix.Shared.Commons.Entities.Avatars;

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Entities.Avatars
{
    public sealed class AvatarAssemblyFormatter : IMessagePackFormatter<global::Dortanix.Shared.Commons.Entities.Avatars.AvatarAssembly>
    {
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.Commons.Entities.Avatars.AvatarAssembly value, MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil(); return;
            }
            global::MessagePack.IFormatterResolver formatterResolver = options.Resolver;
            // The header of three must match the three values written below.
            writer.WriteArrayHeader(3);
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.BackgroundAssetId, options);
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.PortraitAssetId, options);
            // The list is written last, at index 2, which is the only index the reader sends to
            // the List<string> formatter.
            formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<string>>().Serialize(ref writer, value.PortraitEffects, options);
        }

        public global::Dortanix.Shared.Commons.Entities.Avatars.AvatarAssembly Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // Adds one nesting level against the security depth limit. The list read below counts
            // as a further level.
            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            int length = reader.ReadArrayHeader();
            var __BackgroundAssetId__ = default(string);
            var __PortraitAssetId__ = default(string);
            var __PortraitEffects__ = default(global::System.Collections.Generic.List<string>);

            // The loop runs to the stored length. For example, a two-element array gives an
            // assembly whose PortraitEffects is null, not an empty list.
            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        __BackgroundAssetId__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    case 1:
                        __PortraitAssetId__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    case 2:
                        __PortraitEffects__ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<string>>().Deserialize(ref reader, options);
                        break;
                    // Unknown extra elements are consumed and ignored.
                    default:
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.Shared.Commons.Entities.Avatars.AvatarAssembly();
            ((global::Dortanix.Shared.Commons.Entities.Avatars.AvatarAssembly)____result).BackgroundAssetId = __BackgroundAssetId__;
            ((global::Dortanix.Shared.Commons.Entities.Avatars.AvatarAssembly)____result).PortraitAssetId = __PortraitAssetId__;
            ((global::Dortanix.Shared.Commons.Entities.Avatars.AvatarAssembly)____result).PortraitEffects = __PortraitEffects__;
            // Restores the depth raised by DepthStep.
            reader.Depth--;
            return ____result;
        }
    }
}
