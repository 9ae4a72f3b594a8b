/*
 * Converts a VanityItemProfile to and from a seven-element MessagePack array: id, creation time,
 * empire id, ship list, station explosion string, badge list and claims id. The two lists go
 * through the resolver's list formatters, which encode each ShipVanityListItem or ProfileBadge
 * with that type's own formatter, so one profile holds arrays within arrays. Deserialize reads by
 * position and leaves missing trailing fields at their defaults. It passes the id it read to the
 * constructor before assigning the remaining fields.
 */
using System;
using System.Collections.Generic;
using MessagePack;
using Dortanix.Commons.Entities;
using Dortanix.Shared.Commons.Entities;

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Entities
{
    public sealed class VanityItemProfileFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.Entities.VanityItemProfile>
    {
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Commons.Entities.VanityItemProfile value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            global::MessagePack.IFormatterResolver formatterResolver = options.Resolver;
            // Seven elements at indexes 0 to 6. Adding a field means raising this count and adding
            // a matching case in Deserialize.
            writer.WriteArrayHeader(7);
            writer.Write(value.Id);
            formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Serialize(ref writer, value.DateCreated, options);
            writer.Write(value.EmpireId);
            // Ships at index 3 and ProfileBadges at index 5 are each written as one nested
            // MessagePack value by the list formatter.
            formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::Dortanix.Shared.Commons.Entities.ShipVanityListItem>>().Serialize(ref writer, value.Ships, options);
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.StationExplosion, options);
            formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::Dortanix.Shared.Commons.Entities.ProfileBadge>>().Serialize(ref writer, value.ProfileBadges, options);
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.ClaimsId, options);
        }

        public global::Dortanix.Shared.Commons.Entities.VanityItemProfile Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // Counts this profile toward the reader's nesting limit. The ShipVanityListItem and
            // ProfileBadge formatters step the depth again for each item, so deeply nested input
            // throws once the maximum is passed.
            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            var length = reader.ReadArrayHeader();
            var EmpireId = default(int);
            // Both lists and both strings stay null unless their index is read. For example, a
            // three-element array gives a profile with only Id, DateCreated and EmpireId set.
            var Ships = default(global::System.Collections.Generic.List<global::Dortanix.Shared.Commons.Entities.ShipVanityListItem>);
            var StationExplosion = default(string);
            var ProfileBadges = default(global::System.Collections.Generic.List<global::Dortanix.Shared.Commons.Entities.ProfileBadge>);
            var ClaimsId = default(string);
            var __Id__ = default(int);
            var __DateCreated__ = default(global::System.DateTime);

            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    // Only the loop index chooses the field; the order of the cases in the switch
                    // does not matter.
                    case 2:
                        EmpireId = reader.ReadInt32();
                        break;
                    case 3:
                        Ships = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::Dortanix.Shared.Commons.Entities.ShipVanityListItem>>().Deserialize(ref reader, options);
                        break;
                    case 4:
                        StationExplosion = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    case 5:
                        ProfileBadges = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::Dortanix.Shared.Commons.Entities.ProfileBadge>>().Deserialize(ref reader, options);
                        break;
                    case 6:
                        ClaimsId = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    case 0:
                        __Id__ = reader.ReadInt32();
                        break;
                    case 1:
                        __DateCreated__ = formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Deserialize(ref reader, options);
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            // The id reaches the result twice: as the constructor argument here and through the Id
            // assignment below. Both use 0 when index 0 is missing.
            var ____result = new global::Dortanix.Shared.Commons.Entities.VanityItemProfile(__Id__);
            ____result.EmpireId = EmpireId;
            ____result.Ships = Ships;
            ____result.StationExplosion = StationExplosion;
            ____result.ProfileBadges = ProfileBadges;
            ____result.ClaimsId = ClaimsId;
            ____result.Id = __Id__;
            ____result.DateCreated = __DateCreated__;

            reader.Depth--;
            return ____result;
        }
    }
}
