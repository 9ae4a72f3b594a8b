/*
 * Encodes AchievementProfile as a five-element MessagePack array: Id, DateCreated, EmpireId,
 * LastUpdated and the Achievements dictionary keyed by short. The dates and the dictionary are
 * delegated to formatters from the options' resolver, which also needs a formatter for
 * EmpireAchievement to write each entry. Deserialize fills locals by position, skips unknown
 * positions and then builds the profile.
 */
using System;
using Dortanix.Players.Profile;
using System.Collections.Generic;

// ReSharper disable once CheckNamespace
namespace MessagePack.Formatters.Dortanix.Players.Profile
{
    public sealed class AchievementProfileFormatter : IMessagePackFormatter<global::Dortanix.Players.Profile.AchievementProfile>
    {
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Players.Profile.AchievementProfile value, MessagePackSerializerOptions options)
        {
            // Null is written as nil, and Deserialize turns nil back into null.
            if (value == null) { writer.WriteNil(); return; }
            var resolver = options.Resolver;
            writer.WriteArrayHeader(5);
            writer.Write(value.Id);
            
            resolver.GetFormatterWithVerify<global::System.DateTime>().Serialize(ref writer, value.DateCreated, options);
            
            writer.Write(value.EmpireId);
            
            resolver.GetFormatterWithVerify<global::System.DateTime>().Serialize(ref writer, value.LastUpdated, options);
            
            // The whole dictionary is one nested element, so its size never changes the outer
            // count of five.
            resolver.GetFormatterWithVerify<global::System.Collections.Generic.Dictionary<short, global::Dortanix.Achievements.EmpireAchievement>>().Serialize(ref writer, value.Achievements, options);
        }

        public global::Dortanix.Players.Profile.AchievementProfile Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil()) { return null!; }
            // Counts this object against the configured maximum depth; the decrement before
            // returning balances it.
            options.Security.DepthStep(ref reader);
            var resolver = options.Resolver;
            var length = reader.ReadArrayHeader();
            int __EmpireId__ = default!;
            global::System.DateTime __LastUpdated__ = default!;
            // Stays null if the array has fewer than five elements, so code reading Achievements
            // must allow for null.
            global::System.Collections.Generic.Dictionary<short, global::Dortanix.Achievements.EmpireAchievement> __Achievements__ = default!;
            int __Id__ = default!;
            global::System.DateTime __DateCreated__ = default!;
            // The cases are out of order but match the written positions; a three-element array,
            // for example, yields Id, DateCreated and EmpireId, with LastUpdated at DateTime's
            // default.
            for (var i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 2:
                        __EmpireId__ = reader.ReadInt32();
                        break;
                    case 3:
                        __LastUpdated__ = resolver.GetFormatterWithVerify<global::System.DateTime>().Deserialize(ref reader, options);
                        break;
                    case 4:
                        __Achievements__ = resolver.GetFormatterWithVerify<global::System.Collections.Generic.Dictionary<short, global::Dortanix.Achievements.EmpireAchievement>>().Deserialize(ref reader, options);
                        break;
                    case 0:
                        __Id__ = reader.ReadInt32();
                        break;
                    case 1:
                        __DateCreated__ = resolver.GetFormatterWithVerify<global::System.DateTime>().Deserialize(ref reader, options);
                        break;
                    default:
                        // Positions after 4 are skipped whole.
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.Players.Profile.AchievementProfile();
            ____result.EmpireId = __EmpireId__;
            ____result.LastUpdated = __LastUpdated__;
            ____result.Achievements = __Achievements__;
            ____result.Id = __Id__;
            ____result.DateCreated = __DateCreated__;
            reader.Depth--;
            return ____result;
        }
    }
}
