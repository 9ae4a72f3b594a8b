/*
 * Converts a ProfileBadge to and from a two-element MessagePack array, with its string id at index
 * 0 and its ProfileBadgeSlot at index 1. Both values go through formatters from the options'
 * resolver. A null badge is written as nil and read back as null.
 */
using MessagePack;
using Dortanix.Commons.Entities;
using Dortanix.Shared.ApiClientServer;
using Dortanix.Shared.Commons.Entities;

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Entities
{
    public sealed class ProfileBadgeFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.Entities.ProfileBadge>
    {
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Commons.Entities.ProfileBadge value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            global::MessagePack.IFormatterResolver formatterResolver = options.Resolver;
            writer.WriteArrayHeader(2);
            // Index 0 holds the id and index 1 the slot; Deserialize reads the same positions.
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Id, options);
            formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Entities.ProfileBadgeSlot>().Serialize(ref writer, value.Slot, options);
        }

        public global::Dortanix.Shared.Commons.Entities.ProfileBadge Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // Counts this object toward the reader's nesting limit; reader.Depth-- before the
            // return undoes it.
            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            var length = reader.ReadArrayHeader();
            var Id = default(string);
            // With a one-element array, Slot stays Unknown. With an empty array, Id also stays
            // null.
            var Slot = global::Dortanix.Shared.Commons.Entities.ProfileBadgeSlot.Unknown;

            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        Id = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    case 1:
                        Slot = formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Entities.ProfileBadgeSlot>().Deserialize(ref reader, options);
                        break;
                    // Any elements after index 1 are skipped one value at a time, which keeps the
                    // reader aligned.
                    default:
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.Shared.Commons.Entities.ProfileBadge();
            ____result.Id = Id;
            ____result.Slot = Slot;

            reader.Depth--;
            return ____result;
        }
    }
}
