/*
 * Reads and writes a WinsAgainstPlayers trigger as a three-element MessagePack array: Completed,
 * Needed and Progress in that order. Deserialize reads by position into locals, skips anything
 * else and then builds the object, while a nil on either side stands for a null object.
 */
using System;
using System.Buffers;
using MessagePack;
using MessagePack.Formatters;
using Dortanix.Achievements.Triggers;

namespace MessagePack.Formatters.Dortanix.Achievements.Triggers
{
    public sealed class WinsAgainstPlayersFormatter : IMessagePackFormatter<global::Dortanix.Achievements.Triggers.WinsAgainstPlayers>
    {

        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Achievements.Triggers.WinsAgainstPlayers value, MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            IFormatterResolver formatterResolver = options.Resolver;
            // The count of three must agree with the three writes that follow.
            writer.WriteArrayHeader(3);
            writer.Write(value.Completed);
            writer.Write(value.Needed);
            writer.Write(value.Progress);
        }

        public global::Dortanix.Achievements.Triggers.WinsAgainstPlayers Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // Increments the reader's nesting depth under the security limit in the options; it is
            // decremented again before the result is returned.
            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            int num = reader.ReadArrayHeader();
            // Defaults stand for any position the incoming array lacks; an empty array gives
            // false, 0 and 0.
            bool completed = false;
            int needed = 0;
            int progress = 0;
            // Iterates over the element count read from the data, so arrays longer or shorter than
            // three still parse.
            for (int i = 0; i < num; i++)
            {
                switch (i)
                {
                    case 0:
                        completed = reader.ReadBoolean();
                        break;
                    case 1:
                        needed = reader.ReadInt32();
                        break;
                    case 2:
                        progress = reader.ReadInt32();
                        break;
                    // Elements beyond index 2 are skipped so the reader stays positioned after
                    // this array.
                    default:
                        reader.Skip();
                        break;
                }
            }

            global::Dortanix.Achievements.Triggers.WinsAgainstPlayers result = new global::Dortanix.Achievements.Triggers.WinsAgainstPlayers();
            result.Completed = completed;
            result.Needed = needed;
            result.Progress = progress;
            // Restores the depth raised by DepthStep above.
            reader.Depth--;
            return result;
        }
    }
}
