/*
 * Writes a StartingZone as a four-element MessagePack array ordered ID, Name, Center,
 * SuperStructureLocation, and reads that array back by position into a new instance. ID is written
 * directly, while the name string and the two HexIndex values go through formatters taken from the
 * options' resolver. No field names are stored, so Serialize and Deserialize must keep the same
 * position order.
 */
namespace MessagePack.Formatters.Dortanix.Commons.Board.Galaxy
{
    using MessagePack;

    public sealed class StartingZoneFormatter : IMessagePackFormatter<global::Dortanix.Commons.Board.Galaxy.StartingZone>
    {
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Commons.Board.Galaxy.StartingZone value, MessagePackSerializerOptions options)
        {
            // A null zone is written as one nil marker, which Deserialize turns back into null.
            if (value == null)
            {
                writer.WriteNil();
                return;
            }
            IFormatterResolver formatterResolver = options.Resolver;
            writer.WriteArrayHeader(4);
            writer.Write(value.ID);
            FormatterResolverExtensions.GetFormatterWithVerify<string>(formatterResolver).Serialize(ref writer, value.Name, options);
            FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.HexIndex>(formatterResolver).Serialize(ref writer, value.Center, options);
            FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.HexIndex>(formatterResolver).Serialize(ref writer, value.SuperStructureLocation, options);
        }

        public global::Dortanix.Commons.Board.Galaxy.StartingZone Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // Raises the reader's nesting depth and enforces the configured maximum; the decrement
            // before returning keeps the depth balanced for the caller.
            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            int num = reader.ReadArrayHeader();
            // Fields missing from a shorter array keep these defaults; for example, a two-element
            // array leaves Center and SuperStructureLocation at the default HexIndex.
            int iD = 0;
            string name = null;
            global::Dortanix.HexIndex center = default(global::Dortanix.HexIndex);
            global::Dortanix.HexIndex superStructureLocation = default(global::Dortanix.HexIndex);
            for (int i = 0; i < num; i++)
            {
                switch (i)
                {
                    case 0:
                        iD = reader.ReadInt32();
                        break;
                    case 1:
                        name = FormatterResolverExtensions.GetFormatterWithVerify<string>(formatterResolver).Deserialize(ref reader, options);
                        break;
                    case 2:
                        center = FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.HexIndex>(formatterResolver).Deserialize(ref reader, options);
                        break;
                    case 3:
                        superStructureLocation = FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.HexIndex>(formatterResolver).Deserialize(ref reader, options);
                        break;
                    default:
                        // Entries past index 3 are skipped, so longer arrays still read.
                        reader.Skip();
                        break;
                }
            }

            // Properties are set after the loop, so each gets either the value read at its
            // position or its default.
            global::Dortanix.Commons.Board.Galaxy.StartingZone result = new global::Dortanix.Commons.Board.Galaxy.StartingZone();
            result.ID = iD;
            result.Name = name;
            result.Center = center;
            result.SuperStructureLocation = superStructureLocation;
            reader.Depth--;
            return result;
        }
    }
}
