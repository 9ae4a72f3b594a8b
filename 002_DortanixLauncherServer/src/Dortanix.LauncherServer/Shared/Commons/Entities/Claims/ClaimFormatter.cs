/*
 * Converts a Claim to and from MessagePack as a two-element positional array: EmpireId as an int
 * at index 0 and Position as a HexIndex at index 1. Serialize writes nil for a null claim.
 * Deserialize reads by index and then sets both properties on a new claim.
 */
using MessagePack;
using MessagePack.Formatters;
using System.Buffers;
using Dortanix.Shared.Commons.Entities.Claims;

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Entities.Claims
{
    public sealed class ClaimFormatter : IMessagePackFormatter<global::Dortanix.Shared.Commons.Entities.Claims.Claim>
    {
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.Commons.Entities.Claims.Claim value, MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil(); return;
            }
            global::MessagePack.IFormatterResolver formatterResolver = options.Resolver;
            writer.WriteArrayHeader(2);
            writer.Write(value.EmpireId);
            // The HexIndex is encoded by the formatter options.Resolver provides for it.
            // GetFormatterWithVerify throws if the resolver has none.
            formatterResolver.GetFormatterWithVerify<global::Dortanix.HexIndex>().Serialize(ref writer, value.Position, options);
        }

        public global::Dortanix.Shared.Commons.Entities.Claims.Claim Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // Counts this claim as one nesting level for the depth limit.
            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            int length = reader.ReadArrayHeader();
            var __EmpireId__ = default(int);
            var __Position__ = default(global::Dortanix.HexIndex);

            // With a one-element array, Position stays default(HexIndex). Any elements past index
            // 1 are skipped.
            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        __EmpireId__ = reader.ReadInt32();
                        break;
                    case 1:
                        __Position__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.HexIndex>().Deserialize(ref reader, options);
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.Shared.Commons.Entities.Claims.Claim();
            ((global::Dortanix.Shared.Commons.Entities.Claims.Claim)____result).EmpireId = __EmpireId__;
            ((global::Dortanix.Shared.Commons.Entities.Claims.Claim)____result).Position = __Position__;
            // Undoes DepthStep before returning the claim.
            reader.Depth--;
            return ____result;
        }
    }
}
