/*
 * Converts a MovementDepartureDataModel to and from a 37-element MessagePack array in which each
 * property has a fixed index, from Id at 0 to ArrivalTime at 36. Serialize writes ints, bools and
 * doubles directly and hands every other type to the formatter that the options' resolver
 * supplies. That includes nullables, collections, enums and game types. Deserialize reads each
 * element into a local chosen by its index, then copies all 37 locals onto a new model, so
 * properties absent from the stream keep their type's default. The two methods share only this
 * index layout, which must be kept in step.
 */
using MessagePack;
using MessagePack.Formatters;
using System;
using System.Collections.Generic;
using Dortanix.Shared.Commons.Networking.DataModels;
using Dortanix;


namespace MessagePack.Formatters.Dortanix.Shared.Commons.Networking.DataModels
{
    /// <summary>
    /// Holds no fields, so one instance can serve any number of calls; all per-call state lives in
    /// the reader, writer and options.
    /// </summary>
    public sealed class MovementDepartureDataModelFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.DataModels.MovementDepartureDataModel>
    {

        /// <summary>
        /// Emits a null model as nil and anything else as an array whose element order is the wire
        /// contract. Reordering these writes changes the meaning of every later index for whatever
        /// reads the data.
        /// </summary>
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.DataModels.MovementDepartureDataModel value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            // The resolver is fetched once and reused for each non-primitive property.
            // GetFormatterWithVerify throws if it has no formatter for a type, so every type
            // listed here must be resolvable through the options passed in.
            var formatterResolver = options.Resolver;
            // 37 must match the count of values written below, indices 0 through 36. Adding a
            // property means raising this number, appending a write at the end, and adding a
            // matching case in Deserialize.
            writer.WriteArrayHeader(37);
            // Ints, bools and doubles use the writer's own overloads. Integers take the smallest
            // MessagePack encoding that holds the value: Id 5 takes one byte, while 70000 needs a
            // uint32 and takes five.
            writer.Write(value.Id);
            // TimeSpan and DateTime have no writer overload here, so their encoding is whatever
            // the resolver's formatters produce, and the same resolver must be used to read them.
            formatterResolver.GetFormatterWithVerify<global::System.TimeSpan>().Serialize(ref writer, value.TotalDuration, options);
            formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Serialize(ref writer, value.DateCreated, options);
            writer.Write(value.EmpireId);
            writer.Write(value.SimpleMover);
            // Enums also go through the resolver, and index 5 must be read back with the same
            // formatter for the value to decode.
            formatterResolver.GetFormatterWithVerify<global::Dortanix.Commons.Events.MovementType>().Serialize(ref writer, value.Type, options);
            formatterResolver.GetFormatterWithVerify<global::Dortanix.HexIndex>().Serialize(ref writer, value.Position, options);
            formatterResolver.GetFormatterWithVerify<global::Dortanix.HexIndex>().Serialize(ref writer, value.Destination, options);
            writer.Write(value.SignalInterference);
            writer.Write(value.IsTimeCapped);
            writer.Write(value.BaseSpeed);
            writer.Write(value.SpeedBonus);
            formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.HashSet<int>>().Serialize(ref writer, value.FleetIds, options);
            // Nullable values go through their Nullable formatter, which writes nil when there is
            // no value, so a null NotificationId and 0 stay distinct on the wire.
            formatterResolver.GetFormatterWithVerify<global::System.Nullable<int>>().Serialize(ref writer, value.NotificationId, options);
            formatterResolver.GetFormatterWithVerify<global::System.Nullable<int>>().Serialize(ref writer, value.NoFreighters, options);
            formatterResolver.GetFormatterWithVerify<global::System.Nullable<double>>().Serialize(ref writer, value.CargoSpace, options);
            formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.Dictionary<int, int>>().Serialize(ref writer, value.Cards, options);
            // Resources is a nullable struct, so its absence also travels as nil rather than as a
            // default resource.
            formatterResolver.GetFormatterWithVerify<global::System.Nullable<global::Dortanix.DynamicResource>>().Serialize(ref writer, value.Resources, options);
            // Collections are written by their formatters, which handle a null collection
            // themselves. How each element is encoded is left to the element formatter the
            // resolver returns.
            formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::Dortanix.Commons.Entities.Caches.ACache>>().Serialize(ref writer, value.Caches, options);
            formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.ICollection<global::Dortanix.Shared.Commons.Entities.Movers.FreightUnit>>().Serialize(ref writer, value.CargoUnits, options);
            formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.ICollection<global::Dortanix.Shared.Commons.CombatSystem.Actors.Units.ACombatUnit>>().Serialize(ref writer, value.CombatUnits, options);
            formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.ICollection<global::Dortanix.Shared.Commons.Networking.DataModels.FleetDataModel>>().Serialize(ref writer, value.VisibleFleets, options);
            formatterResolver.GetFormatterWithVerify<global::System.Nullable<global::Dortanix.Commons.Events.MovementType>>().Serialize(ref writer, value.OriginalType, options);
            formatterResolver.GetFormatterWithVerify<global::System.Nullable<global::Dortanix.Entities.Outposts.OutpostType>>().Serialize(ref writer, value.OutpostTypeToBuild, options);
            formatterResolver.GetFormatterWithVerify<global::System.Nullable<int>>().Serialize(ref writer, value.OutpostSlotId, options);
            formatterResolver.GetFormatterWithVerify<global::System.Nullable<global::Dortanix.OutpostUpgradeType>>().Serialize(ref writer, value.OutpostUpgradeType, options);
            formatterResolver.GetFormatterWithVerify<global::System.Nullable<global::Dortanix.Commons.Rules.StationType>>().Serialize(ref writer, value.StationTypeToBuild, options);
            formatterResolver.GetFormatterWithVerify<global::System.Nullable<global::Dortanix.Shared.Commons.CombatSystem.CombatType>>().Serialize(ref writer, value.CombatType, options);
            // HasReturn has three states on the wire: true, false, and nil for no value.
            formatterResolver.GetFormatterWithVerify<global::System.Nullable<bool>>().Serialize(ref writer, value.HasReturn, options);
            formatterResolver.GetFormatterWithVerify<global::Dortanix.Commons.Rules.BoostOutpostDefinition>().Serialize(ref writer, value.BoostDefinition, options);
            formatterResolver.GetFormatterWithVerify<global::System.Nullable<int>>().Serialize(ref writer, value.ScheduledAllianceOperationId, options);
            formatterResolver.GetFormatterWithVerify<global::System.Nullable<int>>().Serialize(ref writer, value.AllianceId, options);
            formatterResolver.GetFormatterWithVerify<global::System.Nullable<int>>().Serialize(ref writer, value.EscortModifier, options);
            formatterResolver.GetFormatterWithVerify<global::System.Nullable<double>>().Serialize(ref writer, value.StrengthMultiplier, options);
            formatterResolver.GetFormatterWithVerify<global::System.Nullable<int>>().Serialize(ref writer, value.GameDay, options);
            // MaxTravelTimeInHours and ArrivalTime come last, at 35 and 36 after GameDay. A reader
            // that meets a shorter array still finds every earlier field at its usual index.
            writer.Write(value.MaxTravelTimeInHours);
            formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Serialize(ref writer, value.ArrivalTime, options);
        }

