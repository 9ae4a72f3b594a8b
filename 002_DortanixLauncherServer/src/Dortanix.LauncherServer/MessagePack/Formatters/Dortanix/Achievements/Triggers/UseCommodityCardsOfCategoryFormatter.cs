/*
 * Reads and writes a UseCommodityCardsOfCategory trigger as a MessagePack array of five slots,
 * keyed by position rather than by name. Serialize writes Completed, Needed and Progress at
 * positions 0 to 2, a nil at position 3 and the card category at position 4. Deserialize walks the
 * array by index, reads the same positions back into locals and fills a new object from them only
 * after the whole array is consumed. A nil input maps to a null object in both directions.
 */
using System;
using System.Buffers;
using MessagePack;
using MessagePack.Formatters;
using Dortanix.Achievements.Triggers;
using Dortanix.Attributes.Cards;

namespace MessagePack.Formatters.Dortanix.Achievements.Triggers
{
    public sealed class UseCommodityCardsOfCategoryFormatter : IMessagePackFormatter<global::Dortanix.Achievements.Triggers.UseCommodityCardsOfCategory>
    {

        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Achievements.Triggers.UseCommodityCardsOfCategory value, MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            IFormatterResolver formatterResolver = options.Resolver;
            // The header count must match the number of values written below: five, including the
            // nil placeholder, or the reader would lose its place in the stream.
            writer.WriteArrayHeader(5);
            writer.Write(value.Completed);
            writer.Write(value.Needed);
            writer.Write(value.Progress);
            // Position 3 carries no value but still takes a slot, so that Type stays at index 4;
            // the reader skips it through the default branch.
            writer.WriteNil();
            // The category goes through the resolver's formatter instead of a direct write, so its
            // wire form is whatever that formatter produces.
            formatterResolver.GetFormatterWithVerify<global::Dortanix.Attributes.Cards.CardCategory>().Serialize(ref writer, value.Type, options);
        }

        public global::Dortanix.Achievements.Triggers.UseCommodityCardsOfCategory Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // DepthStep raises the reader's nesting depth and checks it against the options'
            // security limit; the matching decrement happens just before returning.
            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            int num = reader.ReadArrayHeader();
            // These initial values are what the result gets for any position the array does not
            // reach; a three-element array, for example, leaves Type as Terran.
            global::Dortanix.Attributes.Cards.CardCategory type = global::Dortanix.Attributes.Cards.CardCategory.Terran;
            bool completed = false;
            int needed = 0;
            int progress = 0;
            // The loop runs to the count actually found in the data, not to five, so shorter and
            // longer arrays are both accepted.
            for (int i = 0; i < num; i++)
            {
                switch (i)
                {
                    case 4:
                        type = formatterResolver.GetFormatterWithVerify<global::Dortanix.Attributes.Cards.CardCategory>().Deserialize(ref reader, options);
                        break;
                    case 0:
                        completed = reader.ReadBoolean();
                        break;
                    case 1:
                        needed = reader.ReadInt32();
                        break;
                    case 2:
                        progress = reader.ReadInt32();
                        break;
                    // Position 3 and any position past 4 are read over and discarded, which keeps
                    // the reader aligned for the next element.
                    default:
                        reader.Skip();
                        break;
                }
            }

            global::Dortanix.Achievements.Triggers.UseCommodityCardsOfCategory result = new global::Dortanix.Achievements.Triggers.UseCommodityCardsOfCategory();
            result.Type = type;
            result.Completed = completed;
            result.Needed = needed;
            result.Progress = progress;
            // This undoes the earlier DepthStep so the caller's depth is as it was before this
            // object.
            reader.Depth--;
            return result;
        }
    }
}
