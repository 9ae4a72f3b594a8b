/*
 * Converts a HaveOrganizationsOfClass trigger to and from a five-slot MessagePack array, with
 * Completed, Needed and Progress at indexes 0 to 2, a nil at 3, and a BuildingRole Type at 4.
 * Serialize fixes the positions, and Deserialize maps each index back to its property, skipping
 * unknown slots.
 */
using Dortanix.Achievements.Triggers;
using Dortanix.Commons.Rules;

namespace MessagePack.Formatters.Dortanix.Achievements.Triggers
{
    /// <summary>
    /// MessagePack Code Formatter for Dortanix.Achievements.Triggers.HaveOrganizationsOfClass
    /// </summary>
    public sealed class HaveOrganizationsOfClassFormatter : IMessagePackFormatter<global::Dortanix.Achievements.Triggers.HaveOrganizationsOfClass>
    {
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Achievements.Triggers.HaveOrganizationsOfClass value, MessagePackSerializerOptions options)
        {
            if (value == null) { writer.WriteNil(); return; }

            var formatterResolver = options.Resolver;
			// Five slots, with Type last.
			writer.WriteArrayHeader(5);
			writer.Write(value.Completed);
			writer.Write(value.Needed);
			writer.Write(value.Progress);
			// The placeholder at index 3 keeps Type at 4, where Deserialize reads it.
			writer.WriteNil();
			// Type is written through the resolver's BuildingRole formatter, not directly.
			formatterResolver.GetFormatterWithVerify<global::Dortanix.Commons.Rules.BuildingRole>().Serialize(ref writer, value.Type, options);
        }

        public global::Dortanix.Achievements.Triggers.HaveOrganizationsOfClass Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil()) { return null; }

            // Steps the nesting depth against the configured limit; the decrement before the
            // return undoes it.
            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
			var length = reader.ReadArrayHeader();
			// Type stays General when the array ends before slot 4.
			BuildingRole value__Type = global::Dortanix.Commons.Rules.BuildingRole.General;
			bool value__Completed = default(bool);
			int value__Needed = default(int);
			int value__Progress = default(int);

            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 4:
						// Reads slot 4 with the same BuildingRole formatter Serialize used.
						value__Type = formatterResolver.GetFormatterWithVerify<global::Dortanix.Commons.Rules.BuildingRole>().Deserialize(ref reader, options);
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
					// Consumes slot 3's nil and anything after slot 4.
					default:
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.Achievements.Triggers.HaveOrganizationsOfClass();
			____result.Type = value__Type;
			____result.Completed = value__Completed;
			____result.Needed = value__Needed;
			____result.Progress = value__Progress;
            reader.Depth--;
            return ____result;
        }
    }
}
