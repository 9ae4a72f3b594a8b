/*
 * Converts EmptyBuildingQueueNotification objects to and from a MessagePack array of seven
 * positional elements. Serialize writes Id, DateCreated, EmpireId, Category, StationPosition,
 * StationName and StationId at indexes 0 through 6. Deserialize reads each element by that same
 * index into locals, then builds the object from them. Members that are not int go through
 * formatters looked up in options.Resolver, so DateTime, PersistentNotificationCategory, HexIndex
 * and string must all resolve there. Both methods map nil to null.
 */
using System;
using MessagePack;
using System.ComponentModel.DataAnnotations;
using MongoDB.Bson;
using MongoDB.Bson.Serialization.Attributes;
using Newtonsoft.Json;
using Dortanix;
using Dortanix.Commons.Entities;
using System.Linq;
using Dortanix.Commons;
using Dortanix.ClientObjects.Notifications;

namespace MessagePack.Formatters.Dortanix.ClientObjects.Notifications
{
    /// <summary>
    /// Holds no fields, so each call works only from its arguments and the resolver in options.
    /// </summary>
    public sealed class EmptyBuildingQueueNotificationFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.ClientObjects.Notifications.EmptyBuildingQueueNotification>
    {

        /// <summary>
        /// The order of writes here is the contract that the case indexes in Deserialize rely on.
        /// Inserting a member in the middle shifts every later index, and payloads written before
        /// the change would then fill the wrong members.
        /// </summary>
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.ClientObjects.Notifications.EmptyBuildingQueueNotification value, global::MessagePack.MessagePackSerializerOptions options)
        {
            // A null notification becomes a single nil, which Deserialize turns back into null.
            if (value == null) { writer.WriteNil(); return; }

            var formatterResolver = options.Resolver;
            // The count must equal the number of values written below. A mismatch misaligns
            // whatever the reader reads after this object.
            writer.WriteArrayHeader(7);
            writer.Write(value.Id);
            // GetFormatterWithVerify throws when the resolver has no formatter for the type,
            // rather than returning null. How the DateTime is encoded depends on that resolver.
            formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Serialize(ref writer, value.DateCreated, options);
            writer.Write(value.EmpireId);
            formatterResolver.GetFormatterWithVerify<global::Dortanix.ClientObjects.Notifications.PersistentNotificationCategory>().Serialize(ref writer, value.Category, options);
            formatterResolver.GetFormatterWithVerify<global::Dortanix.HexIndex>().Serialize(ref writer, value.StationPosition, options);
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.StationName, options);
            // Int members are written directly, and the writer picks the shortest integer form, so
            // a StationId of 5 takes one byte.
            writer.Write(value.StationId);
        }

        public global::Dortanix.ClientObjects.Notifications.EmptyBuildingQueueNotification Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            // A nil in place of the array yields null before the depth counter is touched.
            if (reader.TryReadNil())
            {
                return null;
            }

            // DepthStep raises the reader's depth and throws once it passes the limit set in
            // options.Security. The Depth-- before the return undoes this step.
            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            // The length comes from the payload, not from the seven members. For example, a
            // three-element array sets only Id, DateCreated and EmpireId, and the other locals
            // keep their declared defaults: 0, null, or the default of their type.
            var length = reader.ReadArrayHeader();
            var __StationPosition__ = default(global::Dortanix.HexIndex);
            var __StationName__ = default(string);
            var __StationId__ = default(int);
            var __EmpireId__ = default(int);
            var __Category__ = default(global::Dortanix.ClientObjects.Notifications.PersistentNotificationCategory);
            var __Id__ = default(int);
            var __DateCreated__ = default(global::System.DateTime);

            // Elements are matched by index, so the order of the cases in the switch does not
            // matter.
            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 4:
                        __StationPosition__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.HexIndex>().Deserialize(ref reader, options);
                        break;
                    case 5:
                        __StationName__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    case 6:
                        __StationId__ = reader.ReadInt32();
                        break;
                    case 2:
                        __EmpireId__ = reader.ReadInt32();
                        break;
                    case 3:
                        __Category__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.ClientObjects.Notifications.PersistentNotificationCategory>().Deserialize(ref reader, options);
                        break;
                    case 0:
                        __Id__ = reader.ReadInt32();
                        break;
                    case 1:
                        __DateCreated__ = formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Deserialize(ref reader, options);
                        break;
                    // Elements past index 6 are skipped whole. An array of length 9 therefore
                    // reads seven members and discards two.
                    default:
                        reader.Skip();
                        break;
                }
            }

            // The object is created with its parameterless constructor only after the loop, so
            // every member is assigned, whether or not its element was present.
            var ____result = new global::Dortanix.ClientObjects.Notifications.EmptyBuildingQueueNotification();
            ____result.StationPosition = __StationPosition__;
            ____result.StationName = __StationName__;
            ____result.StationId = __StationId__;
            ____result.EmpireId = __EmpireId__;
            ____result.Category = __Category__;
            ____result.Id = __Id__;
            ____result.DateCreated = __DateCreated__;

            // This decrement balances the DepthStep above. It is not reached if any read throws.
            reader.Depth--;
            return ____result;
        }
    }

}
