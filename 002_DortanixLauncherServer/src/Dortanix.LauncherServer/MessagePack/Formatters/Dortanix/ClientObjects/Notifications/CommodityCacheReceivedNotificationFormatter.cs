/*
 * Converts a CommodityCacheReceivedNotification to and from a five-element MessagePack array, with
 * Id, DateCreated, EmpireId, Category and CacheId in slots 0 to 4. Serialize writes the slots in
 * that order. Deserialize reads them back by index into locals, then copies them onto a new
 * object.
 */
using MessagePack;
using System;
using System.Buffers.Binary;
using System.Runtime.CompilerServices;

namespace MessagePack.Formatters.Dortanix.ClientObjects.Notifications
{
    using System;
    using MessagePack;

    public sealed class CommodityCacheReceivedNotificationFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.ClientObjects.Notifications.CommodityCacheReceivedNotification>
    {

        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.ClientObjects.Notifications.CommodityCacheReceivedNotification value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            // The resolver supplies formatters for DateTime and the category type; the three ints
            // are written with the writer's own integer encoding.
            var formatterResolver = options.Resolver;
            writer.WriteArrayHeader(5);
            writer.Write(value.Id);
            formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Serialize(ref writer, value.DateCreated, options);
            writer.Write(value.EmpireId);
            formatterResolver.GetFormatterWithVerify<global::Dortanix.ClientObjects.Notifications.PersistentNotificationCategory>().Serialize(ref writer, value.Category, options);
            // CacheId is the last slot, index 4, which case 4 in Deserialize matches.
            writer.Write(value.CacheId);
        }

        public global::Dortanix.ClientObjects.Notifications.CommodityCacheReceivedNotification Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            // A nil in place of the array yields null without touching the depth counter.
            if (reader.TryReadNil())
            {
                return null;
            }

            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            // The count comes from the data, not from a constant, so the loop handles arrays
            // shorter or longer than five.
            var length = reader.ReadArrayHeader();
            var CacheId = default(int);
            var EmpireId = default(int);
            var Category = default(global::Dortanix.ClientObjects.Notifications.PersistentNotificationCategory);
            var Id = default(int);
            var DateCreated = default(global::System.DateTime);

            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 4:
                        // ReadInt32 fails if the element is not an integer that fits in 32 bits,
                        // such as a float or a value above 2147483647.
                        CacheId = reader.ReadInt32();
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
                        // Unknown trailing slots are skipped whole, including any nested arrays or
                        // maps inside them.
                        reader.Skip();
                        break;
                }
            }

            var result = new global::Dortanix.ClientObjects.Notifications.CommodityCacheReceivedNotification();
            result.CacheId = CacheId;
            result.EmpireId = EmpireId;
            result.Category = Category;
            result.Id = Id;
            result.DateCreated = DateCreated;
            // Restores the depth raised by DepthStep, so later values at this level are not
            // counted as nested.
            reader.Depth--;
            return result;
        }
    }
}
