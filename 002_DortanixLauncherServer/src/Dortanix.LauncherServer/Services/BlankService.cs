/*
 * Converts combat and spy reports, the recon sub-reports a spy report carries, and two cache enums
 * to and from MessagePack. Each object formatter writes nil for a null object; otherwise it writes
 * an array header with a fixed count and then each member at a fixed position. On reading it walks
 * the array's indices, so the position alone picks the member. Nested values such as lists,
 * dictionaries, resources and enums go to whatever formatter the options' resolver returns. Each
 * object reader raises the reader's depth before its array and lowers it again before returning,
 * and the two enum formatters write and read each value as a single byte.
 */
using MessagePack;
using Dortanix.Commons.Entities.Messages;
using Dortanix.Commons.Entities.Messages.Recon;
using System;
using System.Buffers;
using System.Collections.Generic;
using Dortanix.Commons.Entities.Caches;
using Dortanix.GamePieces.Structures;

namespace MessagePack.Formatters.Dortanix.Commons.Entities.Messages
{
    /// <summary>
    /// Maps a combat report to a 10-element positional array and back; the shared message fields
    /// occupy positions 0 to 6, and the combat-specific fields occupy 7 to 9.
    /// </summary>
    public sealed class CombatReportFormatter : IMessagePackFormatter<global::Dortanix.Commons.Entities.Messages.CombatReport>
    {
        /// <summary>
        /// Writes either nil or the full 10-slot array. Positions are set only by write order, so
        /// moving a line here changes the wire layout and must be matched by the case numbers in
        /// Deserialize.
        /// </summary>
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Commons.Entities.Messages.CombatReport value, MessagePackSerializerOptions options)
        {
            // A null report becomes a single nil token with no array, which Deserialize recognises
            // through TryReadNil and turns back into null.
            if (value == null)
            {
                writer.WriteNil();
            }
            else
            {
                // The resolver from the options supplies formatters for every non-primitive
                // member, so custom resolvers registered in the options take effect for the nested
                // types.
                IFormatterResolver formatterResolver = options.Resolver;
                // The count 10 must equal the number of values written below; a mismatch would
                // leave readers misaligned for everything that follows this report in the stream.
                writer.WriteArrayHeader(10);
                // Position 0 is Id. Integers go through the writer directly, which picks the most
                // compact MessagePack integer encoding for the value.
                writer.Write(value.Id);
                // DateCreated (position 1) and TimeCreated (position 2) are both full DateTime
                // values, each encoded by the resolver's DateTime formatter.
                formatterResolver.GetFormatterWithVerify<System.DateTime>().Serialize(ref writer, value.DateCreated, options);
                formatterResolver.GetFormatterWithVerify<System.DateTime>().Serialize(ref writer, value.TimeCreated, options);
                // Position 3 is MessageType, encoded by whatever formatter the resolver returns
                // for that type.
                formatterResolver.GetFormatterWithVerify<global::Dortanix.MessageType>().Serialize(ref writer, value.MessageType, options);
                formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Title, options);
                // RecipientId (position 5) and Read (position 6) are written directly as an
                // integer and a boolean.
                writer.Write(value.RecipientId);
                writer.Write(value.Read);
                // Position 7 is CombatResultsId, the first of the combat-specific slots.
                writer.Write(value.CombatResultsId);
                // Results at position 8 is handed to the resolver's formatter for its declared
                // type; a null Results relies on that formatter to write a value that its own
                // Deserialize can read back.
                formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.CombatSystem.Combat.Results.ACombatResult>().Serialize(ref writer, value.Results, options);
                formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.CombatSystem.CombatType>().Serialize(ref writer, value.CombatType, options);
            }
        }

        /// <summary>
        /// Rebuilds a combat report from the positional array, tolerating arrays that are shorter
        /// or longer than the 10 slots written by Serialize.
        /// </summary>
        public global::Dortanix.Commons.Entities.Messages.CombatReport Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            // TryReadNil consumes the nil token only when one is present, so the non-null path
            // still starts at the array header.
            if (reader.TryReadNil())
            {
                return null;
            }

            // DepthStep increments the reader's depth and fails once it passes the maximum depth
            // set in the options' security settings; this stops deeply nested input from
            // exhausting the stack. It is balanced by the decrement before the return.
            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            // The actual element count comes from the data, not from the constant 10, so the loop
            // below reads exactly what the array holds.
            var length = reader.ReadArrayHeader();
            // Every member starts at its type's default, so any position missing from a shorter
            // array leaves that member as 0, false, null or the default enum value. For example, a
            // 7-element array yields CombatResultsId 0, Results null and the default CombatType.
            var __CombatResultsId__ = default(int);
            var __Results__ = default(global::Dortanix.Shared.Commons.CombatSystem.Combat.Results.ACombatResult);
            var __CombatType__ = default(global::Dortanix.Shared.Commons.CombatSystem.CombatType);
            var __TimeCreated__ = default(System.DateTime);
            var __MessageType__ = default(global::Dortanix.MessageType);
            var __Title__ = default(string);
            var __RecipientId__ = default(int);
            var __Read__ = default(bool);
            var __Id__ = default(int);
            var __DateCreated__ = default(System.DateTime);

            // Walks every element of the array in order; each iteration must consume exactly one
            // value, or the reader loses its place in the stream.
            for (int i = 0; i < length; i++)
            {
                // The loop index is the key, so the order of the cases is irrelevant; only the
                // case numbers must match the write order in Serialize.
                switch (i)
                {
                    case 7:
                        __CombatResultsId__ = reader.ReadInt32();
                        break;
                    case 8:
                        __Results__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.CombatSystem.Combat.Results.ACombatResult>().Deserialize(ref reader, options);
                        break;
                    case 9:
                        __CombatType__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.CombatSystem.CombatType>().Deserialize(ref reader, options);
                        break;

                    case 2:
                        __TimeCreated__ = formatterResolver.GetFormatterWithVerify<System.DateTime>().Deserialize(ref reader, options);
                        break;
                    case 3:
                        __MessageType__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.MessageType>().Deserialize(ref reader, options);
                        break;
                    case 4:
                        __Title__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    case 5:
                        __RecipientId__ = reader.ReadInt32();
                        break;
                    case 6:
                        __Read__ = reader.ReadBoolean();
                        break;
                    case 0:
                        __Id__ = reader.ReadInt32();
                        break;
                    case 1:
                        __DateCreated__ = formatterResolver.GetFormatterWithVerify<System.DateTime>().Deserialize(ref reader, options);
                        break;
                    // Positions this type does not know are skipped whole, including any nested
                    // arrays or maps. For example, with a 12-element array, positions 10 and 11
                    // are skipped and the first 10 are read as usual.
                    default:
                        reader.Skip();
                        break;
                }
            }

            // The report is created with its parameterless constructor after all elements are
            // read, then every member is assigned, including those left at their defaults.
            var ____result = new global::Dortanix.Commons.Entities.Messages.CombatReport();
            ____result.CombatResultsId = __CombatResultsId__;
            ____result.Results = __Results__;
            ____result.CombatType = __CombatType__;
            ____result.TimeCreated = __TimeCreated__;
            ____result.MessageType = __MessageType__;
            ____result.Title = __Title__;
            ____result.RecipientId = __RecipientId__;
            ____result.Read = __Read__;
            ____result.Id = __Id__;
            ____result.DateCreated = __DateCreated__;
            // Undoes the DepthStep above, so that sibling objects read later by the same reader
            // are not counted as deeper nesting.
            reader.Depth--;
            return ____result;
        }
    }

    /// <summary>
    /// Maps a spy report to a 34-element positional array and back; positions 0 to 6 have the same
    /// layout as in the combat report, and positions 7 to 33 hold the spy-specific fields.
    /// </summary>
    public sealed class SpyReportFormatter : IMessagePackFormatter<global::Dortanix.Commons.Entities.Messages.SpyReport>
    {
        /// <summary>
        /// Writes either nil or all 34 slots in a fixed order; the case numbers in Deserialize
        /// depend on this exact sequence.
        /// </summary>
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Commons.Entities.Messages.SpyReport value, MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
            }
            else
            {
                IFormatterResolver formatterResolver = options.Resolver;
                // The header count 34 equals the number of writes below, including the nil
                // placeholder at position 10.
                writer.WriteArrayHeader(34);
                writer.Write(value.Id);
                formatterResolver.GetFormatterWithVerify<System.DateTime>().Serialize(ref writer, value.DateCreated, options);
                formatterResolver.GetFormatterWithVerify<System.DateTime>().Serialize(ref writer, value.TimeCreated, options);
                formatterResolver.GetFormatterWithVerify<global::Dortanix.MessageType>().Serialize(ref writer, value.MessageType, options);
                formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Title, options);
                writer.Write(value.RecipientId);
                writer.Write(value.Read);
                // Position 7 is SenderName, where the combat report instead has CombatResultsId.
                formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.SenderName, options);
                // ReportOutcome (position 8) and TimeExecuted (position 9) go through the
                // resolver's formatters.
                formatterResolver.GetFormatterWithVerify<global::Dortanix.Commons.Entities.Messages.SpyReportOutcome>().Serialize(ref writer, value.ReportOutcome, options);
                formatterResolver.GetFormatterWithVerify<System.DateTime>().Serialize(ref writer, value.TimeExecuted, options);
                // Position 10 always carries nil and no member. Deserialize has no case for 10, so
                // this slot falls to its default branch and is skipped, which keeps OriginEmpireId
                // at 11 and every later position aligned on both sides.
                writer.WriteNil();
                // OriginEmpireId at 11 and TargetEmpireId at 12 are written directly as integers.
                writer.Write(value.OriginEmpireId);
                writer.Write(value.TargetEmpireId);
                // TargetPosition at 13 uses the resolver's formatter for its type.
                formatterResolver.GetFormatterWithVerify<global::Dortanix.HexIndex>().Serialize(ref writer, value.TargetPosition, options);
                // Positions 14 to 17 are Roll (integer), SpyStrength and TargetSignalInterference
                // (doubles) and TargetWasNotified (boolean), written in that order.
                writer.Write(value.Roll);
                writer.Write(value.SpyStrength);
                writer.Write(value.TargetSignalInterference);
                writer.Write(value.TargetWasNotified);
                formatterResolver.GetFormatterWithVerify<global::Dortanix.GamePieces.Structures.StructureType>().Serialize(ref writer, value.TargetType, options);
                formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.TargetName, options);
                // Resources at 20 and HiddenResources at 21 share one resolved formatter type but
                // occupy separate slots.
                formatterResolver.GetFormatterWithVerify<global::Dortanix.DynamicResource>().Serialize(ref writer, value.Resources, options);
                formatterResolver.GetFormatterWithVerify<global::Dortanix.DynamicResource>().Serialize(ref writer, value.HiddenResources, options);
                // The three recon lists at 22, 23 and 24 are written by the resolver's list
                // formatters, which reach the outpost, building and fleet recon formatters for
                // each element when the resolver maps those types to them.
                formatterResolver.GetFormatterWithVerify<System.Collections.Generic.List<global::Dortanix.Commons.Entities.Messages.Recon.OutpostReconReport>>().Serialize(ref writer, value.OutpostReports, options);
                formatterResolver.GetFormatterWithVerify<System.Collections.Generic.List<global::Dortanix.Commons.Entities.Messages.Recon.BuildingReconReport>>().Serialize(ref writer, value.BuildingReports, options);
                formatterResolver.GetFormatterWithVerify<System.Collections.Generic.List<global::Dortanix.Commons.Entities.Messages.Recon.FleetReconReport>>().Serialize(ref writer, value.FleetReports, options);
                writer.Write(value.SuppliedFleetCount);
                // The nested building-queue report at 26 is one array element that contains its
                // own 5-element array.
                formatterResolver.GetFormatterWithVerify<global::Dortanix.Commons.Entities.Messages.Recon.BuildingQueueReconReport>().Serialize(ref writer, value.BuildingQueueReconReport, options);
                writer.Write(value.ReconShipsDestroyed);
                // Garrison at 28 is a map from unit type to a 16-bit count, written through the
                // resolver's dictionary formatter.
                formatterResolver.GetFormatterWithVerify<System.Collections.Generic.Dictionary<global::Dortanix.UnitType, short>>().Serialize(ref writer, value.Garrison, options);
                formatterResolver.GetFormatterWithVerify<System.Collections.Generic.List<int>>().Serialize(ref writer, value.CardIds, options);
                // The capture defence values at 30 and 31 are doubles, written directly.
                writer.Write(value.CurrentStationCaptureDefense);
                writer.Write(value.MaxStationCaptureDefense);
                // The alliance id at 32 is nullable; a missing alliance travels as nil and reads
                // back as null through the same Nullable<int> formatter.
                formatterResolver.GetFormatterWithVerify<System.Nullable<int>>().Serialize(ref writer, value.TargetEmpireAllianceId, options);
                formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.TargetEmpireAllianceTag, options);
            }
        }

        /// <summary>
        /// Rebuilds a spy report from the positional array; missing trailing positions leave their
        /// members at defaults, and unknown positions are skipped.
        /// </summary>
        public global::Dortanix.Commons.Entities.Messages.SpyReport Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // Raises the nesting depth before the array is read; nested lists and reports read
            // below raise and lower it again in their own formatters.
            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            // The element count taken from the data drives the loop, so an older 20-element array
            // fills positions 0 to 19 and leaves the rest at their defaults.
            var length = reader.ReadArrayHeader();
            // Defaults for all 33 members: for example, if the array ends early,
            // TargetEmpireAllianceId stays null and the lists stay null rather than empty.
            var __ReportOutcome__ = default(global::Dortanix.Commons.Entities.Messages.SpyReportOutcome);
            var __TimeExecuted__ = default(System.DateTime);
            var __OriginEmpireId__ = default(int);
            var __TargetEmpireId__ = default(int);
            var __TargetPosition__ = default(global::Dortanix.HexIndex);
            var __Roll__ = default(int);
            var __SpyStrength__ = default(double);
            var __TargetSignalInterference__ = default(double);
            var __TargetWasNotified__ = default(bool);
            var __TargetType__ = default(global::Dortanix.GamePieces.Structures.StructureType);
            var __TargetName__ = default(string);
            var __Resources__ = default(global::Dortanix.DynamicResource);
            var __HiddenResources__ = default(global::Dortanix.DynamicResource);
            var __OutpostReports__ = default(System.Collections.Generic.List<global::Dortanix.Commons.Entities.Messages.Recon.OutpostReconReport>);
            var __BuildingReports__ = default(System.Collections.Generic.List<global::Dortanix.Commons.Entities.Messages.Recon.BuildingReconReport>);
            var __FleetReports__ = default(System.Collections.Generic.List<global::Dortanix.Commons.Entities.Messages.Recon.FleetReconReport>);
            var __SuppliedFleetCount__ = default(int);
            var __BuildingQueueReconReport__ = default(global::Dortanix.Commons.Entities.Messages.Recon.BuildingQueueReconReport);
            var __ReconShipsDestroyed__ = default(int);
            var __Garrison__ = default(System.Collections.Generic.Dictionary<global::Dortanix.UnitType, short>);
            var __CardIds__ = default(System.Collections.Generic.List<int>);
            var __CurrentStationCaptureDefense__ = default(double);
            var __MaxStationCaptureDefense__ = default(double);
            var __TargetEmpireAllianceId__ = default(int?);
            var __TargetEmpireAllianceTag__ = default(string);
            var __TimeCreated__ = default(System.DateTime);
            var __MessageType__ = default(global::Dortanix.MessageType);
            var __Title__ = default(string);
            var __RecipientId__ = default(int);
            var __Read__ = default(bool);
            var __Id__ = default(int);
            var __DateCreated__ = default(System.DateTime);
            var __SenderName__ = default(string);

            // Reads exactly one value per index, so the skip in the default branch keeps the
            // reader aligned even for the nil slot.
            for (int i = 0; i < length; i++)
            {
                // The cases are grouped by member rather than by number; correctness depends only
                // on each case number matching the write order in Serialize.
                switch (i)
                {
                    case 8:
                        __ReportOutcome__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.Commons.Entities.Messages.SpyReportOutcome>().Deserialize(ref reader, options);
                        break;
                    case 9:
                        __TimeExecuted__ = formatterResolver.GetFormatterWithVerify<System.DateTime>().Deserialize(ref reader, options);
                        break;
                    case 11:
                        __OriginEmpireId__ = reader.ReadInt32();
                        break;
                    case 12:
                        __TargetEmpireId__ = reader.ReadInt32();
                        break;
                    case 13:
                        __TargetPosition__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.HexIndex>().Deserialize(ref reader, options);
                        break;
                    case 14:
                        __Roll__ = reader.ReadInt32();
                        break;
                    case 15:
                        __SpyStrength__ = reader.ReadDouble();
                        break;
                    case 16:
                        __TargetSignalInterference__ = reader.ReadDouble();
                        break;
                    case 17:
                        __TargetWasNotified__ = reader.ReadBoolean();
                        break;
                    case 18:
                        __TargetType__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.GamePieces.Structures.StructureType>().Deserialize(ref reader, options);
                        break;
                    case 19:
                        __TargetName__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    case 20:
                        __Resources__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.DynamicResource>().Deserialize(ref reader, options);
                        break;
                    case 21:
                        __HiddenResources__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.DynamicResource>().Deserialize(ref reader, options);
                        break;
                    case 22:
                        __OutpostReports__ = formatterResolver.GetFormatterWithVerify<System.Collections.Generic.List<global::Dortanix.Commons.Entities.Messages.Recon.OutpostReconReport>>().Deserialize(ref reader, options);
                        break;
                    case 23:
                        __BuildingReports__ = formatterResolver.GetFormatterWithVerify<System.Collections.Generic.List<global::Dortanix.Commons.Entities.Messages.Recon.BuildingReconReport>>().Deserialize(ref reader, options);
                        break;
                    case 24:
                        __FleetReports__ = formatterResolver.GetFormatterWithVerify<System.Collections.Generic.List<global::Dortanix.Commons.Entities.Messages.Recon.FleetReconReport>>().Deserialize(ref reader, options);
                        break;
                    case 25:
                        __SuppliedFleetCount__ = reader.ReadInt32();
                        break;
                    case 26:
                        __BuildingQueueReconReport__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.Commons.Entities.Messages.Recon.BuildingQueueReconReport>().Deserialize(ref reader, options);
                        break;
                    case 27:
                        __ReconShipsDestroyed__ = reader.ReadInt32();
                        break;
                    case 28:
                        __Garrison__ = formatterResolver.GetFormatterWithVerify<System.Collections.Generic.Dictionary<global::Dortanix.UnitType, short>>().Deserialize(ref reader, options);
                        break;
                    case 29:
                        __CardIds__ = formatterResolver.GetFormatterWithVerify<System.Collections.Generic.List<int>>().Deserialize(ref reader, options);
                        break;
                    case 30:
                        __CurrentStationCaptureDefense__ = reader.ReadDouble();
                        break;
                    case 31:
                        __MaxStationCaptureDefense__ = reader.ReadDouble();
                        break;
                    case 32:
                        // Reads back the nullable alliance id, so nil produces null and an integer
                        // produces a value.
                        __TargetEmpireAllianceId__ = formatterResolver.GetFormatterWithVerify<System.Nullable<int>>().Deserialize(ref reader, options);
                        break;
                    case 33:
                        __TargetEmpireAllianceTag__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    case 2:
                        __TimeCreated__ = formatterResolver.GetFormatterWithVerify<System.DateTime>().Deserialize(ref reader, options);
                        break;
                    case 3:
                        __MessageType__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.MessageType>().Deserialize(ref reader, options);
                        break;
                    case 4:
                        __Title__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    case 5:
                        __RecipientId__ = reader.ReadInt32();
                        break;
                    case 6:
                        __Read__ = reader.ReadBoolean();
                        break;
                    case 0:
                        __Id__ = reader.ReadInt32();
                        break;
                    case 1:
                        __DateCreated__ = formatterResolver.GetFormatterWithVerify<System.DateTime>().Deserialize(ref reader, options);
                        break;
                    case 7:
                        __SenderName__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    // Handles position 10, which holds the nil placeholder, and any position from
                    // 34 upward, consuming each such value without storing it.
                    default:
                        reader.Skip();
                        break;
                }
            }

            // All 33 members are assigned after the loop, so the object is only built once the
            // whole array has been consumed.
            var ____result = new global::Dortanix.Commons.Entities.Messages.SpyReport();
            ____result.ReportOutcome = __ReportOutcome__;
            ____result.TimeExecuted = __TimeExecuted__;
            ____result.OriginEmpireId = __OriginEmpireId__;
            ____result.TargetEmpireId = __TargetEmpireId__;
            ____result.TargetPosition = __TargetPosition__;
            ____result.Roll = __Roll__;
            ____result.SpyStrength = __SpyStrength__;
            ____result.TargetSignalInterference = __TargetSignalInterference__;
            ____result.TargetWasNotified = __TargetWasNotified__;
            ____result.TargetType = __TargetType__;
            ____result.TargetName = __TargetName__;
            ____result.Resources = __Resources__;
            ____result.HiddenResources = __HiddenResources__;
            ____result.OutpostReports = __OutpostReports__;
            ____result.BuildingReports = __BuildingReports__;
            ____result.FleetReports = __FleetReports__;
            ____result.SuppliedFleetCount = __SuppliedFleetCount__;
            ____result.BuildingQueueReconReport = __BuildingQueueReconReport__;
            ____result.ReconShipsDestroyed = __ReconShipsDestroyed__;
            ____result.Garrison = __Garrison__;
            ____result.CardIds = __CardIds__;
            ____result.CurrentStationCaptureDefense = __CurrentStationCaptureDefense__;
            ____result.MaxStationCaptureDefense = __MaxStationCaptureDefense__;
            ____result.TargetEmpireAllianceId = __TargetEmpireAllianceId__;
            ____result.TargetEmpireAllianceTag = __TargetEmpireAllianceTag__;
            ____result.TimeCreated = __TimeCreated__;
            ____result.MessageType = __MessageType__;
            ____result.Title = __Title__;
            ____result.RecipientId = __RecipientId__;
            ____result.Read = __Read__;
            ____result.Id = __Id__;
            ____result.DateCreated = __DateCreated__;
            ____result.SenderName = __SenderName__;
            // Balances the depth step taken on entry before handing the finished report back.
            reader.Depth--;
            return ____result;
        }
    }
}

