/*
 * Serializes an EquipProfileBadgeModel as a two-element MessagePack array of badge id and slot,
 * and reads it back by position. The string uses the resolver's string formatter, and
 * ProfileBadgeSlot uses whatever formatter the resolver returns for that type. That formatter
 * therefore fixes how a slot is encoded.
 */
using MessagePack;
using MessagePack.Formatters;
using System.Buffers;

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Networking.BindingModels.Player
{
    public sealed class EquipProfileBadgeModelFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.BindingModels.Player.EquipProfileBadgeModel>
    {
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.BindingModels.Player.EquipProfileBadgeModel value, MessagePackSerializerOptions options)
        {
            // A null model becomes nil on the wire and null again on reading.
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            IFormatterResolver formatterResolver = options.Resolver;
            // Two values follow, badge id then slot; the count must stay in step with the writes.
            writer.WriteArrayHeader(2);
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.BadgeId, options);
            // GetFormatterWithVerify throws if the resolver has no formatter for ProfileBadgeSlot,
            // so serialization fails before the slot is written.
            formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Entities.ProfileBadgeSlot>().Serialize(ref writer, value.Slot, options);
        }

        public global::Dortanix.Shared.Commons.Networking.BindingModels.Player.EquipProfileBadgeModel Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // Raises the reader depth and throws past the configured maximum; the decrement at the
            // end balances it.
            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            var length = reader.ReadArrayHeader();
            string __BadgeId__ = default(string);
            // Starts at the type's default, so a one-element array yields a model holding only
            // BadgeId.
            global::Dortanix.Shared.Commons.Entities.ProfileBadgeSlot __Slot__ = default(global::Dortanix.Shared.Commons.Entities.ProfileBadgeSlot);
            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        __BadgeId__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    case 1:
                        // The resolved formatter must read exactly what the same formatter wrote
                        // in Serialize, or the slot value will be wrong.
                        __Slot__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Entities.ProfileBadgeSlot>().Deserialize(ref reader, options);
                        break;
                    default:
                        // Any third or later element is skipped whole so the stream stays aligned.
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.Shared.Commons.Networking.BindingModels.Player.EquipProfileBadgeModel();
            ____result.BadgeId = __BadgeId__;
            ____result.Slot = __Slot__;
            reader.Depth--;
            return ____result;
        }
    }
}