        /// <summary>
        /// Returns null for a nil element. Otherwise it reads the array header and fills locals by
        /// index, and creates the model only after the whole array has been consumed.
        /// </summary>
        public global::Dortanix.Shared.Commons.Networking.DataModels.MovementDepartureDataModel Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // Counts this array as one nesting level against the maximum in the security options,
            // throwing when it is exceeded; reader.Depth is lowered again just before returning.
            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            var length = reader.ReadArrayHeader();
            // Every local starts at its type's default: 0 for numbers, false for bools, null for
            // references and nullables, DateTime.MinValue for the dates and TimeSpan.Zero for the
            // duration. These are the values the model receives for indices the stream does not
            // contain.
            var __MaxTravelTimeInHours__ = default(double);
            var __ArrivalTime__ = default(global::System.DateTime);
            var __EmpireId__ = default(int);
            var __SimpleMover__ = default(bool);
            var __Type__ = default(global::Dortanix.Commons.Events.MovementType);
            var __Position__ = default(global::Dortanix.HexIndex);
            var __Destination__ = default(global::Dortanix.HexIndex);
            var __SignalInterference__ = default(double);
            var __IsTimeCapped__ = default(bool);
            var __BaseSpeed__ = default(double);
            var __SpeedBonus__ = default(double);
            var __FleetIds__ = default(global::System.Collections.Generic.HashSet<int>);
            var __NotificationId__ = default(global::System.Nullable<int>);
            var __NoFreighters__ = default(global::System.Nullable<int>);
            var __CargoSpace__ = default(global::System.Nullable<double>);
            var __Cards__ = default(global::System.Collections.Generic.Dictionary<int, int>);
            var __Resources__ = default(global::System.Nullable<global::Dortanix.DynamicResource>);
            var __Caches__ = default(global::System.Collections.Generic.List<global::Dortanix.Commons.Entities.Caches.ACache>);
            var __CargoUnits__ = default(global::System.Collections.Generic.ICollection<global::Dortanix.Shared.Commons.Entities.Movers.FreightUnit>);
            var __CombatUnits__ = default(global::System.Collections.Generic.ICollection<global::Dortanix.Shared.Commons.CombatSystem.Actors.Units.ACombatUnit>);
            var __VisibleFleets__ = default(global::System.Collections.Generic.ICollection<global::Dortanix.Shared.Commons.Networking.DataModels.FleetDataModel>);
            var __OriginalType__ = default(global::System.Nullable<global::Dortanix.Commons.Events.MovementType>);
            var __OutpostTypeToBuild__ = default(global::System.Nullable<global::Dortanix.Entities.Outposts.OutpostType>);
            var __OutpostSlotId__ = default(global::System.Nullable<int>);
            var __OutpostUpgradeType__ = default(global::System.Nullable<global::Dortanix.OutpostUpgradeType>);
            var __StationTypeToBuild__ = default(global::System.Nullable<global::Dortanix.Commons.Rules.StationType>);
            var __CombatType__ = default(global::System.Nullable<global::Dortanix.Shared.Commons.CombatSystem.CombatType>);
            var __HasReturn__ = default(global::System.Nullable<bool>);
            var __BoostDefinition__ = default(global::Dortanix.Commons.Rules.BoostOutpostDefinition);
            var __ScheduledAllianceOperationId__ = default(global::System.Nullable<int>);
            var __AllianceId__ = default(global::System.Nullable<int>);
            var __EscortModifier__ = default(global::System.Nullable<int>);
            var __StrengthMultiplier__ = default(global::System.Nullable<double>);
            var __GameDay__ = default(global::System.Nullable<int>);
            var __Id__ = default(int);
            var __TotalDuration__ = default(global::System.TimeSpan);
            var __DateCreated__ = default(global::System.DateTime);

