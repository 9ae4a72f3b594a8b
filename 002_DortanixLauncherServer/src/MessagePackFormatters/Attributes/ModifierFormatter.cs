/*
 * Converts a Modifier to a three-element MessagePack array in the order mod, perc, mult. It
 * rebuilds the Modifier from the same positions, using the parameterless constructor followed by
 * field assignments. Null writes nil, and nil reads back as null. The order is the only link
 * between writer and reader, so reordering the writes without the reads swaps the values.
 */
using MessagePack;
using Dortanix.Shared.Commons.Attributes;

#nullable disable

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Attributes
{
    public sealed class ModifierFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.Attributes.Modifier>
    {

        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Commons.Attributes.Modifier value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            IFormatterResolver formatterResolver = options.Resolver;
            // The count of 3 must match the three writes that follow it.
            writer.WriteArrayHeader(3);
            writer.Write(value.mod);
            writer.Write(value.perc);
            writer.Write(value.mult);
        }

        public global::Dortanix.Shared.Commons.Attributes.Modifier Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // This nesting-depth step is undone by the Depth-- before the return.
            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            var length = reader.ReadArrayHeader();
            var __mod__ = default(double);
            var __perc__ = default(double);
            var __mult__ = default(double);

            // Example: an array [1.5, 0.2] sets mod to 1.5 and perc to 0.2, and leaves mult at 0
            // because missing positions keep their defaults. A fourth element would be skipped.
            for (int i = 0; i < length; i++)
            {
                var key = i;
                switch (key)
                {
                    case 0:
                        __mod__ = reader.ReadDouble();
                        break;
                    case 1:
                        __perc__ = reader.ReadDouble();
                        break;
                    case 2:
                        __mult__ = reader.ReadDouble();
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.Shared.Commons.Attributes.Modifier();
            ____result.mod = __mod__;
            ____result.perc = __perc__;
            ____result.mult = __mult__;
            reader.Depth--;
            return ____result;
        }
    }
}
