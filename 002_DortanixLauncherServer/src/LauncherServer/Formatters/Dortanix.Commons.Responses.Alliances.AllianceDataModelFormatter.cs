/*
 * Converts an alliance record to and from an eighteen-element positional MessagePack array, and
 * back. Serialize writes each property at a fixed index, from Id at 0 through Memos at 17.
 * Deserialize reads the elements back by index into locals and sets the properties on a new object
 * once the array is consumed. The strings, the crest, the member list and the five dictionaries go
 * through formatters from the resolver in the options. Their wire form therefore depends on that
 * resolver. Any change to one method's order must be made in the other.
 */
using System;
using System.Collections.Generic;
using MessagePack;
using Dortanix.Shared.Commons.Responses.Alliances;
using Dortanix.Commons.Entities;

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Responses.Alliances
{
    /// <summary>
    /// Has no state, so one instance can be reused for every alliance record.
    /// </summary>
    public sealed class AllianceDataModelFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.Responses.Alliances.AllianceDataModel>
    {
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Commons.Responses.Alliances.AllianceDataModel value, global::MessagePack.MessagePackSerializerOptions options)
        {
            // A null alliance is written as nil. Deserialize's TryReadNil check returns null for
            // it.
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;
            // This count must match the eighteen values written below. Adding a property means
            // raising it here and adding a matching case in Deserialize.
            writer.WriteArrayHeader(18);
            writer.Write(value.Id);
            // Index 1. The date's encoding comes from the resolver's DateTime formatter.
            formatterResolver.GetFormatterWithVerify<System.DateTime>().Serialize(ref writer, value.DateCreated, options);
            // Name, Tag and Description take indexes 2, 3 and 4 and go through the resolver's
            // string formatter, one after another.
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Name, options);
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Tag, options);
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Description, options);
            // Index 5. The crest is a nested object, so its formatter adds nesting depth.
            formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Entities.Alliances.AllianceCrest>().Serialize(ref writer, value.Crest, options);
            // Indexes 6 to 10 are written directly. The booleans become single true or false
            // markers, and the ints use the shortest integer form.
            writer.Write(value.IsOpen);
            writer.Write(value.DefaultRoleId);
            writer.Write(value.EmpireId);
            writer.Write(value.HasAppliedOverride);
            writer.Write(value.LeaderRoleId);
            // Index 11. The member list is handed whole to the resolver's list formatter, which
            // writes each member in turn.
            formatterResolver.GetFormatterWithVerify<System.Collections.Generic.List <global::Dortanix.Entities.Alliances.AllianceMember>>().Serialize(ref writer, value.Members, options);
            // Indexes 12 and 13 hold dictionaries keyed by int. Their values, relation types and
            // roles, are encoded by the formatters the resolver returns for those types.
            formatterResolver.GetFormatterWithVerify<System.Collections.Generic.Dictionary<int, global::Dortanix.Entities.Alliances.AllianceRelationType>>().Serialize(ref writer, value.Relations, options);
            formatterResolver.GetFormatterWithVerify<System.Collections.Generic.Dictionary<int, global::Dortanix.Shared.Commons.Entities.Alliances.AllianceRole>>().Serialize(ref writer, value.Roles, options);
            // Index 14 sits between the dictionaries. Deserialize's case 14 must keep reading an
            // int here.
            writer.Write(value.SectorId);
            // Indexes 15 to 17 hold the last three dictionaries: applications, colors as
            // int-to-int pairs, and memos.
            formatterResolver.GetFormatterWithVerify<System.Collections.Generic.Dictionary<int, AllianceApplication>>().Serialize(ref writer, value.Applications, options);
            formatterResolver.GetFormatterWithVerify<System.Collections.Generic.Dictionary<int, int>>().Serialize(ref writer, value.AllianceColors, options);
            formatterResolver.GetFormatterWithVerify<System.Collections.Generic.Dictionary<int, global::Dortanix.Shared.Commons.Entities.Alliances.AllianceMemo>>().Serialize(ref writer, value.Memos, options);
        }

        public global::Dortanix.Shared.Commons.Responses.Alliances.AllianceDataModel Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            // The loop follows the array length read from the stream. For example, a 12-element
            // array fills indexes 0 to 11 and leaves the last six fields at their defaults.
            var length = reader.ReadArrayHeader();
            // The defaults stand in for absent elements: 0 for ints, false for booleans,
            // default(DateTime) for the date, and null for the strings, crest and collections.
            int __Id__ = default;
            System.DateTime __DateCreated__ = default;
            string __Name__ = default;
            string __Tag__ = default;
            string __Description__ = default;
            global::Dortanix.Shared.Commons.Entities.Alliances.AllianceCrest __Crest__ = default;
            bool __IsOpen__ = default;
            int __DefaultRoleId__ = default;
            int __EmpireId__ = default;
            bool __HasAppliedOverride__ = default;
            int __LeaderRoleId__ = default;
            System.Collections.Generic.List<global::Dortanix.Entities.Alliances.AllianceMember> __Members__ = default;
            System.Collections.Generic.Dictionary<int, global::Dortanix.Entities.Alliances.AllianceRelationType> __Relations__ = default;
            System.Collections.Generic.Dictionary<int, global::Dortanix.Shared.Commons.Entities.Alliances.AllianceRole> __Roles__ = default;
            int __SectorId__ = default;
            System.Collections.Generic.Dictionary<int, AllianceApplication> __Applications__ = default;
            System.Collections.Generic.Dictionary<int, int> __AllianceColors__ = default;
            System.Collections.Generic.Dictionary<int, global::Dortanix.Shared.Commons.Entities.Alliances.AllianceMemo> __Memos__ = default;

            // Each pass consumes exactly one element at position i. This keeps the reader aligned
            // with the layout Serialize wrote.
            for (int i = 0; i < length; i++)
            {
                // Cases 0 to 17 mirror the write order in Serialize. Reordering either side would
                // assign values to the wrong properties.
                switch (i)
                {
                    case 0:
                        __Id__ = reader.ReadInt32();
                        break;
                    case 1:
                        __DateCreated__ = formatterResolver.GetFormatterWithVerify<System.DateTime>().Deserialize(ref reader, options);
                        break;
                    case 2:
                        __Name__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    case 3:
                        __Tag__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    case 4:
                        __Description__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    case 5:
                        __Crest__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Entities.Alliances.AllianceCrest>().Deserialize(ref reader, options);
                        break;
                    case 6:
                        // ReadBoolean expects a true or false marker at index 6. Data of any other
                        // type there makes it throw.
                        __IsOpen__ = reader.ReadBoolean();
                        break;
                    case 7:
                        __DefaultRoleId__ = reader.ReadInt32();
                        break;
                    case 8:
                        __EmpireId__ = reader.ReadInt32();
                        break;
                    case 9:
                        __HasAppliedOverride__ = reader.ReadBoolean();
                        break;
                    case 10:
                        __LeaderRoleId__ = reader.ReadInt32();
                        break;
                    case 11:
                        // Index 11. The member list comes back from the resolver's List formatter.
                        __Members__ = formatterResolver.GetFormatterWithVerify<System.Collections.Generic.List<global::Dortanix.Entities.Alliances.AllianceMember>>().Deserialize(ref reader, options);
                        break;
                    case 12:
                        __Relations__ = formatterResolver.GetFormatterWithVerify<System.Collections.Generic.Dictionary<int, global::Dortanix.Entities.Alliances.AllianceRelationType>>().Deserialize(ref reader, options);
                        break;
                    case 13:
                        __Roles__ = formatterResolver.GetFormatterWithVerify<System.Collections.Generic.Dictionary<int, global::Dortanix.Shared.Commons.Entities.Alliances.AllianceRole>>().Deserialize(ref reader, options);
                        break;
                    case 14:
                        __SectorId__ = reader.ReadInt32();
                        break;
                    case 15:
                        __Applications__ = formatterResolver.GetFormatterWithVerify<System.Collections.Generic.Dictionary<int, AllianceApplication>>().Deserialize(ref reader, options);
                        break;
                    case 16:
                        __AllianceColors__ = formatterResolver.GetFormatterWithVerify<System.Collections.Generic.Dictionary<int, int>>().Deserialize(ref reader, options);
                        break;
                    case 17:
                        __Memos__ = formatterResolver.GetFormatterWithVerify<System.Collections.Generic.Dictionary<int, global::Dortanix.Shared.Commons.Entities.Alliances.AllianceMemo>>().Deserialize(ref reader, options);
                        break;
                    // Positions past 17 are skipped, so a longer array still deserializes.
                    default:
                        reader.Skip();
                        break;
                }
            }

            // Fields are copied onto a new instance only after the whole array is read.
            var ____result = new global::Dortanix.Shared.Commons.Responses.Alliances.AllianceDataModel();
            ____result.Id = __Id__;
            ____result.DateCreated = __DateCreated__;
            ____result.Name = __Name__;
            ____result.Tag = __Tag__;
            ____result.Description = __Description__;
            ____result.Crest = __Crest__;
            ____result.IsOpen = __IsOpen__;
            ____result.DefaultRoleId = __DefaultRoleId__;
            ____result.EmpireId = __EmpireId__;
            ____result.HasAppliedOverride = __HasAppliedOverride__;
            ____result.LeaderRoleId = __LeaderRoleId__;
            ____result.Members = __Members__;
            ____result.Relations = __Relations__;
            ____result.Roles = __Roles__;
            ____result.SectorId = __SectorId__;
            ____result.Applications = __Applications__;
            ____result.AllianceColors = __AllianceColors__;
            ____result.Memos = __Memos__;
            reader.Depth--;
            return ____result;
        }
    }
}