            // The loop runs over the array length read from the stream, not over 37. A 35-element
            // array fills indices 0 to 34 and leaves MaxTravelTimeInHours at 0.0 and ArrivalTime
            // at DateTime.MinValue. A 40-element array fills all 37 fields and skips elements 37
            // to 39.
            for (int i = 0; i < length; i++)
            {
                // The order of cases in the switch has no effect, because selection is by the
                // value of i. Cases 35 and 36, listed first, still match only the last two
                // elements.
                switch (i)
                {
                    case 35:
                        // ReadDouble also accepts integer encodings, so an integer stored at index
                        // 35 still reads as a double.
                        __MaxTravelTimeInHours__ = reader.ReadDouble();
                        break;
                    case 36:
                        __ArrivalTime__ = formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Deserialize(ref reader, options);
                        break;
                    case 0:
                        // ReadInt32 reads any integer encoding whose value fits in an int, which
                        // covers the compact forms writer.Write(int) produces. It throws if the
                        // element is not an integer or lies out of range.
                        __Id__ = reader.ReadInt32();
                        break;
                    case 1:
                        __TotalDuration__ = formatterResolver.GetFormatterWithVerify<global::System.TimeSpan>().Deserialize(ref reader, options);
                        break;
                    case 2:
                        __DateCreated__ = formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Deserialize(ref reader, options);
                        break;
                    case 3:
                        __EmpireId__ = reader.ReadInt32();
                        break;
                    case 4:
                        // Only the true and false codes are accepted; a nil at this index throws
                        // instead of reading as false.
                        __SimpleMover__ = reader.ReadBoolean();
                        break;
                    case 5:
                        __Type__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.Commons.Events.MovementType>().Deserialize(ref reader, options);
                        break;
                    case 6:
                        __Position__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.HexIndex>().Deserialize(ref reader, options);
                        break;
                    case 7:
                        __Destination__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.HexIndex>().Deserialize(ref reader, options);
                        break;
                    case 8:
                        __SignalInterference__ = reader.ReadDouble();
                        break;
                    case 9:
                        __IsTimeCapped__ = reader.ReadBoolean();
                        break;
                    case 10:
                        __BaseSpeed__ = reader.ReadDouble();
                        break;
                    case 11:
                        __SpeedBonus__ = reader.ReadDouble();
                        break;
                    case 12:
                        // A nil element here yields a null set rather than an empty one, and the
                        // model keeps that null.
                        __FleetIds__ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.HashSet<int>>().Deserialize(ref reader, options);
                        break;
                    case 13:
                        __NotificationId__ = formatterResolver.GetFormatterWithVerify<global::System.Nullable<int>>().Deserialize(ref reader, options);
                        break;
                    case 14:
                        __NoFreighters__ = formatterResolver.GetFormatterWithVerify<global::System.Nullable<int>>().Deserialize(ref reader, options);
                        break;
                    case 15:
                        __CargoSpace__ = formatterResolver.GetFormatterWithVerify<global::System.Nullable<double>>().Deserialize(ref reader, options);
                        break;
                    case 16:
                        __Cards__ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.Dictionary<int, int>>().Deserialize(ref reader, options);
                        break;
                    case 17:
                        __Resources__ = formatterResolver.GetFormatterWithVerify<global::System.Nullable<global::Dortanix.DynamicResource>>().Deserialize(ref reader, options);
                        break;
                    case 18:
                        __Caches__ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::Dortanix.Commons.Entities.Caches.ACache>>().Deserialize(ref reader, options);
                        break;
                    case 19:
                        __CargoUnits__ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.ICollection<global::Dortanix.Shared.Commons.Entities.Movers.FreightUnit>>().Deserialize(ref reader, options);
                        break;
                    case 20:
                        // CombatUnits is declared as an ICollection, so the model receives
                        // whatever collection the resolver's ICollection formatter builds, which
                        // need not be the same collection type that was serialized.
                        __CombatUnits__ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.ICollection<global::Dortanix.Shared.Commons.CombatSystem.Actors.Units.ACombatUnit>>().Deserialize(ref reader, options);
                        break;
                    case 21:
                        __VisibleFleets__ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.ICollection<global::Dortanix.Shared.Commons.Networking.DataModels.FleetDataModel>>().Deserialize(ref reader, options);
                        break;
                    case 22:
                        __OriginalType__ = formatterResolver.GetFormatterWithVerify<global::System.Nullable<global::Dortanix.Commons.Events.MovementType>>().Deserialize(ref reader, options);
                        break;
                    case 23:
                        __OutpostTypeToBuild__ = formatterResolver.GetFormatterWithVerify<global::System.Nullable<global::Dortanix.Entities.Outposts.OutpostType>>().Deserialize(ref reader, options);
                        break;
                    case 24:
                        __OutpostSlotId__ = formatterResolver.GetFormatterWithVerify<global::System.Nullable<int>>().Deserialize(ref reader, options);
                        break;
                    case 25:
                        __OutpostUpgradeType__ = formatterResolver.GetFormatterWithVerify<global::System.Nullable<global::Dortanix.OutpostUpgradeType>>().Deserialize(ref reader, options);
                        break;
                    case 26:
                        __StationTypeToBuild__ = formatterResolver.GetFormatterWithVerify<global::System.Nullable<global::Dortanix.Commons.Rules.StationType>>().Deserialize(ref reader, options);
                        break;
                    case 27:
                        __CombatType__ = formatterResolver.GetFormatterWithVerify<global::System.Nullable<global::Dortanix.Shared.Commons.CombatSystem.CombatType>>().Deserialize(ref reader, options);
                        break;
                    case 28:
                        __HasReturn__ = formatterResolver.GetFormatterWithVerify<global::System.Nullable<bool>>().Deserialize(ref reader, options);
                        break;
                    case 29:
                        __BoostDefinition__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.Commons.Rules.BoostOutpostDefinition>().Deserialize(ref reader, options);
                        break;
                    case 30:
                        __ScheduledAllianceOperationId__ = formatterResolver.GetFormatterWithVerify<global::System.Nullable<int>>().Deserialize(ref reader, options);
                        break;
                    case 31:
                        __AllianceId__ = formatterResolver.GetFormatterWithVerify<global::System.Nullable<int>>().Deserialize(ref reader, options);
                        break;
                    case 32:
                        __EscortModifier__ = formatterResolver.GetFormatterWithVerify<global::System.Nullable<int>>().Deserialize(ref reader, options);
                        break;
                    case 33:
                        __StrengthMultiplier__ = formatterResolver.GetFormatterWithVerify<global::System.Nullable<double>>().Deserialize(ref reader, options);
                        break;
                    case 34:
                        __GameDay__ = formatterResolver.GetFormatterWithVerify<global::System.Nullable<int>>().Deserialize(ref reader, options);
                        break;
                    // Skip consumes the whole element, nested maps and arrays included, so the
                    // reader stays aligned on the next index. Indices 37 and above are discarded
                    // this way.
                    default:
                        reader.Skip();
                        break;
                }
            }

