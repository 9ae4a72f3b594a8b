/*
 * Converts a DailyChallengeCompletedNotification to and from a five-element MessagePack array: Id,
 * DateCreated, EmpireId and Category in slots 0 to 3 and ChallengeSlot in slot 4. Serialize writes
 * these in order. Deserialize reads them back by slot index into locals and copies them onto a new
 * object. ChallengeSlot, DateCreated and Category go through formatters from the options'
 * resolver, so those types need formatters registered there.
 */
using MessagePack;
using System;
using System.Buffers.Binary;
using System.Runtime.CompilerServices;
using Dortanix.Shared.Commons.Players.Profile;

namespace MessagePack.Formatters.Dortanix.ClientObjects.Notifications
{
    using System;
    using MessagePack;

    public sealed class DailyChallengeCompletedNotificationFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.ClientObjects.Notifications.DailyChallengeCompletedNotification>
    {

        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.ClientObjects.Notifications.DailyChallengeCompletedNotification value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            // The resolver is read once and reused for each nested value below.
            var formatterResolver = options.Resolver;
            writer.WriteArrayHeader(5);
            writer.Write(value.Id);
            formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Serialize(ref writer, value.DateCreated, options);
            writer.Write(value.EmpireId);
            formatterResolver.GetFormatterWithVerify<global::Dortanix.ClientObjects.Notifications.PersistentNotificationCategory>().Serialize(ref writer, value.Category, options);
            // ChallengeSlot's encoding is whatever the resolver's DailyChallengeSlotId formatter
            // produces. Deserialize must read it with the same formatter at index 4.
            formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Players.Profile.DailyChallengeSlotId>().Serialize(ref writer, value.ChallengeSlot, options);
        }

        public global::Dortanix.ClientObjects.Notifications.DailyChallengeCompletedNotification Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            // TryReadNil consumes a nil only when one is present; otherwise it leaves the array
            // header for ReadArrayHeader.
            if (reader.TryReadNil())
            {
                return null;
            }

            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            var length = reader.ReadArrayHeader();
            // A missing slot 4 leaves ChallengeSlot at default(DailyChallengeSlotId).
            var ChallengeSlot = default(global::Dortanix.Shared.Commons.Players.Profile.DailyChallengeSlotId);
            var EmpireId = default(int);
            var Category = default(global::Dortanix.ClientObjects.Notifications.PersistentNotificationCategory);
            var Id = default(int);
            var DateCreated = default(global::System.DateTime);

            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 4:
                        ChallengeSlot = formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Players.Profile.DailyChallengeSlotId>().Deserialize(ref reader, options);
                        break;
                    case 2:
                        EmpireId = reader.ReadInt32();
                        break;
                    case 3:
                        Category = formatterResolver.GetFormatterWithVerify<global::Dortanix.ClientObjects.Notifications.PersistentNotificationCategory>().Deserialize(ref reader, options);
                        break;
                    case 0:
                        Id = reader.ReadInt32();
                        break;
                    case 1:
                        DateCreated = formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Deserialize(ref reader, options);
                        break;
                    default:
                        // Skip keeps the reader aligned past unknown slots.
                        reader.Skip();
                        break;
                }
            }

            var result = new global::Dortanix.ClientObjects.Notifications.DailyChallengeCompletedNotification();
            result.ChallengeSlot = ChallengeSlot;
            result.EmpireId = EmpireId;
            result.Category = Category;
            result.Id = Id;
            result.DateCreated = DateCreated;
            // Undoes the DepthStep increment; without it, every later object read with this reader
            // would count one level deeper.
            reader.Depth--;
            return result;
        }
    }
}
