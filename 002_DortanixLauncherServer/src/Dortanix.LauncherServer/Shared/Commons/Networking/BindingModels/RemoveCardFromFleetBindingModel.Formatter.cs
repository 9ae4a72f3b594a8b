/*
 * Converts RemoveCardFromFleetBindingModel to and from a two-element MessagePack array: the fleet
 * id as an int, then the slot as a CardSlotIndex handled by the resolver's formatter. Decoding
 * reads by position and skips extra trailing elements. Missing elements keep their defaults before
 * the model is built.
 */
using MessagePack;
using MessagePack.Formatters;
using Dortanix.Shared.Commons.Attributes.Cards.Slots;
using Dortanix.Shared.Commons.Networking.BindingModels;
using System.Buffers;

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Networking.BindingModels
{
    public sealed class RemoveCardFromFleetBindingModelFormatter : IMessagePackFormatter<RemoveCardFromFleetBindingModel>
    {
        public void Serialize(ref MessagePackWriter writer, RemoveCardFromFleetBindingModel value, MessagePackSerializerOptions options)
        {
            if (value == null) {
                writer.WriteNil();
                return;
            }
            
            IFormatterResolver formatterResolver = options.Resolver;
            writer.WriteArrayHeader(2);
            writer.Write(value.FleetId);
            // The slot's encoding comes from the resolver in options, so the writing and reading
            // sides need resolvers that agree on CardSlotIndex.
            formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Attributes.Cards.Slots.CardSlotIndex>().Serialize(ref writer, value.Slot, options);
        }

        public RemoveCardFromFleetBindingModel Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
                return null;

            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            int length = reader.ReadArrayHeader();
            int fleetId = default(int);
            global::Dortanix.Shared.Commons.Attributes.Cards.Slots.CardSlotIndex slot = default(global::Dortanix.Shared.Commons.Attributes.Cards.Slots.CardSlotIndex);

            // Example: a one-element array [5] yields FleetId 5 and leaves Slot at
            // default(CardSlotIndex), with no error raised.
            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        fleetId = reader.ReadInt32();
                        break;
                    case 1:
                        slot = formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Attributes.Cards.Slots.CardSlotIndex>().Deserialize(ref reader, options);
                        break;
                    default:
                        reader.Skip();
                        continue;
                }

                continue;
            }

            var returnValue = new RemoveCardFromFleetBindingModel();
            returnValue.FleetId = fleetId;
            returnValue.Slot = slot;
            // Undoes DepthStep so that later objects are measured from the correct nesting level.
            reader.Depth--;
            return returnValue;
        }
    }
}
