/*
 * Writes a HexIndex as a two-element int array [Q, R] and reads it back by position. Nil on read
 * throws InvalidOperationException. Extra elements are skipped and a missing one leaves that
 * coordinate 0; for example, [3] reads as Q 3, R 0.
 */
using System;

namespace MessagePack.Formatters.Dortanix
{
    public sealed class HexIndexFormatter : IMessagePackFormatter<global::Dortanix.HexIndex>
    {
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.HexIndex value, MessagePackSerializerOptions options)
        {
            IFormatterResolver formatterResolver = options.Resolver;
            writer.WriteArrayHeader(2);
            writer.Write(value.Q);
            writer.Write(value.R);
        }

        public global::Dortanix.HexIndex Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                throw new InvalidOperationException("typecode is null, struct not supported");
            }

            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            int arrayLength = reader.ReadArrayHeader();
            int __Q__ = default;
            int __R__ = default;

            for (int i = 0; i < arrayLength; i++)
            {
                switch (i)
                {
                    case 0:
                        __Q__ = reader.ReadInt32();
                        break;
                    case 1:
                        __R__ = reader.ReadInt32();
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            // Reassigning Q and R after construction keeps the values read even if the constructor
            // changes its arguments.
            var ____result = new global::Dortanix.HexIndex(__Q__, __R__);
            ____result.Q = __Q__;
            ____result.R = __R__;
            reader.Depth--;
            return ____result;
        }
    }
}
