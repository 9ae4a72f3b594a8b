/*
 * Reads and writes YouHaveAttackedAStationNotification as a seven-element MessagePack array in
 * which position is the key. Indices 0 to 3 hold Id, DateCreated, EmpireId and Category; after
 * them come TargetPosition at 4, ReportId at 5 and TargetName at 6. The integer therefore sits
 * between the position and the name, unlike the station notifications, where the name comes before
 * the id. Deserialize collects values by index, skips unknown indices, and builds the object last.
 */
using System;
using MessagePack;
using MessagePack.Formatters;
using Dortanix.ClientObjects.Notifications;
using Dortanix;

namespace MessagePack.Formatters.Dortanix.ClientObjects.Notifications
{
    public sealed class YouHaveAttackedAStationNotificationFormatter : IMessagePackFormatter<global::Dortanix.ClientObjects.Notifications.YouHaveAttackedAStationNotification>
    {
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.ClientObjects.Notifications.YouHaveAttackedAStationNotification value, MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                // A null notification is sent as nil, which Deserialize maps straight back to
                // null.
                writer.WriteNil();
                return;
            }

            IFormatterResolver resolver = options.Resolver;
            // The seven here must agree with the seven writes below, whose order fixes each
            // field's index.
            writer.WriteArrayHeader(7);
            writer.Write(value.Id);
            resolver.GetFormatterWithVerify<global::System.DateTime>().Serialize(ref writer, value.DateCreated, options);
            writer.Write(value.EmpireId);
            resolver.GetFormatterWithVerify<global::Dortanix.ClientObjects.Notifications.PersistentNotificationCategory>().Serialize(ref writer, value.Category, options);
            resolver.GetFormatterWithVerify<global::Dortanix.HexIndex>().Serialize(ref writer, value.TargetPosition, options);
            // ReportId is a plain int written with the compact integer encoding and read back by
            // ReadInt32 at index 5.
            writer.Write(value.ReportId);
            resolver.GetFormatterWithVerify<global::System.String>().Serialize(ref writer, value.TargetName, options);
        }

        public global::Dortanix.ClientObjects.Notifications.YouHaveAttackedAStationNotification Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // Counts this object against the maximum depth in the security options and throws past
            // it; reader.Depth is lowered again before the return.
            options.Security.DepthStep(ref reader);
            IFormatterResolver resolver = options.Resolver;
            int length = reader.ReadArrayHeader();
            global::Dortanix.HexIndex targetPosition = default(global::Dortanix.HexIndex);
            int reportId = default(int);
            global::System.String targetName = default(global::System.String);
            int empireId = default(int);
            // Category stays None when the array stops before index 3.
            global::Dortanix.ClientObjects.Notifications.PersistentNotificationCategory category = global::Dortanix.ClientObjects.Notifications.PersistentNotificationCategory.None;
            int id = default(int);
            global::System.DateTime dateCreated = default(global::System.DateTime);
            // With the loop index as key, a 5-element array leaves ReportId 0 and TargetName null,
            // and anything after index 6 is skipped.
            for (int i = 0; i < length; i++)
            {
                int key = i;
                switch (key)
                {
                    case 4:
                        targetPosition = resolver.GetFormatterWithVerify<global::Dortanix.HexIndex>().Deserialize(ref reader, options);
                        break;
                    case 5:
                        reportId = reader.ReadInt32();
                        break;
                    case 6:
                        targetName = resolver.GetFormatterWithVerify<global::System.String>().Deserialize(ref reader, options);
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

            // The notification is only created once every element has been read, so an exception
            // part way through yields no object.
            global::Dortanix.ClientObjects.Notifications.YouHaveAttackedAStationNotification result = new global::Dortanix.ClientObjects.Notifications.YouHaveAttackedAStationNotification();
            result.TargetPosition = targetPosition;
            result.ReportId = reportId;
            result.TargetName = targetName;
            result.EmpireId = empireId;
            result.Category = category;
            result.Id = id;
            result.DateCreated = dateCreated;
            reader.Depth--;
            return result;
        }
    }
}
