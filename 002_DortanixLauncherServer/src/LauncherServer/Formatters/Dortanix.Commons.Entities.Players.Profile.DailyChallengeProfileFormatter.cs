/*
 * Converts a daily-challenge profile to and from a fixed-position MessagePack array of eight
 * elements, and back. Serialize writes each property at a set index. Deserialize reads the array
 * by position into locals and builds the object only after the whole array has been read. Both
 * methods must keep the same index order. For the index order: Id=0, DateCreated=1, EmpireId=2,
 * LastUpdated=3, Challenges=4, AdditionalChallenges=5, RecycledToday=6, DateActive=7. Dates and
 * dictionaries are written by whatever formatters the resolver in the options returns, so both
 * ends need matching resolvers.
 */
using System;
using System.Collections.Generic;
using MessagePack;
using Dortanix.DailyChallenges;
using Dortanix.Shared.Commons.Players.Profile;

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Players.Profile
{
    /// <summary>
    /// Has no fields, so one instance can serve any number of serialize and deserialize calls.
    /// </summary>
    public sealed class DailyChallengeProfileFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.Players.Profile.DailyChallengeProfile>
    {
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Commons.Players.Profile.DailyChallengeProfile value, global::MessagePack.MessagePackSerializerOptions options)
        {
            // A null profile becomes a single nil marker instead of an array. Deserialize turns
            // that marker back into null through its TryReadNil check.
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;
            // The count must equal the number of values written below. If a value is added without
            // raising it, every reader would misplace the later elements.
            writer.WriteArrayHeader(8);
            writer.Write(value.Id);
            // GetFormatterWithVerify throws if the resolver has no formatter for DateTime. The
            // date's wire form depends on that resolver.
            formatterResolver.GetFormatterWithVerify<System.DateTime>().Serialize(ref writer, value.DateCreated, options);
            writer.Write(value.EmpireId);
            formatterResolver.GetFormatterWithVerify<System.DateTime>().Serialize(ref writer, value.LastUpdated, options);
            // The dictionary's keys are DailyChallengeSlotId values. They are encoded by whatever
            // formatter the resolver returns for that type.
            formatterResolver.GetFormatterWithVerify<System.Collections.Generic.Dictionary<global::Dortanix.Shared.Commons.Players.Profile.DailyChallengeSlotId, EmpireDailyChallenge>>().Serialize(ref writer, value.Challenges, options);
            formatterResolver.GetFormatterWithVerify<System.Collections.Generic.Dictionary<global::Dortanix.Shared.Commons.Players.Profile.DailyChallengeSlotId, EmpireDailyChallenge>>().Serialize(ref writer, value.AdditionalChallenges, options);
            // Write(int) picks the shortest MessagePack integer form. For example, 2 becomes a
            // single positive-fixint byte.
            writer.Write(value.RecycledToday);
            formatterResolver.GetFormatterWithVerify<System.DateTime>().Serialize(ref writer, value.DateActive, options);
        }

        public global::Dortanix.Shared.Commons.Players.Profile.DailyChallengeProfile Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            // The loop uses the length found in the stream, not 8. A shorter array from an older
            // sender leaves the missing fields at their defaults. For example, a 4-element array
            // fills Id through LastUpdated and leaves both dictionaries null.
            var length = reader.ReadArrayHeader();
            // The locals start at default so that elements absent from the stream still produce a
            // usable object: 0 for ints, default(DateTime) for dates and null for dictionaries.
            int __EmpireId__ = default;
            System.DateTime __LastUpdated__ = default;
            System.Collections.Generic.Dictionary<global::Dortanix.Shared.Commons.Players.Profile.DailyChallengeSlotId, EmpireDailyChallenge> __Challenges__ = default;
            System.Collections.Generic.Dictionary<global::Dortanix.Shared.Commons.Players.Profile.DailyChallengeSlotId, EmpireDailyChallenge> __AdditionalChallenges__ = default;
            int __RecycledToday__ = default;
            System.DateTime __DateActive__ = default;
            int __Id__ = default;
            System.DateTime __DateCreated__ = default;

            for (int i = 0; i < length; i++)
            {
                // The case order does not matter, because the switch keys on the array position i.
                // Each case must still read exactly one element, or every later position shifts.
                switch (i)
                {
                    case 2:
                        __EmpireId__ = reader.ReadInt32();
                        break;
                    case 3:
                        __LastUpdated__ = formatterResolver.GetFormatterWithVerify<System.DateTime>().Deserialize(ref reader, options);
                        break;
                    case 4:
                        __Challenges__ = formatterResolver.GetFormatterWithVerify<System.Collections.Generic.Dictionary<global::Dortanix.Shared.Commons.Players.Profile.DailyChallengeSlotId, EmpireDailyChallenge>>().Deserialize(ref reader, options);
                        break;
                    case 5:
                        __AdditionalChallenges__ = formatterResolver.GetFormatterWithVerify<System.Collections.Generic.Dictionary<global::Dortanix.Shared.Commons.Players.Profile.DailyChallengeSlotId, EmpireDailyChallenge>>().Deserialize(ref reader, options);
                        break;
                    case 6:
                        __RecycledToday__ = reader.ReadInt32();
                        break;
                    case 7:
                        __DateActive__ = formatterResolver.GetFormatterWithVerify<System.DateTime>().Deserialize(ref reader, options);
                        break;
                    case 0:
                        __Id__ = reader.ReadInt32();
                        break;
                    case 1:
                        __DateCreated__ = formatterResolver.GetFormatterWithVerify<System.DateTime>().Deserialize(ref reader, options);
                        break;
                    // Extra trailing elements are read past and discarded. For example, a
                    // 10-element array skips positions 8 and 9.
                    default:
                        reader.Skip();
                        break;
                }
            }

            // Properties are assigned only after the loop, so the object never exists in a
            // half-read state partway through the stream.
            var ____result = new global::Dortanix.Shared.Commons.Players.Profile.DailyChallengeProfile();
            ____result.EmpireId = __EmpireId__;
            ____result.LastUpdated = __LastUpdated__;
            ____result.Challenges = __Challenges__;
            ____result.AdditionalChallenges = __AdditionalChallenges__;
            ____result.RecycledToday = __RecycledToday__;
            ____result.DateActive = __DateActive__;
            ____result.Id = __Id__;
            ____result.DateCreated = __DateCreated__;
            reader.Depth--;
            return ____result;
        }
    }
}
