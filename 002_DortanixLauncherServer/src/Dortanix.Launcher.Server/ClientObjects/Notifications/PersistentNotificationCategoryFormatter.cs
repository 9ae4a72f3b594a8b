/*
 * Reads and writes the PersistentNotificationCategory enum as a MessagePack integer holding its
 * numeric value.
 */
namespace MessagePack.Formatters.Dortanix.ClientObjects.Notifications
{
    using MessagePack;

    public sealed class PersistentNotificationCategoryFormatter : IMessagePackFormatter<global::Dortanix.ClientObjects.Notifications.PersistentNotificationCategory>
    {
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.ClientObjects.Notifications.PersistentNotificationCategory value, MessagePackSerializerOptions options)
        {
            writer.Write((int)value);
        }

        public global::Dortanix.ClientObjects.Notifications.PersistentNotificationCategory Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            // The integer read is cast as is, so a number with no matching member still gives an
            // enum value holding that number.
            return (global::Dortanix.ClientObjects.Notifications.PersistentNotificationCategory)reader.ReadInt32();
        }
    }
}