            // The model is built only after the loop, through its parameterless constructor and
            // property setters. Every property must stay settable from here for this assignment
            // block to compile.
            var ____result = new global::Dortanix.Shared.Commons.Networking.DataModels.MovementDepartureDataModel();
            ____result.MaxTravelTimeInHours = __MaxTravelTimeInHours__;
            ____result.ArrivalTime = __ArrivalTime__;
            ____result.EmpireId = __EmpireId__;
            ____result.SimpleMover = __SimpleMover__;
            ____result.Type = __Type__;
            ____result.Position = __Position__;
            ____result.Destination = __Destination__;
            ____result.SignalInterference = __SignalInterference__;
            ____result.IsTimeCapped = __IsTimeCapped__;
            ____result.BaseSpeed = __BaseSpeed__;
            ____result.SpeedBonus = __SpeedBonus__;
            ____result.FleetIds = __FleetIds__;
            ____result.NotificationId = __NotificationId__;
            ____result.NoFreighters = __NoFreighters__;
            ____result.CargoSpace = __CargoSpace__;
            ____result.Cards = __Cards__;
            ____result.Resources = __Resources__;
            ____result.Caches = __Caches__;
            ____result.CargoUnits = __CargoUnits__;
            ____result.CombatUnits = __CombatUnits__;
            ____result.VisibleFleets = __VisibleFleets__;
            ____result.OriginalType = __OriginalType__;
            ____result.OutpostTypeToBuild = __OutpostTypeToBuild__;
            ____result.OutpostSlotId = __OutpostSlotId__;
            ____result.OutpostUpgradeType = __OutpostUpgradeType__;
            ____result.StationTypeToBuild = __StationTypeToBuild__;
            ____result.CombatType = __CombatType__;
            ____result.HasReturn = __HasReturn__;
            ____result.BoostDefinition = __BoostDefinition__;
            ____result.ScheduledAllianceOperationId = __ScheduledAllianceOperationId__;
            ____result.AllianceId = __AllianceId__;
            ____result.EscortModifier = __EscortModifier__;
            ____result.StrengthMultiplier = __StrengthMultiplier__;
            ____result.GameDay = __GameDay__;
            // Id, TotalDuration and DateCreated are assigned last, although they are read first.
            // The assignment order matters only if a setter depends on another property.
            ____result.Id = __Id__;
            ____result.TotalDuration = __TotalDuration__;
            ____result.DateCreated = __DateCreated__;
            // Restores the depth counted by DepthStep before returning the model, keeping nesting
            // depth balanced for the caller's next element.
            reader.Depth--;
            return ____result;
        }
    }
}
