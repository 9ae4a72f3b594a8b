/*
 * Converts DestroyedStation objects to and from a five-element MessagePack array holding Id,
 * DateCreated, Position and two name strings at indices 0 to 4. Serialize writes nil for null and
 * otherwise writes each value in that order, resolving the DateTime, HexIndex and string
 * formatters from the options. Deserialize reads each index into a local, skips any extra index,
 * and then copies the locals into a new DestroyedStation.
 */
using System;
using MessagePack;
using MessagePack.Formatters;
using Dortanix.Shared.Commons.Entities.PointsOfInterest;

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Entities.PointsOfInterest
{
    public sealed class DestroyedStationFormatter : IMessagePackFormatter<DestroyedStation>
    {
        public void Serialize(ref MessagePackWriter writer, DestroyedStation value, MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            IFormatterResolver formatterResolver = options.Resolver;

            writer.WriteArrayHeader(5);
            writer.Write(value.Id);
            formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Serialize(ref writer, value.DateCreated, options);
            // Position is encoded by the resolver's HexIndex formatter, so its internal layout is
            // defined there.
            formatterResolver.GetFormatterWithVerify<global::Dortanix.HexIndex>().Serialize(ref writer, value.Position, options);
            // The two names occupy indices 3 and 4 and are both strings. Swapping these writes
            // would swap the names on read without an error.
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.AttackerName, options);
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.OwnerName, options);
        }

        public DestroyedStation Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // This is paired with the decrement before the return to keep the reader's depth count
            // balanced.
            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            int num = reader.ReadArrayHeader();
            string attackerName = default(string);
            string ownerName = default(string);
            // Position starts as default(HexIndex), and that value stays in place for an array of
            // fewer than three elements.
            global::Dortanix.HexIndex position = default(global::Dortanix.HexIndex);
            int id = default(int);
            global::System.DateTime dateCreated = default(global::System.DateTime);
            for (int i = 0; i < num; i++)
            {
                int num2 = i;
                // Each case matches by index, so values land in the right locals regardless of the
                // order the cases appear in.
                switch (num2)
                {
                    case 3:
                        attackerName = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    case 4:
                        ownerName = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    case 2:
                        position = formatterResolver.GetFormatterWithVerify<global::Dortanix.HexIndex>().Deserialize(ref reader, options);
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

            DestroyedStation result = new DestroyedStation();
            result.AttackerName = attackerName;
            result.OwnerName = ownerName;
            result.Position = position;
            result.Id = id;
            result.DateCreated = dateCreated;
            reader.Depth--;
            return result;
        }
    }
}
