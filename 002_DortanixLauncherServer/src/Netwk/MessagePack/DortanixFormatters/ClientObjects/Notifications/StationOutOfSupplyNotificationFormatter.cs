/*
 * Converts a StationOutOfSupplyNotification to and from a MessagePack array of seven elements,
 * where each element's position in the array acts as its key. Serialize writes the shared
 * notification fields Id, DateCreated, EmpireId and Category at positions 0 to 3, then
 * StationPosition, StationName and StationId at 4 to 6. Deserialize reads those positions into
 * locals and only then creates and fills the object. DateTime, HexIndex, string and the category
 * enum go through formatters taken from the options' resolver, so both ends need a resolver that
 * can supply them.
 */
using System;
using MessagePack;
using MessagePack.Formatters;
using Dortanix.ClientObjects.Notifications;
using Dortanix;

namespace MessagePack.Formatters.Dortanix.ClientObjects.Notifications
{
    public sealed class StationOutOfSupplyNotificationFormatter : IMessagePackFormatter<global::Dortanix.ClientObjects.Notifications.StationOutOfSupplyNotification>
    {
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.ClientObjects.Notifications.StationOutOfSupplyNotification value, MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                // A null notification is written as one nil token instead of an array, and
                // Deserialize maps that token back to null.
                writer.WriteNil();
                return;
            }

            IFormatterResolver resolver = options.Resolver;
            // The count must match the seven values written below; if one changes without the
            // other, every later element lands at the wrong position when read.
            writer.WriteArrayHeader(7);
            writer.Write(value.Id);
            resolver.GetFormatterWithVerify<global::System.DateTime>().Serialize(ref writer, value.DateCreated, options);
            writer.Write(value.EmpireId);
            resolver.GetFormatterWithVerify<global::Dortanix.ClientObjects.Notifications.PersistentNotificationCategory>().Serialize(ref writer, value.Category, options);
            resolver.GetFormatterWithVerify<global::Dortanix.HexIndex>().Serialize(ref writer, value.StationPosition, options);
            resolver.GetFormatterWithVerify<global::System.String>().Serialize(ref writer, value.StationName, options);
            writer.Write(value.StationId);
        }

        public global::Dortanix.ClientObjects.Notifications.StationOutOfSupplyNotification Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // DepthStep raises reader.Depth and throws once the configured maximum object depth is
            // exceeded; the decrement before the return restores it.
            options.Security.DepthStep(ref reader);
            IFormatterResolver resolver = options.Resolver;
            int length = reader.ReadArrayHeader();
            global::Dortanix.HexIndex stationPosition = default(global::Dortanix.HexIndex);
            global::System.String stationName = default(global::System.String);
            int stationId = default(int);
            int empireId = default(int);
            global::Dortanix.ClientObjects.Notifications.PersistentNotificationCategory category = global::Dortanix.ClientObjects.Notifications.PersistentNotificationCategory.None;
            int id = default(int);
            global::System.DateTime dateCreated = default(global::System.DateTime);
            // The loop index is used as the key, so case order in the switch does not matter and
            // unset positions keep their defaults: a 5-element array leaves StationPosition
            // default, StationName null and StationId 0, while a 9-element array sends positions 7
            // and 8 to Skip.
            for (int i = 0; i < length; i++)
            {
                int key = i;
                switch (key)
                {
                    case 4:
                        stationPosition = resolver.GetFormatterWithVerify<global::Dortanix.HexIndex>().Deserialize(ref reader, options);
                        break;
                    case 5:
                        stationName = resolver.GetFormatterWithVerify<global::System.String>().Deserialize(ref reader, options);
                        break;
                    case 6:
                        stationId = reader.ReadInt32();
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

            global::Dortanix.ClientObjects.Notifications.StationOutOfSupplyNotification result = new global::Dortanix.ClientObjects.Notifications.StationOutOfSupplyNotification();
            result.StationPosition = stationPosition;
            result.StationName = stationName;
            result.StationId = stationId;
            result.EmpireId = empireId;
            result.Category = category;
            result.Id = id;
            result.DateCreated = dateCreated;
            reader.Depth--;
            return result;
        }
    }
}
