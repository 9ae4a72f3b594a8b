/*
 * Writes a DynamicResource as a four-element array of doubles in the order Deuterium, Metals,
 * Gases, Crystals, and reads it back by position. Nil is rejected on read with
 * InvalidOperationException, and Serialize never writes nil. Elements past the fourth are skipped.
 */
using System;

namespace MessagePack.Formatters.Dortanix
{
    public sealed class DynamicResourceFormatter : IMessagePackFormatter<global::Dortanix.DynamicResource>
    {
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.DynamicResource value, MessagePackSerializerOptions options)
        {
            IFormatterResolver formatterResolver = options.Resolver;
            writer.WriteArrayHeader(4);
            writer.Write(value.Deuterium);
            writer.Write(value.Metals);
            writer.Write(value.Gases);
            writer.Write(value.Crystals);
        }

        public global::Dortanix.DynamicResource Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                throw new InvalidOperationException("typecode is null, struct not supported");
            }

            // Depth is stepped up here and lowered again just before the return, so a failing read
            // leaves it raised.
            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            int arrayLength = reader.ReadArrayHeader();
            double __Deuterium__ = default;
            double __Metals__ = default;
            double __Gases__ = default;
            double __Crystals__ = default;

            // Missing elements stay 0.0. For example, a two-element array fills Deuterium and
            // Metals and leaves Gases and Crystals at 0.
            for (int i = 0; i < arrayLength; i++)
            {
                switch (i)
                {
                    case 0:
                        __Deuterium__ = reader.ReadDouble();
                        break;
                    case 1:
                        __Metals__ = reader.ReadDouble();
                        break;
                    case 2:
                        __Gases__ = reader.ReadDouble();
                        break;
                    case 3:
                        __Crystals__ = reader.ReadDouble();
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            // The properties are assigned again after construction, so they hold exactly the
            // values read whatever the constructor does with its arguments.
            var ____result = new global::Dortanix.DynamicResource(__Deuterium__, __Metals__, __Gases__, __Crystals__);
            ____result.Deuterium = __Deuterium__;
            ____result.Metals = __Metals__;
            ____result.Gases = __Gases__;
            ____result.Crystals = __Crystals__;
            reader.Depth--;
            return ____result;
        }
    }
}
