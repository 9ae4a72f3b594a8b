/*
 * Writes a HaveLabor trigger as a three-value MessagePack array and reads it back by position:
 * Completed at 0, Needed at 1, Progress at 2. A null trigger maps to nil in both directions.
 */
using Dortanix.Achievements.Triggers;

namespace MessagePack.Formatters.Dortanix.Achievements.Triggers
{
    /// <summary>
    /// MessagePack Code Formatter for Dortanix.Achievements.Triggers.HaveLabor
    /// </summary>
    public sealed class HaveLaborFormatter : IMessagePackFormatter<global::Dortanix.Achievements.Triggers.HaveLabor>
    {
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Achievements.Triggers.HaveLabor value, MessagePackSerializerOptions options)
        {
            if (value == null) { writer.WriteNil(); return; }

            var formatterResolver = options.Resolver;
			// Three slots and no placeholder, unlike the layouts that add a nil at index 3.
			writer.WriteArrayHeader(3);
			writer.Write(value.Completed);
			writer.Write(value.Needed);
			writer.Write(value.Progress);
        }

        public global::Dortanix.Achievements.Triggers.HaveLabor Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil()) { return null; }

            // Increments the nesting depth and throws beyond the configured maximum; this is
            // reversed before the return.
            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
			var length = reader.ReadArrayHeader();
			bool value__Completed = default(bool);
			int value__Needed = default(int);
			int value__Progress = default(int);

            // Each pass reads exactly one value, so slot i in the stream always feeds case i.
            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
						value__Completed = reader.ReadBoolean();
						break;
					case 1:
						value__Needed = reader.ReadInt32();
						break;
					case 2:
						value__Progress = reader.ReadInt32();
						break;
					// Extra slots beyond index 2 are read past and discarded.
					default:
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.Achievements.Triggers.HaveLabor();
			____result.Completed = value__Completed;
			____result.Needed = value__Needed;
			____result.Progress = value__Progress;
            reader.Depth--;
            return ____result;
        }
    }
}
