/*
 * Writes a YouHaveSabotagedAStationNotification as a seven-element MessagePack array with fixed
 * positions and rebuilds the object from such an array. Fields are matched by position, not by
 * name, so Serialize and Deserialize must agree on the index of each field. Nested values go
 * through the resolver's formatters, and the ints are written directly.
 */
using MessagePack;
using MessagePack.Formatters;
using Dortanix.ClientObjects.Notifications;
using System;

namespace MessagePack.Formatters.Dortanix.ClientObjects.Notifications
{
    public sealed class YouHaveSabotagedAStationNotificationFormatter : IMessagePackFormatter<YouHaveSabotagedAStationNotification>
    {

        public void Serialize(ref MessagePackWriter writer, YouHaveSabotagedAStationNotification value, MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            IFormatterResolver formatterResolver = options.Resolver;
            // The positions are 0 Id, 1 DateCreated, 2 EmpireId, 3 Category, 4 TargetPosition, 5
            // ReportId and 6 TargetName. Reordering these writes changes the stored format.
            writer.WriteArrayHeader(7);
            writer.Write(value.Id);
            formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Serialize(ref writer, value.DateCreated, options);
            writer.Write(value.EmpireId);
            formatterResolver.GetFormatterWithVerify<global::Dortanix.ClientObjects.Notifications.PersistentNotificationCategory>().Serialize(ref writer, value.Category, options);
            formatterResolver.GetFormatterWithVerify<global::Dortanix.HexIndex>().Serialize(ref writer, value.TargetPosition, options);
            writer.Write(value.ReportId);
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.TargetName, options);
        }


        public YouHaveSabotagedAStationNotification Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // DepthStep raises the nesting depth checked against options.Security; the Depth--
            // below restores it once the object is built.
            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            // The element count comes from the data, not from the seven that Serialize writes, so
            // shorter or longer arrays are accepted.
            int arrayHeader = reader.ReadArrayHeader();
            // Locals start at their defaults, so any position missing from the data leaves its
            // property at the default. A five-element array, for example, leaves ReportId 0 and
            // TargetName null.
            global::Dortanix.HexIndex targetPosition = default;
            int reportId = default;
            string targetName = default;
            int empireId = default;
            PersistentNotificationCategory category = default;
            int id = default;
            DateTime dateCreated = default;
            for (int i = 0; i < arrayHeader; i++)
            {
                // Cases are matched by index, not by their order in the source, so the shuffled
                // case order has no effect on decoding.
                switch (i)
                {
                    case 4:
                        targetPosition = formatterResolver.GetFormatterWithVerify<global::Dortanix.HexIndex>().Deserialize(ref reader, options);
                        continue;
                    case 5:
                        reportId = reader.ReadInt32();
                        continue;
                    case 6:
                        targetName = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        continue;
                    case 2:
                        empireId = reader.ReadInt32();
                        continue;
                    case 3:
                        category = formatterResolver.GetFormatterWithVerify<global::Dortanix.ClientObjects.Notifications.PersistentNotificationCategory>().Deserialize(ref reader, options);
                        continue;
                    case 0:
                        id = reader.ReadInt32();
                        continue;
                    case 1:
                        dateCreated = formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Deserialize(ref reader, options);
                        continue;
                    default:
                        // Positions beyond 6 are skipped, so extra trailing elements are ignored.
                        reader.Skip();
                        continue;
                }
            }

            // The object is created only after every element has been read, and each property is
            // then set through its setter.
            YouHaveSabotagedAStationNotification result = new YouHaveSabotagedAStationNotification();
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
