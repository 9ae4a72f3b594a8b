/*
 * Reads and writes a ModeratorMutedNotification as a six-element positional MessagePack array.
 * After the common Id, DateCreated, EmpireId and Category at indices 0 to 3, it stores Reason at 4
 * and ExpirationDate at 5. Deserialize matches elements by index, so Serialize's write order is
 * the format both sides rely on. Both DateTime values and the reason string use formatters from
 * options.Resolver, and a null object corresponds to a single nil.
 */
using MessagePack;
using MessagePack.Formatters;
using Dortanix.ClientObjects.Notifications;
using System;
using System.Diagnostics.CodeAnalysis;

namespace MessagePack.Formatters.Dortanix.ClientObjects.Notifications
{
    public sealed class ModeratorMutedNotificationFormatter : IMessagePackFormatter<ModeratorMutedNotification>
    {
        public void Serialize(ref MessagePackWriter writer, ModeratorMutedNotification value, MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            IFormatterResolver resolver = options.Resolver;
            // Six elements, one more than the reason-only notifications, because ExpirationDate
            // follows Reason at index 5.
            writer.WriteArrayHeader(6);
            writer.Write(value.Id);
            resolver.GetFormatterWithVerify<DateTime>().Serialize(ref writer, value.DateCreated, options);
            writer.Write(value.EmpireId);
            resolver.GetFormatterWithVerify<PersistentNotificationCategory>().Serialize(ref writer, value.Category, options);
            resolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Reason, options);
            // The expiry is written last, so it lands at index 5, and Deserialize reads it back
            // under case 5.
            resolver.GetFormatterWithVerify<DateTime>().Serialize(ref writer, value.ExpirationDate, options);
        }

        public ModeratorMutedNotification Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // Raises reader.Depth and checks it against the options.Security limit; the matching
            // decrement happens just before returning.
            options.Security.DepthStep(ref reader);
            IFormatterResolver resolver = options.Resolver;
            int num = reader.ReadArrayHeader();
            string reason = null;
            // If the array stops at five elements, ExpirationDate keeps default(DateTime), which
            // is DateTime.MinValue, and the remaining fields are filled normally.
            DateTime expirationDate = default(DateTime);
            int empireId = 0;
            PersistentNotificationCategory category = PersistentNotificationCategory.None;
            int id = 0;
            DateTime dateCreated = default(DateTime);
            // Each pass reads one element, and its index selects the field; case 5 sits among the
            // others, but the order of the labels does not matter.
            for (int i = 0; i < num; i++)
            {
                switch (i)
                {
                    case 4:
                        reason = resolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        continue;
                    case 5:
                        expirationDate = resolver.GetFormatterWithVerify<DateTime>().Deserialize(ref reader, options);
                        continue;
                    case 2:
                        empireId = reader.ReadInt32();
                        continue;
                    case 3:
                        category = resolver.GetFormatterWithVerify<PersistentNotificationCategory>().Deserialize(ref reader, options);
                        continue;
                    case 0:
                        id = reader.ReadInt32();
                        continue;
                    case 1:
                        dateCreated = resolver.GetFormatterWithVerify<DateTime>().Deserialize(ref reader, options);
                        continue;
                }

                // Only indices of 6 and above reach this point, and they are skipped whole so the
                // reader ends past the array.
                reader.Skip();
            }

            ModeratorMutedNotification result = new ModeratorMutedNotification();
            result.Reason = reason;
            result.ExpirationDate = expirationDate;
            result.EmpireId = empireId;
            result.Category = category;
            result.Id = id;
            result.DateCreated = dateCreated;
            // This undoes DepthStep so the object's nesting no longer counts once its array is
            // fully read.
            reader.Depth--;
            return result;
        }
    }
}