namespace MessagePack.Formatters.Dortanix.Commons.Entities.Messages.Recon
{
    /// <summary>
    /// Maps a building-queue recon report to a 5-element array: construction type, two progress
    /// values, then the building and fleet queues.
    /// </summary>
    public sealed class BuildingQueueReconReportFormatter : IMessagePackFormatter<global::Dortanix.Commons.Entities.Messages.Recon.BuildingQueueReconReport>
    {
        /// <summary>
        /// Writes nil for a null report, or writes the five slots in the order that Deserialize's
        /// case numbers expect.
        /// </summary>
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Commons.Entities.Messages.Recon.BuildingQueueReconReport value, MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
            }
            else
            {
                IFormatterResolver formatterResolver = options.Resolver;
                // The header 5 must match the five writes below.
                writer.WriteArrayHeader(5);
                formatterResolver.GetFormatterWithVerify<global::Dortanix.Commons.Events.ConstructionType>().Serialize(ref writer, value.ConstructionType, options);
                // Both progress values are floats, so they are written as 32-bit floats and read
                // back with ReadSingle.
                writer.Write(value.buildingProgressPercent);
                writer.Write(value.fleetProgressPercent);
                // The two queues reuse the same list types as the spy report's building and fleet
                // lists, so their elements go through the same element formatters.
                formatterResolver.GetFormatterWithVerify<System.Collections.Generic.List<global::Dortanix.Commons.Entities.Messages.Recon.BuildingReconReport>>().Serialize(ref writer, value.BuildingsQueue, options);
                formatterResolver.GetFormatterWithVerify<System.Collections.Generic.List<global::Dortanix.Commons.Entities.Messages.Recon.FleetReconReport>>().Serialize(ref writer, value.FleetQueue, options);
            }
        }

        /// <summary>
        /// Rebuilds a building-queue report; an array shorter than 5 leaves the later queues null
        /// and the progress values at 0.
        /// </summary>
        public global::Dortanix.Commons.Entities.Messages.Recon.BuildingQueueReconReport Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // Nested inside a spy report, this step adds one more level to the depth already taken
            // by the spy report's reader.
            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            var length = reader.ReadArrayHeader();
            var __ConstructionType__ = default(global::Dortanix.Commons.Events.ConstructionType);
            var __buildingProgressPercent__ = default(float);
            var __fleetProgressPercent__ = default(float);
            var __BuildingsQueue__ = default(System.Collections.Generic.List<global::Dortanix.Commons.Entities.Messages.Recon.BuildingReconReport>);
            var __FleetQueue__ = default(System.Collections.Generic.List<global::Dortanix.Commons.Entities.Messages.Recon.FleetReconReport>);

            // One value is consumed per index; positions from 5 upward are skipped.
            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        __ConstructionType__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.Commons.Events.ConstructionType>().Deserialize(ref reader, options);
                        break;
                    case 1:
                        __buildingProgressPercent__ = reader.ReadSingle();
                        break;
                    case 2:
                        __fleetProgressPercent__ = reader.ReadSingle();
                        break;
                    case 3:
                        __BuildingsQueue__ = formatterResolver.GetFormatterWithVerify<System.Collections.Generic.List<global::Dortanix.Commons.Entities.Messages.Recon.BuildingReconReport>>().Deserialize(ref reader, options);
                        break;
                    case 4:
                        __FleetQueue__ = formatterResolver.GetFormatterWithVerify<System.Collections.Generic.List<global::Dortanix.Commons.Entities.Messages.Recon.FleetReconReport>>().Deserialize(ref reader, options);
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            // Created with the parameterless constructor, then filled from the values read.
            var ____result = new global::Dortanix.Commons.Entities.Messages.Recon.BuildingQueueReconReport();
            ____result.ConstructionType = __ConstructionType__;
            ____result.buildingProgressPercent = __buildingProgressPercent__;
            ____result.fleetProgressPercent = __fleetProgressPercent__;
            ____result.BuildingsQueue = __BuildingsQueue__;
            ____result.FleetQueue = __FleetQueue__;
            // Restores the depth before returning control to the enclosing spy-report reader.
            reader.Depth--;
            return ____result;
        }
    }

    /// <summary>
    /// Maps a building recon entry to a 2-element array holding two integers, type id and level.
    /// </summary>
    public sealed class BuildingReconReportFormatter : IMessagePackFormatter<global::Dortanix.Commons.Entities.Messages.Recon.BuildingReconReport>
    {
        /// <summary>
        /// Writes nil or the two integers; both values go straight to the writer with no resolver
        /// lookup.
        /// </summary>
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Commons.Entities.Messages.Recon.BuildingReconReport value, MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
            }
            else
            {
                IFormatterResolver formatterResolver = options.Resolver;
                writer.WriteArrayHeader(2);
                writer.Write(value.TypeId);
                writer.Write(value.Level);
            }
        }

        /// <summary>
        /// Rebuilds a building recon entry, passing the values read into the type's two-argument
        /// constructor.
        /// </summary>
        public global::Dortanix.Commons.Entities.Messages.Recon.BuildingReconReport Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            var length = reader.ReadArrayHeader();
            // A 1-element array leaves Level at 0, and an empty array leaves both values at 0;
            // those zeros are what the constructor receives.
            var __TypeId__ = default(int);
            var __Level__ = default(int);

            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        __TypeId__ = reader.ReadInt32();
                        break;
                    case 1:
                        __Level__ = reader.ReadInt32();
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            // Builds the object through the constructor with the values read, then also sets both
            // properties to the same values, so the result holds the wire values whatever the
            // constructor does with its arguments.
            var ____result = new global::Dortanix.Commons.Entities.Messages.Recon.BuildingReconReport(__TypeId__, __Level__);
            ____result.TypeId = __TypeId__;
            ____result.Level = __Level__;
            // Balances the DepthStep, which matters here because one list can contain many of
            // these entries in sequence.
            reader.Depth--;
            return ____result;
        }
    }

    /// <summary>
    /// Maps a fleet recon entry to a 4-element array: empire id, unit type, N and a list of card
    /// ids.
    /// </summary>
    public sealed class FleetReconReportFormatter : IMessagePackFormatter<global::Dortanix.Commons.Entities.Messages.Recon.FleetReconReport>
    {
        /// <summary>
        /// Writes nil or the four values in the order that Deserialize's case numbers read them.
        /// </summary>
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Commons.Entities.Messages.Recon.FleetReconReport value, MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
            }
            else
            {
                IFormatterResolver formatterResolver = options.Resolver;
                writer.WriteArrayHeader(4);
                writer.Write(value.EmpireId);
                // The unit type goes through the resolver's formatter, which is the same formatter
                // used for the keys of the spy report's garrison map.
                formatterResolver.GetFormatterWithVerify<global::Dortanix.UnitType>().Serialize(ref writer, value.Type, options);
                // N is written directly as an integer at position 2.
                writer.Write(value.N);
                formatterResolver.GetFormatterWithVerify<System.Collections.Generic.List<int>>().Serialize(ref writer, value.CardIds, options);
            }
        }

        /// <summary>
        /// Rebuilds a fleet recon entry; missing positions leave the integers at 0 and CardIds
        /// null.
        /// </summary>
        public global::Dortanix.Commons.Entities.Messages.Recon.FleetReconReport Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // Raises the depth for this entry's array; the CardIds list read below is one level
            // deeper still.
            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            var length = reader.ReadArrayHeader();
            var __EmpireId__ = default(int);
            var __Type__ = default(global::Dortanix.UnitType);
            var __N__ = default(int);
            var __CardIds__ = default(System.Collections.Generic.List<int>);

            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        __EmpireId__ = reader.ReadInt32();
                        break;
                    case 1:
                        __Type__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.UnitType>().Deserialize(ref reader, options);
                        break;
                    case 2:
                        __N__ = reader.ReadInt32();
                        break;
                    case 3:
                        __CardIds__ = formatterResolver.GetFormatterWithVerify<System.Collections.Generic.List<int>>().Deserialize(ref reader, options);
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            // Created with the parameterless constructor, then all four members are assigned.
            var ____result = new global::Dortanix.Commons.Entities.Messages.Recon.FleetReconReport();
            ____result.EmpireId = __EmpireId__;
            ____result.Type = __Type__;
            ____result.N = __N__;
            ____result.CardIds = __CardIds__;
            // Restores the depth so that the next element in the enclosing list starts at the same
            // level.
            reader.Depth--;
            return ____result;
        }
    }

    /// <summary>
    /// Maps an outpost recon entry to a 4-element array: outpost type, level, state and
    /// augmentation. The three enum-like values go through the resolver.
    /// </summary>
    public sealed class OutpostReconReportFormatter : IMessagePackFormatter<global::Dortanix.Commons.Entities.Messages.Recon.OutpostReconReport>
    {
        /// <summary>
        /// Writes nil or the four values; only Level is written directly, and the other three use
        /// resolved formatters.
        /// </summary>
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Commons.Entities.Messages.Recon.OutpostReconReport value, MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
            }
            else
            {
                IFormatterResolver formatterResolver = options.Resolver;
                // The header 4 must match the four writes below.
                writer.WriteArrayHeader(4);
                formatterResolver.GetFormatterWithVerify<global::Dortanix.Entities.Outposts.OutpostType>().Serialize(ref writer, value.OutpostType, options);
                writer.Write(value.Level);
                formatterResolver.GetFormatterWithVerify<global::Dortanix.Entities.Outposts.OutpostState>().Serialize(ref writer, value.State, options);
                formatterResolver.GetFormatterWithVerify<global::Dortanix.Entities.Outposts.OutpostAugmentation>().Serialize(ref writer, value.Augmentation, options);
            }
        }

        /// <summary>
        /// Rebuilds an outpost recon entry; members missing from a short array take their type
        /// defaults.
        /// </summary>
        public global::Dortanix.Commons.Entities.Messages.Recon.OutpostReconReport Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // Raises the depth before the array, paired with the decrement just before the return.
            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            var length = reader.ReadArrayHeader();
            var __OutpostType__ = default(global::Dortanix.Entities.Outposts.OutpostType);
            var __Level__ = default(int);
            var __State__ = default(global::Dortanix.Entities.Outposts.OutpostState);
            var __Augmentation__ = default(global::Dortanix.Entities.Outposts.OutpostAugmentation);

            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        __OutpostType__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.Entities.Outposts.OutpostType>().Deserialize(ref reader, options);
                        break;
                    case 1:
                        __Level__ = reader.ReadInt32();
                        break;
                    case 2:
                        __State__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.Entities.Outposts.OutpostState>().Deserialize(ref reader, options);
                        break;
                    case 3:
                        __Augmentation__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.Entities.Outposts.OutpostAugmentation>().Deserialize(ref reader, options);
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            // Built with the parameterless constructor after the loop has consumed every element.
            var ____result = new global::Dortanix.Commons.Entities.Messages.Recon.OutpostReconReport();
            ____result.OutpostType = __OutpostType__;
            ____result.Level = __Level__;
            ____result.State = __State__;
            ____result.Augmentation = __Augmentation__;
            reader.Depth--;
            return ____result;
        }
    }
}

