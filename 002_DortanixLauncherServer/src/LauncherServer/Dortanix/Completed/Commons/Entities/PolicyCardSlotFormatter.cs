/*
 * Converts a PolicyCardSlot to and from a three-element MessagePack array that holds its slot,
 * policy id and last-modified time in a fixed positional order. Serialize and Deserialize must
 * agree on these positions: index 0 is the slot, index 1 the policy id and index 2 the timestamp.
 * Each value is encoded by a formatter looked up from the options' resolver, so the wire form of
 * the slot, the id and the DateTime is decided by what that resolver supplies.
 */
using System;
using MessagePack;
using Dortanix.Commons.Entities;
using Dortanix.Shared.ApiClientServer;
using Dortanix.Shared.Commons.Entities;

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Entities
{
    public sealed class PolicyCardSlotFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.Entities.PolicyCardSlot>
    {
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Commons.Entities.PolicyCardSlot value, global::MessagePack.MessagePackSerializerOptions options)
        {
            // A null slot is written as a single MessagePack nil, and Deserialize turns that nil
            // back into null.
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            global::MessagePack.IFormatterResolver formatterResolver = options.Resolver;
            // The count in this header must match the three writes below, because a reader walks
            // exactly that many elements.
            writer.WriteArrayHeader(3);
            formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Entities.PolicySlotContainer>().Serialize(ref writer, value.Slot, options);
            formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.ApiClientServer.PolicyId>().Serialize(ref writer, value.PolicyId, options);
            formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Serialize(ref writer, value.LastModified, options);
        }

        public global::Dortanix.Shared.Commons.Entities.PolicyCardSlot Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // DepthStep raises the reader's nesting depth and throws once the configured maximum
            // is passed. The reader.Depth-- before the return undoes this step.
            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            var length = reader.ReadArrayHeader();
            // These defaults remain when the array is shorter than three elements. A two-element
            // array leaves LastModified at default(DateTime). An empty array also leaves Slot as
            // One and PolicyId as Unknown.
            var Slot = global::Dortanix.Shared.Commons.Entities.PolicySlotContainer.One;
            var PolicyId = global::Dortanix.Shared.ApiClientServer.PolicyId.Unknown;
            var LastModified = default(global::System.DateTime);

            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        Slot = formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Entities.PolicySlotContainer>().Deserialize(ref reader, options);
                        break;
                    case 1:
                        PolicyId = formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.ApiClientServer.PolicyId>().Deserialize(ref reader, options);
                        break;
                    case 2:
                        LastModified = formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Deserialize(ref reader, options);
                        break;
                    // Elements past index 2 are skipped one value at a time rather than rejected,
                    // so a longer array still reads.
                    default:
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.Shared.Commons.Entities.PolicyCardSlot();
            ____result.Slot = Slot;
            ____result.PolicyId = PolicyId;
            ____result.LastModified = LastModified;

            reader.Depth--;
            return ____result;
        }
    }
}
