/*
 * Reads and writes an AttributePair as a two-element MessagePack array [Attribute, Amount], or as
 * nil for null. The attribute goes through the Attrib formatter supplied by the options' resolver,
 * so its wire form follows that formatter. Reading goes by position and accepts arrays of any
 * length.
 */
using System;

namespace MessagePack.Formatters.Dortanix
{
    public sealed class AttributePairFormatter : IMessagePackFormatter<global::Dortanix.AttributePair>
    {
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.AttributePair value, MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            IFormatterResolver formatterResolver = options.Resolver;
            // Element order is the contract with Deserialize: index 0 is Attribute and index 1 is
            // Amount.
            writer.WriteArrayHeader(2);
            formatterResolver.GetFormatterWithVerify<global::Dortanix.Attrib>().Serialize(ref writer, value.Attribute, options);
            writer.Write(value.Amount);
        }

        public global::Dortanix.AttributePair Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // DepthStep raises reader.Depth and checks it against the security limit. The matching
            // Depth-- before the return keeps nested reads balanced.
            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            int arrayLength = reader.ReadArrayHeader();
            global::Dortanix.Attrib __attribute__ = default;
            int __amount__ = default;

            // Extra elements are skipped and missing ones keep their defaults. For example, a
            // one-element array yields Amount 0.
            for (int i = 0; i < arrayLength; i++)
            {
                switch (i)
                {
                    case 0:
                        __attribute__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.Attrib>().Deserialize(ref reader, options);
                        break;
                    case 1:
                        __amount__ = reader.ReadInt32();
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.AttributePair();
            ____result.Attribute = __attribute__;
            ____result.Amount = __amount__;
            reader.Depth--;
            return ____result;
        }
    }
}
