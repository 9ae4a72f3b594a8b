/*
 * Serializes AllianceInfo as a ten-element MessagePack array and rebuilds it from one, matching
 * values by position rather than by name. The integer identifiers and counts are written directly.
 * The leader's PlayerMinimumInfo, the crest and the strings are handed to formatters from the
 * options' resolver, so their own encoding applies inside this array. Deserialize first gathers
 * every position into locals and only then creates the object, so each field's value depends only
 * on its index.
 */
namespace MessagePack.Formatters.Dortanix.ClientObjects.Alliances
{
    using MessagePack;

    public sealed class AllianceInfoFormatter : IMessagePackFormatter<global::Dortanix.ClientObjects.Alliances.AllianceInfo>
    {
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.ClientObjects.Alliances.AllianceInfo value, MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }
            IFormatterResolver formatterResolver = options.Resolver;
            // This header count must equal the writes below. Positions 0 to 9 are Id, Leader,
            // AllianceName, AllianceDescription, AllianceCrest, MemberCount, ConquestPoints,
            // StationsCount, Sector and SectorId, and Deserialize reads them in the same order.
            writer.WriteArrayHeader(10);
            writer.Write(value.Id);
            FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.ClientObjects.Alliances.PlayerMinimumInfo>(formatterResolver).Serialize(ref writer, value.Leader, options);
            FormatterResolverExtensions.GetFormatterWithVerify<string>(formatterResolver).Serialize(ref writer, value.AllianceName, options);
            FormatterResolverExtensions.GetFormatterWithVerify<string>(formatterResolver).Serialize(ref writer, value.AllianceDescription, options);
            FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Entities.Alliances.AllianceCrest>(formatterResolver).Serialize(ref writer, value.AllianceCrest, options);
            // MemberCount, ConquestPoints and StationsCount are written as plain integers with no
            // range check, so negative values round-trip unchanged.
            writer.Write(value.MemberCount);
            writer.Write(value.ConquestPoints);
            writer.Write(value.StationsCount);
            FormatterResolverExtensions.GetFormatterWithVerify<string>(formatterResolver).Serialize(ref writer, value.Sector, options);
            writer.Write(value.SectorId);
        }

        public global::Dortanix.ClientObjects.Alliances.AllianceInfo Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // Counts one nesting level against the security limit before the nested leader and
            // crest objects are read; reader.Depth-- at the end releases it.
            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            int num = reader.ReadArrayHeader();
            // These are the defaults for positions a shorter array leaves out; with only 8
            // entries, Sector stays null and SectorId stays 0.
            int id = 0;
            global::Dortanix.ClientObjects.Alliances.PlayerMinimumInfo leader = null;
            string allianceName = null;
            string allianceDescription = null;
            // Leader and AllianceCrest start as null, so callers must handle null when those
            // positions are absent.
            global::Dortanix.Shared.Commons.Entities.Alliances.AllianceCrest allianceCrest = null;
            int memberCount = 0;
            int conquestPoints = 0;
            int stationsCount = 0;
            string sector = null;
            int sectorId = 0;
            for (int i = 0; i < num; i++)
            {
                switch (i)
                {
                    case 0:
                        // ReadInt32 accepts any integer encoding that fits a 32-bit int, which
                        // matches the compact form that writer.Write(int) produces.
                        id = reader.ReadInt32();
                        break;
                    case 1:
                        leader = FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.ClientObjects.Alliances.PlayerMinimumInfo>(formatterResolver).Deserialize(ref reader, options);
                        break;
                    case 2:
                        allianceName = FormatterResolverExtensions.GetFormatterWithVerify<string>(formatterResolver).Deserialize(ref reader, options);
                        break;
                    case 3:
                        allianceDescription = FormatterResolverExtensions.GetFormatterWithVerify<string>(formatterResolver).Deserialize(ref reader, options);
                        break;
                    case 4:
                        allianceCrest = FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Entities.Alliances.AllianceCrest>(formatterResolver).Deserialize(ref reader, options);
                        break;
                    case 5:
                        memberCount = reader.ReadInt32();
                        break;
                    case 6:
                        conquestPoints = reader.ReadInt32();
                        break;
                    case 7:
                        stationsCount = reader.ReadInt32();
                        break;
                    case 8:
                        sector = FormatterResolverExtensions.GetFormatterWithVerify<string>(formatterResolver).Deserialize(ref reader, options);
                        break;
                    case 9:
                        sectorId = reader.ReadInt32();
                        break;
                    default:
                        // Extra positions, such as indexes 10 and 11 of a twelve-element array,
                        // are skipped whole, including any nested content.
                        reader.Skip();
                        break;
                }
            }

            global::Dortanix.ClientObjects.Alliances.AllianceInfo result = new global::Dortanix.ClientObjects.Alliances.AllianceInfo();
            result.Id = id;
            result.Leader = leader;
            result.AllianceName = allianceName;
            result.AllianceDescription = allianceDescription;
            result.AllianceCrest = allianceCrest;
            result.MemberCount = memberCount;
            result.ConquestPoints = conquestPoints;
            result.StationsCount = stationsCount;
            result.Sector = sector;
            result.SectorId = sectorId;
            reader.Depth--;
            return result;
        }
    }
}
