/*
 * Maps RecycleDailyChallengeBindingModel to a three-element MessagePack array: slot id, challenge
 * type, then the free-reroll flag. The two profile types are handed to resolver-supplied
 * formatters in both directions, so their wire form is decided by the resolver in options; the
 * bool is written natively. Decoding fills locals by index and builds the model only after the
 * whole array is consumed, so a failure part-way leaves no half-filled model.
 */
using MessagePack;
using MessagePack.Formatters;
using Dortanix.Shared.Commons.Networking.BindingModels;
using Dortanix.Shared.Commons.Players.Profile;
using System.Buffers;

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Networking.BindingModels
{
    public sealed class RecycleDailyChallengeBindingModelFormatter : IMessagePackFormatter<RecycleDailyChallengeBindingModel>
    {
        public void Serialize(ref MessagePackWriter writer, RecycleDailyChallengeBindingModel value, MessagePackSerializerOptions options)
        {
            if (value == null) {
                writer.WriteNil();
                return;
            }
            
            IFormatterResolver formatterResolver = options.Resolver;
            writer.WriteArrayHeader(3);
            // Serialize and Deserialize must ask the resolver for the same types at the same
            // indexes. Reordering these calls without mirroring the switch below would decode slot
            // data as a challenge type.
            formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Players.Profile.DailyChallengeSlotId>().Serialize(ref writer, value.SlotId, options);
            formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Players.Profile.DailyChallengeType>().Serialize(ref writer, value.ChallengeType, options);
            writer.Write(value.UseFreeReroll);
        }

        public RecycleDailyChallengeBindingModel Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
                return null;

            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            int length = reader.ReadArrayHeader();
            global::Dortanix.Shared.Commons.Players.Profile.DailyChallengeSlotId slotId = default(global::Dortanix.Shared.Commons.Players.Profile.DailyChallengeSlotId);
            global::Dortanix.Shared.Commons.Players.Profile.DailyChallengeType challengeType = default(global::Dortanix.Shared.Commons.Players.Profile.DailyChallengeType);
            // These default values are what the model receives when the array is shorter than
            // three. For example, a two-element array leaves UseFreeReroll false.
            bool useFreeReroll = default(bool);

            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        slotId = formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Players.Profile.DailyChallengeSlotId>().Deserialize(ref reader, options);
                        break;
                    case 1:
                        challengeType = formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Players.Profile.DailyChallengeType>().Deserialize(ref reader, options);
                        break;
                    case 2:
                        // ReadBoolean accepts only the MessagePack true and false tokens, so an
                        // integer 1 at this index throws instead of reading as true.
                        useFreeReroll = reader.ReadBoolean();
                        break;
                    default:
                        reader.Skip();
                        continue;
                }

                continue;
            }

            var returnValue = new RecycleDailyChallengeBindingModel();
            returnValue.SlotId = slotId;
            returnValue.ChallengeType = challengeType;
            returnValue.UseFreeReroll = useFreeReroll;
            reader.Depth--;
            return returnValue;
        }
    }
}
