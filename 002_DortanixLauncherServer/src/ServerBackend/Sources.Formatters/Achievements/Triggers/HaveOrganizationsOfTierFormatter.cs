/*
 * Converts a HaveOrganizationsOfTier trigger to and from a five-slot MessagePack array: Completed,
 * Needed and Progress at 0 to 2, a nil at 3, and Tier at 4. Deserialize reads by position and
 * tolerates shorter or longer arrays, leaving defaults or skipping extras.
 */
using Dortanix.Achievements.Triggers;

namespace MessagePack.Formatters.Dortanix.Achievements.Triggers
{
    /// <summary>
    /// MessagePack Code Formatter for Dortanix.Achievements.Triggers.HaveOrganizationsOfTier
    /// </summary>
    public sealed class HaveOrganizationsOfTierFormatter : IMessagePackFormatter<global::Dortanix.Achievements.Triggers.HaveOrganizationsOfTier>
    {
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Achievements.Triggers.HaveOrganizationsOfTier value, MessagePackSerializerOptions options)
        {
            if (value == null) { writer.WriteNil(); return; }

            var formatterResolver = options.Resolver;
			// Five slots, including the nil placeholder.
			writer.WriteArrayHeader(5);
			writer.Write(value.Completed);
			writer.Write(value.Needed);
			writer.Write(value.Progress);
			// Keeps slot 3 empty so that Tier is at index 4.
			writer.WriteNil();
			writer.Write(value.Tier);
        }

        public global::Dortanix.Achievements.Triggers.HaveOrganizationsOfTier Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil()) { return null; }

            // Counts one nesting level under the options' depth limit; it is released before the
            // return.
            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
			var length = reader.ReadArrayHeader();
			// Tier stays 0 if the array has four or fewer slots.
			int value__Tier = default(int);
			bool value__Completed = default(bool);
			int value__Needed = default(int);
			int value__Progress = default(int);

            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 4:
						// Throws if the stored integer does not fit in an int.
						value__Tier = reader.ReadInt32();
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
					// Skips slot 3 and any slot past 4.
					default:
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.Achievements.Triggers.HaveOrganizationsOfTier();
			____result.Tier = value__Tier;
			____result.Completed = value__Completed;
			____result.Needed = value__Needed;
			____result.Progress = value__Progress;
            reader.Depth--;
            return ____result;
        }
    }
}
