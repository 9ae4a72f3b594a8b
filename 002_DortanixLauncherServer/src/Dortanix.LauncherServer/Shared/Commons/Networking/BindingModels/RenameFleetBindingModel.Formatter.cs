/*
 * Maps RenameFleetBindingModel to a two-element MessagePack array of FleetId and NewName. The id
 * is written as a native int and the name goes through the resolver's string formatter, which
 * writes a null name as nil and reads nil back as null.
 */
using MessagePack;
using MessagePack.Formatters;
using Dortanix.Shared.Commons.Networking.BindingModels;
using System.Buffers;

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Networking.BindingModels
{
    public sealed class RenameFleetBindingModelFormatter : IMessagePackFormatter<RenameFleetBindingModel>
    {
        public void Serialize(ref MessagePackWriter writer, RenameFleetBindingModel value, MessagePackSerializerOptions options)
        {
            if (value == null) {
                writer.WriteNil();
                return;
            }
            
            IFormatterResolver formatterResolver = options.Resolver;
            writer.WriteArrayHeader(2);
            writer.Write(value.FleetId);
            // NewName may be null; it is then written as nil, so a null name comes back as null
            // after decoding.
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.NewName, options);
        }

        public RenameFleetBindingModel Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
                return null;

            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            int length = reader.ReadArrayHeader();
            int fleetId = default(int);
            string newName = default(string);

            // With a one-element array NewName stays null, so callers get the same result as an
            // explicit nil name.
            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        // ReadInt32 throws on a non-integer token at index 0, which ends the
                        // decode.
                        fleetId = reader.ReadInt32();
                        break;
                    case 1:
                        newName = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    default:
                        reader.Skip();
                        continue;
                }

                continue;
            }

            var returnValue = new RenameFleetBindingModel();
            returnValue.FleetId = fleetId;
            returnValue.NewName = newName;
            reader.Depth--;
            return returnValue;
        }
    }
}
