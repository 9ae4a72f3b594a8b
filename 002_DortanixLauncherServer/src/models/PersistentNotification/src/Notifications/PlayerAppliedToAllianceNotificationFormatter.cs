/*
 * Converts PlayerAppliedToAllianceNotification objects to and from a five-element MessagePack
 * array. Positions 0 to 3 carry the shared notification header and position 4 carries MemberName
 * as a string. Serialize writes the values in index order and Deserialize assigns them back by
 * index, so both sides must keep the same layout. A null notification is sent as nil.
 */
using System;
using MessagePack;
using Dortanix.ClientObjects.Notifications;


namespace MessagePack.Formatters.Dortanix.ClientObjects.Notifications
{
    public sealed class PlayerAppliedToAllianceNotificationFormatter : IMessagePackFormatter<PlayerAppliedToAllianceNotification>
    {
        public void Serialize(ref MessagePackWriter writer, PlayerAppliedToAllianceNotification value, MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                // Nil stands for the whole notification. A null MemberName inside a non-null
                // notification is handled by the string formatter instead.
                writer.WriteNil();
            }
            else
            {
                var formatterResolver = options.Resolver;
                // Five values follow: the header's four and MemberName.
                writer.WriteArrayHeader(5);
                writer.Write(value.Id);
                formatterResolver.GetFormatterWithVerify<DateTime>()
                    .Serialize(ref writer, value.DateCreated, options);
                writer.Write(value.EmpireId);
                formatterResolver.GetFormatterWithVerify<global::Dortanix.ClientObjects.Notifications.PersistentNotificationCategory>()
                    .Serialize(ref writer, value.Category, options);
                // The string formatter is taken from the resolver, as in Deserialize, so both
                // sides agree on how MemberName is encoded.
                formatterResolver.GetFormatterWithVerify<String>()
                    .Serialize(ref writer, value.MemberName, options);
            }
        }

        public PlayerAppliedToAllianceNotification Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
                return null;

            // DepthStep increments the reader's depth and throws past the configured limit. The
            // decrement before the return undoes it.
            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            // Example: [4, date, 9, category] is only 4 long, so the loop stops at index 3 and
            // MemberName stays null.
            var arrayLength = reader.ReadArrayHeader();
            var __MemberName__ = default(global::System.String);
            var __EmpireId__ = default(global::System.Int32);
            var __Category__ = global::Dortanix.ClientObjects.Notifications.PersistentNotificationCategory.None;
            var __Id__ = default(global::System.Int32);
            var __DateCreated__ = default(global::System.DateTime);

            for (int i = 0; i < arrayLength; i++)
            {
                // Keys are array indices, so position 4 is always MemberName.
                var key = i;
                switch (key)
                {
                    case 0:
                        __Id__ = reader.ReadInt32();
                        break;
                    case 1:
                        __DateCreated__ = formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Deserialize(ref reader, options);
                        break;
                    case 2:
                        __EmpireId__ = reader.ReadInt32();
                        break;
                    case 3:
                        __Category__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.ClientObjects.Notifications.PersistentNotificationCategory>().Deserialize(ref reader, options);
                        break;
                    case 4:
                        __MemberName__ = formatterResolver.GetFormatterWithVerify<String>().Deserialize(ref reader, options);
                        break;
                    default:
                        // Elements past index 4 are skipped as whole values, so longer arrays
                        // still decode.
                        reader.Skip();
                        break;
                }
            }

            // Properties are set from locals only after the loop, so missing elements keep their
            // defaults.
            var ____result = new global::Dortanix.ClientObjects.Notifications.PlayerAppliedToAllianceNotification();
            ____result.MemberName = __MemberName__;
            ____result.EmpireId = __EmpireId__;
            ____result.Category = __Category__;
            ____result.Id = __Id__;
            ____result.DateCreated = __DateCreated__;

            // Balances the DepthStep at the top.
            reader.Depth--;
            return ____result;
        }
    }

}
