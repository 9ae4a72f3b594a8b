/*
 * Converts ServerPurchaseProfile objects to and from a seven-element MessagePack array. In index
 * order it holds Id, DateCreated, EmpireId, the NumberPurchased map and three reset timestamps.
 * Serialize writes nil for a null object and otherwise writes each field at its index, taking the
 * dictionary and DateTime formatters from the options' resolver. Deserialize reads by index into
 * locals, skips unknown indices, and assigns the locals to a new ServerPurchaseProfile, so both
 * methods rely on the same index order.
 */
using System;
using System.Collections.Generic;
using MessagePack;
using MessagePack.Formatters;
using Dortanix.Shared.Commons.Entities.GlobalInventory;

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Entities.GlobalInventory
{
    public sealed class ServerPurchaseProfileFormatter : IMessagePackFormatter<ServerPurchaseProfile>
    {
        public void Serialize(ref MessagePackWriter writer, ServerPurchaseProfile value, MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            IFormatterResolver formatterResolver = options.Resolver;

            writer.WriteArrayHeader(7);
            writer.Write(value.Id);
            formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Serialize(ref writer, value.DateCreated, options);
            writer.Write(value.EmpireId);
            // The map of int keys to int counts is written as a MessagePack map. The standard
            // dictionary formatter writes a null dictionary as nil, so index 3 is still filled.
            formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.Dictionary<int, int>>().Serialize(ref writer, value.NumberPurchased, options);
            // Indices 4 to 6 hold the daily, weekly and monthly reset times in that order. All
            // three share the DateTime type, so swapping two writes would swap the values on read
            // with no error.
            formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Serialize(ref writer, value.LastDailyReset, options);
            formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Serialize(ref writer, value.LastWeeklyReset, options);
            formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Serialize(ref writer, value.LastMonthlyReset, options);
        }

        public ServerPurchaseProfile Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // The depth step is undone by the decrement before returning, so nested reads see the
            // correct depth.
            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            int num = reader.ReadArrayHeader();
            int empireId = default(int);
            // This starts as null, so an array shorter than four elements leaves NumberPurchased
            // null rather than empty. Code that reads it must allow for that.
            Dictionary<int, int> numberPurchased = null;
            global::System.DateTime lastDailyReset = default(global::System.DateTime);
            global::System.DateTime lastWeeklyReset = default(global::System.DateTime);
            global::System.DateTime lastMonthlyReset = default(global::System.DateTime);
            int id = default(int);
            global::System.DateTime dateCreated = default(global::System.DateTime);
            // For example, a five-element array fills Id, DateCreated, EmpireId, the map and
            // LastDailyReset. The weekly and monthly resets stay at default(DateTime).
            for (int i = 0; i < num; i++)
            {
                int num2 = i;
                switch (num2)
                {
                    case 2:
                        empireId = reader.ReadInt32();
                        break;
                    case 3:
                        numberPurchased = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.Dictionary<int, int>>().Deserialize(ref reader, options);
                        break;
                    case 4:
                        lastDailyReset = formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Deserialize(ref reader, options);
                        break;
                    case 5:
                        lastWeeklyReset = formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Deserialize(ref reader, options);
                        break;
                    case 6:
                        lastMonthlyReset = formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Deserialize(ref reader, options);
                        break;
                    case 0:
                        id = reader.ReadInt32();
                        break;
                    case 1:
                        dateCreated = formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Deserialize(ref reader, options);
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            ServerPurchaseProfile result = new ServerPurchaseProfile();
            result.EmpireId = empireId;
            result.NumberPurchased = numberPurchased;
            result.LastDailyReset = lastDailyReset;
            result.LastWeeklyReset = lastWeeklyReset;
            result.LastMonthlyReset = lastMonthlyReset;
            result.Id = id;
            result.DateCreated = dateCreated;
            reader.Depth--;
            return result;
        }
    }
}
