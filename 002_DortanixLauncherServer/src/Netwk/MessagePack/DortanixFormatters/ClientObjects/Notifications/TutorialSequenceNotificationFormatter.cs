/*
 * Encodes a TutorialSequenceNotification as a positional MessagePack array of five values and
 * decodes it again. Indices 0 to 3 are the common fields Id, DateCreated, EmpireId and Category,
 * and index 4 is AchievementId, which gives it the same wire layout as the
 * tutorial-achievement-completed formatter. Deserialize reads by index into locals, skips unknown
 * indices, and then creates and fills the notification.
 */
using System;
using MessagePack;
using MessagePack.Formatters;
using Dortanix.ClientObjects.Notifications;
using Dortanix;

namespace MessagePack.Formatters.Dortanix.ClientObjects.Notifications
{
    public sealed class TutorialSequenceNotificationFormatter : IMessagePackFormatter<global::Dortanix.ClientObjects.Notifications.TutorialSequenceNotification>
    {
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.ClientObjects.Notifications.TutorialSequenceNotification value, MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                // Writes nil for a null notification so Deserialize can return null without
                // reading an array.
                writer.WriteNil();
                return;
            }

            IFormatterResolver resolver = options.Resolver;
            // The declared count of five must equal the number of values written below, in the
            // index order the reader's cases expect.
            writer.WriteArrayHeader(5);
            writer.Write(value.Id);
            resolver.GetFormatterWithVerify<global::System.DateTime>().Serialize(ref writer, value.DateCreated, options);
            writer.Write(value.EmpireId);
            resolver.GetFormatterWithVerify<global::Dortanix.ClientObjects.Notifications.PersistentNotificationCategory>().Serialize(ref writer, value.Category, options);
            writer.Write(value.AchievementId);
        }

        public global::Dortanix.ClientObjects.Notifications.TutorialSequenceNotification Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // Steps the reader's depth and throws once it passes the maximum set in the security
            // options; the decrement at the end restores it.
            options.Security.DepthStep(ref reader);
            IFormatterResolver resolver = options.Resolver;
            int length = reader.ReadArrayHeader();
            int achievementId = default(int);
            int empireId = default(int);
            // An array too short to reach index 3 leaves Category as None.
            global::Dortanix.ClientObjects.Notifications.PersistentNotificationCategory category = global::Dortanix.ClientObjects.Notifications.PersistentNotificationCategory.None;
            int id = default(int);
            global::System.DateTime dateCreated = default(global::System.DateTime);
            // Each position is matched by its index, so a 4-element array leaves AchievementId at
            // 0 and an array with more than five elements has the extras passed over by Skip.
            for (int i = 0; i < length; i++)
            {
                int key = i;
                switch (key)
                {
                    case 4:
                        achievementId = reader.ReadInt32();
                        break;
                    case 2:
                        empireId = reader.ReadInt32();
                        break;
                    case 3:
                        category = resolver.GetFormatterWithVerify<global::Dortanix.ClientObjects.Notifications.PersistentNotificationCategory>().Deserialize(ref reader, options);
                        break;
                    case 0:
                        id = reader.ReadInt32();
                        break;
                    case 1:
                        dateCreated = resolver.GetFormatterWithVerify<global::System.DateTime>().Deserialize(ref reader, options);
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            global::Dortanix.ClientObjects.Notifications.TutorialSequenceNotification result = new global::Dortanix.ClientObjects.Notifications.TutorialSequenceNotification();
            result.AchievementId = achievementId;
            result.EmpireId = empireId;
            result.Category = category;
            result.Id = id;
            result.DateCreated = dateCreated;
            reader.Depth--;
            return result;
        }
    }
}
