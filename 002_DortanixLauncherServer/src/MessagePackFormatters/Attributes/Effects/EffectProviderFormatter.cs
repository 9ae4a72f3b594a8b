/*
 * Converts an EffectProvider to and from a two-element positional MessagePack array. Position 0 is
 * the HexIndex Position and position 1 the SerializedEffect array, and both are delegated to
 * formatters returned by the options' resolver. A null provider becomes nil, and nil reads back as
 * null. On reading, the two fields are collected first, handed to the two-argument constructor,
 * and then assigned to the properties once more.
 */
using MessagePack;
using Dortanix.Shared.Commons.Attributes.Effects;

#nullable disable

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Attributes.Effects
{
    public sealed class EffectProviderFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.Attributes.Effects.EffectProvider>
    {

        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Commons.Attributes.Effects.EffectProvider? value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            IFormatterResolver formatterResolver = options.Resolver;
            writer.WriteArrayHeader(2);
            formatterResolver.GetFormatterWithVerify<global::Dortanix.HexIndex>().Serialize(ref writer, value.Position, options);
            // The effects array is encoded by the resolver's formatter for SerializedEffect[].
            // That formatter in turn encodes each element with the formatter it obtains for
            // SerializedEffect.
            formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Attributes.Effects.SerializedEffect[]>().Serialize(ref writer, value.Effects, options);
        }

        public global::Dortanix.Shared.Commons.Attributes.Effects.EffectProvider Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // The depth increment is undone by the Depth-- before the return, and that pairing
            // keeps nested providers inside arrays within the security limit.
            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            var length = reader.ReadArrayHeader();
            var __Position__ = default(global::Dortanix.HexIndex);
            var __Effects__ = default(global::Dortanix.Shared.Commons.Attributes.Effects.SerializedEffect[]);

            // A payload with only one element leaves Effects at its default of null, because
            // arrays default to null. Elements past index 1 are skipped.
            for (int i = 0; i < length; i++)
            {
                var key = i;
                switch (key)
                {
                    case 0:
                        __Position__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.HexIndex>().Deserialize(ref reader, options);
                        break;
                    case 1:
                        __Effects__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Attributes.Effects.SerializedEffect[]>().Deserialize(ref reader, options);
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            // The decoded values go to the constructor, and the two assignments that follow set
            // Position and Effects again from the same locals.
            var ____result = new global::Dortanix.Shared.Commons.Attributes.Effects.EffectProvider(__Position__, __Effects__);
            ____result.Position = __Position__;
            ____result.Effects = __Effects__;
            reader.Depth--;
            return ____result;
        }
    }
}
