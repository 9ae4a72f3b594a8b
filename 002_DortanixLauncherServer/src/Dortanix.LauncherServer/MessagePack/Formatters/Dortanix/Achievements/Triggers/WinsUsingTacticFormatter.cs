/*
 * Reads and writes a WinsUsingTactic trigger as a five-slot MessagePack array, with the same
 * layout as the other tactic- and category-based triggers: Completed, Needed and Progress at 0 to
 * 2, a nil at 3 and the combat tactic at 4. Deserialize reads each known index into a local, skips
 * the rest and assigns all fields to a new object once the array is consumed. Null objects are
 * written and read as nil.
 */
using System;
using System.Buffers;
using MessagePack;
using MessagePack.Formatters;
using Dortanix.Achievements.Triggers;

namespace MessagePack.Formatters.Dortanix.Achievements.Triggers
{
    public sealed class WinsUsingTacticFormatter : IMessagePackFormatter<global::Dortanix.Achievements.Triggers.WinsUsingTactic>
    {

        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Achievements.Triggers.WinsUsingTactic value, MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            IFormatterResolver formatterResolver = options.Resolver;
            // Five counts the nil placeholder, so the tactic sits at index 4.
            writer.WriteArrayHeader(5);
            writer.Write(value.Completed);
            writer.Write(value.Needed);
            writer.Write(value.Progress);
            // An empty slot at index 3; the reader passes over it in its default branch.
            writer.WriteNil();
            // The tactic is written by the resolver's formatter for its type, so its encoding
            // follows that formatter.
            formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.CombatSystem.CombatTactic>().Serialize(ref writer, value.Type, options);
        }

        public global::Dortanix.Achievements.Triggers.WinsUsingTactic Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // Increments the reader's depth under the security limit; matched by the decrement
            // before return.
            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            int num = reader.ReadArrayHeader();
            // A three-element array never reaches index 4, so Type stays None in that case.
            global::Dortanix.Shared.Commons.CombatSystem.CombatTactic type = global::Dortanix.Shared.Commons.CombatSystem.CombatTactic.None;
            bool completed = false;
            int needed = 0;
            int progress = 0;
            // The data's own element count bounds the loop, so arrays of any length are accepted.
            for (int i = 0; i < num; i++)
            {
                switch (i)
                {
                    case 4:
                        type = formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.CombatSystem.CombatTactic>().Deserialize(ref reader, options);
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
                    // Index 3 and anything beyond index 4 are skipped to keep the reader aligned.
                    default:
                        reader.Skip();
                        break;
                }
            }

            global::Dortanix.Achievements.Triggers.WinsUsingTactic result = new global::Dortanix.Achievements.Triggers.WinsUsingTactic();
            result.Type = type;
            result.Completed = completed;
            result.Needed = needed;
            result.Progress = progress;
            // Restores the depth raised on entry.
            reader.Depth--;
            return result;
        }
    }
}
