/*
 * Converts a progression-reward profile to and from a five-element positional MessagePack array,
 * and back. The indexes are Id=0, DateCreated=1, EmpireId=2, FreeRewardClaimedIds=3 and
 * PremiumRewardClaimedIds=4. Deserialize matches elements by position, collects them in locals,
 * and sets the properties only at the end. Serialize and Deserialize must agree on those indexes.
 * The date and the two integer lists are encoded by formatters taken from the resolver in the
 * options.
 */
using System;
using System.Collections.Generic;
using MessagePack;
using Dortanix.Commons.Entities;
using Dortanix.Shared.Commons.Players.Profile;

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Players.Profile
{
    public sealed class ProgressionRewardProfileFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.Players.Profile.ProgressionRewardProfile>
    {
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Commons.Players.Profile.ProgressionRewardProfile value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;
            // The five values written below must match this count. Deserialize maps elements to
            // properties purely by their position in the array.
            writer.WriteArrayHeader(5);
            writer.Write(value.Id);
            formatterResolver.GetFormatterWithVerify<System.DateTime>().Serialize(ref writer, value.DateCreated, options);
            writer.Write(value.EmpireId);
            // Each list of claimed ids is handed to the resolver's List<int> formatter. The two
            // lists are written one after the other, free rewards at index 3 and premium rewards
            // at index 4.
            formatterResolver.GetFormatterWithVerify<System.Collections.Generic.List<int>>().Serialize(ref writer, value.FreeRewardClaimedIds, options);
            formatterResolver.GetFormatterWithVerify<System.Collections.Generic.List<int>>().Serialize(ref writer, value.PremiumRewardClaimedIds, options);
        }

        public global::Dortanix.Shared.Commons.Players.Profile.ProgressionRewardProfile Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            // The loop is bounded by the array length read from the stream. A 3-element array
            // therefore leaves both claimed-id lists null.
            var length = reader.ReadArrayHeader();
            int __EmpireId__ = default;
            int __Id__ = default;
            System.DateTime __DateCreated__ = default;
            System.Collections.Generic.List<int> __FreeRewardClaimedIds__ = default;
            System.Collections.Generic.List<int> __PremiumRewardClaimedIds__ = default;

            // Each pass handles one array element by its position. A case that read zero or two
            // values would misalign every element after it.
            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 2:
                        __EmpireId__ = reader.ReadInt32();
                        break;
                    case 0:
                        __Id__ = reader.ReadInt32();
                        break;
                    case 1:
                        __DateCreated__ = formatterResolver.GetFormatterWithVerify<System.DateTime>().Deserialize(ref reader, options);
                        break;
                    case 3:
                        __FreeRewardClaimedIds__ = formatterResolver.GetFormatterWithVerify<System.Collections.Generic.List<int>>().Deserialize(ref reader, options);
                        break;
                    case 4:
                        __PremiumRewardClaimedIds__ = formatterResolver.GetFormatterWithVerify<System.Collections.Generic.List<int>>().Deserialize(ref reader, options);
                        break;
                    // Elements past index 4 are skipped, so a longer array from another sender
                    // still deserializes.
                    default:
                        reader.Skip();
                        break;
                }
            }

            // The object is built only after every element has been consumed. This leaves the
            // reader positioned just past the array.
            var ____result = new global::Dortanix.Shared.Commons.Players.Profile.ProgressionRewardProfile();
            ____result.EmpireId = __EmpireId__;
            ____result.Id = __Id__;
            ____result.DateCreated = __DateCreated__;
            ____result.FreeRewardClaimedIds = __FreeRewardClaimedIds__;
            ____result.PremiumRewardClaimedIds = __PremiumRewardClaimedIds__;
            reader.Depth--;
            return ____result;
        }
    }
}