namespace MessagePack.Formatters.Dortanix.Commons.Entities.Caches
{
    /// <summary>
    /// Encodes the cache rarity enum as one byte-sized integer with no nil handling, because an
    /// enum value is never null.
    /// </summary>
    public sealed class CacheRarityFormatter : IMessagePackFormatter<global::Dortanix.Commons.Entities.Caches.CacheRarity>
    {
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Commons.Entities.Caches.CacheRarity value, MessagePackSerializerOptions options)
        {
            // The cast keeps only the low 8 bits of the underlying value, so values from 0 to 255
            // round-trip unchanged. For example, rarity value 3 is written as the integer 3.
            writer.Write((byte)value);
        }

        public global::Dortanix.Commons.Entities.Caches.CacheRarity Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            // ReadByte accepts an integer token that fits in a byte. The cast then yields the enum
            // value with that number, whether or not the enum names it.
            return (global::Dortanix.Commons.Entities.Caches.CacheRarity)reader.ReadByte();
        }
    }

    /// <summary>
    /// Encodes the cache type enum as one byte, the same way as the rarity formatter above.
    /// </summary>
    public sealed class CacheTypeFormatter : IMessagePackFormatter<global::Dortanix.Commons.Entities.Caches.CacheType>
    {
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Commons.Entities.Caches.CacheType value, MessagePackSerializerOptions options)
        {
            // The same byte cast applies, so only underlying values from 0 to 255 survive a round
            // trip intact.
            writer.Write((byte)value);
        }

        public global::Dortanix.Commons.Entities.Caches.CacheType Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            // Converts the byte read back into the enum. An out-of-range byte still produces an
            // unnamed enum value, because the cast does no checking.
            return (global::Dortanix.Commons.Entities.Caches.CacheType)reader.ReadByte();
        }
    }
}
