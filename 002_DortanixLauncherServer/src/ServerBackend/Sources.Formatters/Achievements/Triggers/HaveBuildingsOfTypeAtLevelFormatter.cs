/*
 * Converts a HaveBuildingsOfTypeAtLevel trigger to and from a six-slot MessagePack array.
 * Completed, Needed and Progress sit in slots 0 to 2, a nil in slot 3, Type in 4 and Level in 5.
 * Serialize and Deserialize must agree on these indexes, since values are matched only by
 * position.
 */
using Dortanix.Achievements.Triggers;

namespace MessagePack.Formatters.Dortanix.Achievements.Triggers
{
    /// <summary>
    /// MessagePack Code Formatter for Dortanix.Achievements.Triggers.HaveBuildingsOfTypeAtLevel
    /// </summary>
    public sealed class HaveBuildingsOfTypeAtLevelFormatter : IMessagePackFormatter<global::Dortanix.Achievements.Triggers.HaveBuildingsOfTypeAtLevel>
    {
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Achievements.Triggers.HaveBuildingsOfTypeAtLevel value, MessagePackSerializerOptions options)
        {
            if (value == null) { writer.WriteNil(); return; }

            var formatterResolver = options.Resolver;
			// Six slots: three progress fields, one nil placeholder, Type and Level.
			writer.WriteArrayHeader(6);
			writer.Write(value.Completed);
			writer.Write(value.Needed);
			writer.Write(value.Progress);
			writer.WriteNil();
			// Type is an int here, so it is written directly rather than through a resolver
			// formatter.
			writer.Write(value.Type);
			writer.Write(value.Level);
        }

        public global::Dortanix.Achievements.Triggers.HaveBuildingsOfTypeAtLevel Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil()) { return null; }

            // Adds one to the reader's depth and throws past the configured limit; this is
            // reversed before the return.
            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
			var length = reader.ReadArrayHeader();
			// Defaults survive for any slot the array lacks, so a four-slot array (indexes 0 to 3)
			// yields Type 0 and Level 0.
			int value__Type = default(int);
			int value__Level = default(int);
			bool value__Completed = default(bool);
			int value__Needed = default(int);
			int value__Progress = default(int);

            // Each pass handles one slot, and each case must consume exactly one value, or later
            // slots would be read from the wrong position.
            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 4:
						value__Type = reader.ReadInt32();
						break;
					case 5:
						value__Level = reader.ReadInt32();
						break;
					case 0:
						value__Completed = reader.ReadBoolean();
						break;
					case 1:
						value__Needed = reader.ReadInt32();
						break;
					case 2:
						value__Progress = reader.ReadInt32();
						break;
					// Skips slot 3 and anything beyond slot 5.
					default:
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.Achievements.Triggers.HaveBuildingsOfTypeAtLevel();
			____result.Type = value__Type;
			____result.Level = value__Level;
			____result.Completed = value__Completed;
			____result.Needed = value__Needed;
			____result.Progress = value__Progress;
            // Matches the DepthStep call at the top.
            reader.Depth--;
            return ____result;
        }
    }
}
