/*
 * Converts a GetVanityItemProfileModel to and from a one-element MessagePack array holding the
 * empire id as an integer.
 */
using MessagePack;
using MessagePack.Formatters;
using System.Buffers;

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Networking.BindingModels.Player
{
    public sealed class GetVanityItemProfileModelFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.BindingModels.Player.GetVanityItemProfileModel>
    {
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.BindingModels.Player.GetVanityItemProfileModel value, MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            IFormatterResolver formatterResolver = options.Resolver;
            // The single element is the id; the header and the write must change together.
            writer.WriteArrayHeader(1);
            // Uses the shortest integer encoding; for example, 42 takes one byte.
            writer.Write(value.EmpireId);
        }

        public global::Dortanix.Shared.Commons.Networking.BindingModels.Player.GetVanityItemProfileModel Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // Raises the reader depth and throws past the configured limit; the decrement before
            // the return restores it.
            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            var length = reader.ReadArrayHeader();
            int __EmpireId__ = default(int);
            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        // Throws if the stored integer is outside the int range.
                        __EmpireId__ = reader.ReadInt32();
                        break;
                    default:
                        // Elements after the id are skipped, and an empty array yields EmpireId 0.
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.Shared.Commons.Networking.BindingModels.Player.GetVanityItemProfileModel();
            ____result.EmpireId = __EmpireId__;
            reader.Depth--;
            return ____result;
        }
    }
}
