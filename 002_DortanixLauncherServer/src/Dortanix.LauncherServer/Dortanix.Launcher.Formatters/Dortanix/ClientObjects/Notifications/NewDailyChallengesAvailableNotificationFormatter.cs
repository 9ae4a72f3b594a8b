/*
 * Encodes a NewDailyChallengesAvailableNotification as a four-element MessagePack array holding
 * only the common notification fields: Id at 0, DateCreated at 1, EmpireId at 2 and Category at 3.
 * Deserialize reads the elements back by index, so the two methods must keep the same order.
 * DateTime and the category enum go through formatters from options.Resolver, while the two
 * integers are handled by the writer and reader directly. A null object and nil stand for each
 * other.
 */
using MessagePack;
using MessagePack.Formatters;
using Dortanix.ClientObjects.Notifications;
using System;
using System.Diagnostics.CodeAnalysis;

namespace MessagePack.Formatters.Dortanix.ClientObjects.Notifications
{
    public sealed class NewDailyChallengesAvailableNotificationFormatter : IMessagePackFormatter<NewDailyChallengesAvailableNotification>
    {
        public void Serialize(ref MessagePackWriter writer, NewDailyChallengesAvailableNotification value, MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            IFormatterResolver resolver = options.Resolver;
            // Four elements, because this notification carries nothing beyond the common fields;
            // the header must match the four values written below.
            writer.WriteArrayHeader(4);
            writer.Write(value.Id);
            resolver.GetFormatterWithVerify<DateTime>().Serialize(ref writer, value.DateCreated, options);
            writer.Write(value.EmpireId);
            resolver.GetFormatterWithVerify<PersistentNotificationCategory>().Serialize(ref writer, value.Category, options);
        }

        public NewDailyChallengesAvailableNotification Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // Checks nesting depth against options.Security before reading the array; it is
            // decremented again before the return.
            options.Security.DepthStep(ref reader);
            IFormatterResolver resolver = options.Resolver;
            int num = reader.ReadArrayHeader();
            // Fields not reached by a short array keep these defaults. An empty array gives a
            // notification whose fields are all 0, None or DateTime.MinValue.
            int empireId = 0;
            PersistentNotificationCategory category = PersistentNotificationCategory.None;
            int id = 0;
            DateTime dateCreated = default(DateTime);
            // One element is read per pass, in wire order, and i chooses which field it fills.
            for (int i = 0; i < num; i++)
            {
                switch (i)
                {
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

                // Any element at index 4 or beyond has no field here and is skipped.
                reader.Skip();
            }

            NewDailyChallengesAvailableNotification result = new NewDailyChallengesAvailableNotification();
            result.EmpireId = empireId;
            result.Category = category;
            result.Id = id;
            result.DateCreated = dateCreated;
            // This restores the depth raised by DepthStep once all elements have been consumed.
            reader.Depth--;
            return result;
        }
    }
}
