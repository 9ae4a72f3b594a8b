/*
 * Converts MovementEventDataModel values to and from MessagePack as a 35-element array in which
 * each property has a fixed index, so an element's position, not a key name, tells the reader
 * which property it holds. Serialize writes the elements in index order. It writes primitives
 * directly and hands enums, hex positions, time values, nullables and collections to formatters
 * fetched from the options' resolver. Deserialize reads the array back by index into locals and
 * builds the model only after the whole array has been consumed. The two methods share one
 * contract: a change to the order or count in one must be mirrored in the other.
 */
using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using MessagePack;
using MessagePack.Formatters;
using Dortanix;
using Dortanix.ClientObjects;
using Dortanix.Commons.Events;
using Dortanix.Commons.Rules;
using Dortanix.Entities;
using Dortanix.Entities.Outposts;


// ReSharper disable RedundantExplicitCollectionCreationExpression
// ReSharper disable RedundantNameQualifier
// ReSharper disable LocalizableElement
#pragma warning disable 169
#pragma warning disable 649

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Networking.DataModels
{
    using Dortanix.Shared.Commons.Networking.DataModels;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Holds no fields, so all state lives in the writer, reader and options passed to each call,
    /// and one instance can serve any number of calls.
    /// </summary>
    public sealed class MovementEventDataModelFormatter : IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.DataModels.MovementEventDataModel>
    {

        /// <summary>
        /// Writes a null model as a single nil token and anything else as one array, so the writer
        /// always advances by exactly one MessagePack value.
        /// </summary>
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.DataModels.MovementEventDataModel value, MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            // The resolver is taken from the caller's options on each call, so nested types are
            // encoded by whatever formatters that caller configured rather than by a fixed set.
            IFormatterResolver formatterResolver = options.Resolver;
            
            // The count must equal the number of values written below, indexes 0 through 34; if
            // they disagree, a reader would take the wrong value for every element after the gap.
            writer.WriteArrayHeader(35);
            
            // Index 0. Primitive properties go straight to writer.Write, which picks the overload
            // from the property's static type and encodes integers in the shortest MessagePack
            // form that fits the value.
            writer.Write(value.Id);
            // Indexes 1 and 2 are TimeSpan then DateTime; Deserialize's cases 1 and 2 expect
            // exactly these two types in this order.
            formatterResolver.GetFormatterWithVerify<System.TimeSpan>().Serialize(ref writer, value.TotalDuration, options);
            formatterResolver.GetFormatterWithVerify<System.DateTime>().Serialize(ref writer, value.DateCreated, options);
            writer.Write(value.EmpireId);
            writer.Write(value.SimpleMover);
            // Indexes 5 to 7 need resolver formatters because MovementType and HexIndex have no
            // writer.Write overload; Position and Destination share the same HexIndex formatter.
            formatterResolver.GetFormatterWithVerify<global::Dortanix.Commons.Events.MovementType>().Serialize(ref writer, value.Type, options);
            formatterResolver.GetFormatterWithVerify<global::Dortanix.HexIndex>().Serialize(ref writer, value.Position, options);
            formatterResolver.GetFormatterWithVerify<global::Dortanix.HexIndex>().Serialize(ref writer, value.Destination, options);
            writer.Write(value.SignalInterference);
            writer.Write(value.IsTimeCapped);
            writer.Write(value.BaseSpeed);
            writer.Write(value.SpeedBonus);
            // Index 12. Collections are encoded entirely by their resolver formatters, which also
            // decide how a null collection appears on the wire.
            formatterResolver.GetFormatterWithVerify<System.Collections.Generic.HashSet<Int32>>().Serialize(ref writer, value.FleetIds, options);
            // Nullable properties go through the nullable formatter, so an unset value still
            // occupies its index as a nil token instead of shifting every later element down by
            // one.
            formatterResolver.GetFormatterWithVerify<System.Int32?>().Serialize(ref writer, value.NotificationId, options);
            formatterResolver.GetFormatterWithVerify<System.Int32?>().Serialize(ref writer, value.NoFreighters, options);
            formatterResolver.GetFormatterWithVerify<System.Double?>().Serialize(ref writer, value.CargoSpace, options);
            formatterResolver.GetFormatterWithVerify<System.Collections.Generic.Dictionary<Int32, Int32>>().Serialize(ref writer, value.Cards, options);
            formatterResolver.GetFormatterWithVerify<global::Dortanix.DynamicResource?>().Serialize(ref writer, value.Resources, options);
            formatterResolver.GetFormatterWithVerify<System.Collections.Generic.List<global::Dortanix.Commons.Entities.Caches.ACache>>().Serialize(ref writer, value.Caches, options);
            // Indexes 19 to 21 are declared as ICollection, so the formatter is looked up for the
            // interface type, not for the runtime type of the stored collection.
            formatterResolver.GetFormatterWithVerify<System.Collections.Generic.ICollection<global::Dortanix.Shared.Commons.Entities.Movers.FreightUnit>>().Serialize(ref writer, value.CargoUnits, options);
            formatterResolver.GetFormatterWithVerify<System.Collections.Generic.ICollection<global::Dortanix.Shared.Commons.CombatSystem.Actors.Units.ACombatUnit>>().Serialize(ref writer, value.CombatUnits, options);
            formatterResolver.GetFormatterWithVerify<System.Collections.Generic.ICollection<global::Dortanix.Shared.Commons.Networking.DataModels.FleetDataModel>>().Serialize(ref writer, value.VisibleFleets, options);
            formatterResolver.GetFormatterWithVerify<global::Dortanix.Commons.Events.MovementType?>().Serialize(ref writer, value.OriginalType, options);
            formatterResolver.GetFormatterWithVerify<global::Dortanix.Entities.Outposts.OutpostType?>().Serialize(ref writer, value.OutpostTypeToBuild, options);
            formatterResolver.GetFormatterWithVerify<System.Int32?>().Serialize(ref writer, value.OutpostSlotId, options);
            formatterResolver.GetFormatterWithVerify<global::Dortanix.OutpostUpgradeType?>().Serialize(ref writer, value.OutpostUpgradeType, options);
            formatterResolver.GetFormatterWithVerify<global::Dortanix.Commons.Rules.StationType?>().Serialize(ref writer, value.StationTypeToBuild, options);
            formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.CombatSystem.CombatType?>().Serialize(ref writer, value.CombatType, options);
            formatterResolver.GetFormatterWithVerify<System.Boolean?>().Serialize(ref writer, value.HasReturn, options);
            formatterResolver.GetFormatterWithVerify<global::Dortanix.Commons.Rules.BoostOutpostDefinition>().Serialize(ref writer, value.BoostDefinition, options);
            formatterResolver.GetFormatterWithVerify<System.Int32?>().Serialize(ref writer, value.ScheduledAllianceOperationId, options);
            formatterResolver.GetFormatterWithVerify<System.Int32?>().Serialize(ref writer, value.AllianceId, options);
            formatterResolver.GetFormatterWithVerify<System.Int32?>().Serialize(ref writer, value.EscortModifier, options);
            formatterResolver.GetFormatterWithVerify<System.Double?>().Serialize(ref writer, value.StrengthMultiplier, options);
            // Index 34, the last of the 35 elements; a new property belongs after this line, with
            // the header count raised to match and a new case added in Deserialize.
            formatterResolver.GetFormatterWithVerify<System.Int32?>().Serialize(ref writer, value.GameDay, options);
        }

        /// <summary>
        /// Reads either nil, returning null, or an array in the layout Serialize writes; values are
        /// gathered into locals first, so a read that throws partway leaves no half-built model
        /// behind.
        /// </summary>
        public global::Dortanix.Shared.Commons.Networking.DataModels.MovementEventDataModel Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // DepthStep raises the reader's nesting depth and throws once it passes the maximum
            // set in options.Security, which bounds how deeply nested input can recurse through
            // the nested formatters below.
            options.Security.DepthStep(ref reader);
            
            IFormatterResolver formatterResolver = options.Resolver;
            // The length comes from the data, not from the constant 35, so the loop below copes
            // with arrays that are shorter or longer than the ones Serialize writes.
            var length = reader.ReadArrayHeader();
            // Each local starts at its type's default, and the result keeps that default for any
            // index the array does not reach; for example a 33-element array leaves
            // StrengthMultiplier and GameDay null, and a 2-element array also leaves DateCreated
            // at DateTime.MinValue.
            var __Id__ = default(System.Int32);
            var __DateCreated__ = default(System.DateTime);
            var __TotalDuration__ = default(System.TimeSpan);
            var __EmpireId__ = default(System.Int32);
            var __SimpleMover__ = default(System.Boolean);
            var __Type__ = default(global::Dortanix.Commons.Events.MovementType);
            var __Position__ = default(global::Dortanix.HexIndex);
            var __Destination__ = default(global::Dortanix.HexIndex);
            var __SignalInterference__ = default(System.Double);
            var __IsTimeCapped__ = default(System.Boolean);
            var __BaseSpeed__ = default(System.Double);
            var __SpeedBonus__ = default(System.Double);
            var __FleetIds__ = default(System.Collections.Generic.HashSet<Int32>);
            var __NotificationId__ = default(System.Int32?);
            var __NoFreighters__ = default(System.Int32?);
            var __CargoSpace__ = default(System.Double?);
            var __Cards__ = default(System.Collections.Generic.Dictionary<Int32, Int32>);
            var __Resources__ = default(global::Dortanix.DynamicResource?);
            var __Caches__ = default(System.Collections.Generic.List<global::Dortanix.Commons.Entities.Caches.ACache>);
            var __CargoUnits__ = default(System.Collections.Generic.ICollection<global::Dortanix.Shared.Commons.Entities.Movers.FreightUnit>);
            var __CombatUnits__ = default(System.Collections.Generic.ICollection<global::Dortanix.Shared.Commons.CombatSystem.Actors.Units.ACombatUnit>);
            var __VisibleFleets__ = default(System.Collections.Generic.ICollection<global::Dortanix.Shared.Commons.Networking.DataModels.FleetDataModel>);
            var __OriginalType__ = default(global::Dortanix.Commons.Events.MovementType?);
            var __OutpostTypeToBuild__ = default(global::Dortanix.Entities.Outposts.OutpostType?);
            var __OutpostSlotId__ = default(System.Int32?);
            var __OutpostUpgradeType__ = default(global::Dortanix.OutpostUpgradeType?);
            var __StationTypeToBuild__ = default(global::Dortanix.Commons.Rules.StationType?);
            var __CombatType__ = default(global::Dortanix.Shared.Commons.CombatSystem.CombatType?);
            var __HasReturn__ = default(System.Boolean?);
            var __BoostDefinition__ = default(global::Dortanix.Commons.Rules.BoostOutpostDefinition);
            var __ScheduledAllianceOperationId__ = default(System.Int32?);
            var __AllianceId__ = default(System.Int32?);
            var __EscortModifier__ = default(System.Int32?);
            var __StrengthMultiplier__ = default(System.Double?);
            var __GameDay__ = default(System.Int32?);
            
            // Elements are consumed strictly in stream order, one per iteration; the index i alone
            // decides which local receives the value.
            for (int i = 0; i < length; i++)
            {
                // Case labels match by value, not by their place in the switch, so cases 1 and 2
                // listed after 34 still handle the second and third elements, TotalDuration and
                // DateCreated.
                switch (i)
                {
                    case 0:
                        // ReadInt32 throws if the token is not an integer or does not fit in 32
                        // bits, and the exception ends the whole deserialization.
                        __Id__ = reader.ReadInt32();
                        break;
                    case 3:
                        __EmpireId__ = reader.ReadInt32();
                        break;
                    case 4:
                        __SimpleMover__ = reader.ReadBoolean();
                        break;
                    case 5:
                        // Each lookup uses the same resolver that Serialize used; if the two sides
                        // configure different formatters for a type, its bytes will not
                        // round-trip.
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
                        // Whatever the HashSet formatter returns is stored as it is, including
                        // null, so callers cannot assume FleetIds is non-null after a read.
                        __FleetIds__ = formatterResolver.GetFormatterWithVerify<System.Collections.Generic.HashSet<Int32>>().Deserialize(ref reader, options);
                        break;
                    case 13:
                        __NotificationId__ = formatterResolver.GetFormatterWithVerify<System.Int32?>().Deserialize(ref reader, options);
                        break;
                    case 14:
                        __NoFreighters__ = formatterResolver.GetFormatterWithVerify<System.Int32?>().Deserialize(ref reader, options);
                        break;
                    case 15:
                        __CargoSpace__ = formatterResolver.GetFormatterWithVerify<System.Double?>().Deserialize(ref reader, options);
                        break;
                    case 16:
                        __Cards__ = formatterResolver.GetFormatterWithVerify<System.Collections.Generic.Dictionary<Int32, Int32>>().Deserialize(ref reader, options);
                        break;
                    case 17:
                        __Resources__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.DynamicResource?>().Deserialize(ref reader, options);
                        break;
                    case 18:
                        __Caches__ = formatterResolver.GetFormatterWithVerify<System.Collections.Generic.List<global::Dortanix.Commons.Entities.Caches.ACache>>().Deserialize(ref reader, options);
                        break;
                    case 19:
                        // For the ICollection properties the concrete collection object that comes
                        // back is chosen by the resolver's formatter, not by this class.
                        __CargoUnits__ = formatterResolver.GetFormatterWithVerify<System.Collections.Generic.ICollection<global::Dortanix.Shared.Commons.Entities.Movers.FreightUnit>>().Deserialize(ref reader, options);
                        break;
                    case 20:
                        __CombatUnits__ = formatterResolver.GetFormatterWithVerify<System.Collections.Generic.ICollection<global::Dortanix.Shared.Commons.CombatSystem.Actors.Units.ACombatUnit>>().Deserialize(ref reader, options);
                        break;
                    case 21:
                        __VisibleFleets__ = formatterResolver.GetFormatterWithVerify<System.Collections.Generic.ICollection<global::Dortanix.Shared.Commons.Networking.DataModels.FleetDataModel>>().Deserialize(ref reader, options);
                        break;
                    case 22:
                        __OriginalType__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.Commons.Events.MovementType?>().Deserialize(ref reader, options);
                        break;
                    case 23:
                        __OutpostTypeToBuild__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.Entities.Outposts.OutpostType?>().Deserialize(ref reader, options);
                        break;
                    case 24:
                        __OutpostSlotId__ = formatterResolver.GetFormatterWithVerify<System.Int32?>().Deserialize(ref reader, options);
                        break;
                    case 25:
                        __OutpostUpgradeType__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.OutpostUpgradeType?>().Deserialize(ref reader, options);
                        break;
                    case 26:
                        __StationTypeToBuild__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.Commons.Rules.StationType?>().Deserialize(ref reader, options);
                        break;
                    case 27:
                        __CombatType__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.CombatSystem.CombatType?>().Deserialize(ref reader, options);
                        break;
                    case 28:
                        __HasReturn__ = formatterResolver.GetFormatterWithVerify<System.Boolean?>().Deserialize(ref reader, options);
                        break;
                    case 29:
                        __BoostDefinition__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.Commons.Rules.BoostOutpostDefinition>().Deserialize(ref reader, options);
                        break;
                    case 30:
                        __ScheduledAllianceOperationId__ = formatterResolver.GetFormatterWithVerify<System.Int32?>().Deserialize(ref reader, options);
                        break;
                    case 31:
                        __AllianceId__ = formatterResolver.GetFormatterWithVerify<System.Int32?>().Deserialize(ref reader, options);
                        break;
                    case 32:
                        __EscortModifier__ = formatterResolver.GetFormatterWithVerify<System.Int32?>().Deserialize(ref reader, options);
                        break;
                    case 33:
                        __StrengthMultiplier__ = formatterResolver.GetFormatterWithVerify<System.Double?>().Deserialize(ref reader, options);
                        break;
                    case 34:
                        __GameDay__ = formatterResolver.GetFormatterWithVerify<System.Int32?>().Deserialize(ref reader, options);
                        break;
                    case 1:
                        __TotalDuration__ = formatterResolver.GetFormatterWithVerify<System.TimeSpan>().Deserialize(ref reader, options);
                        break;
                    case 2:
                        __DateCreated__ = formatterResolver.GetFormatterWithVerify<System.DateTime>().Deserialize(ref reader, options);
                        break;
                    default:
                        // Indexes past 34 are skipped whole, nested content included, so an array
                        // with extra trailing elements still loads and the reader stays aligned on
                        // the value after this model.
                        reader.Skip();
                        break;
                }
            }

            // The model is created with its parameterless constructor and filled through property
            // setters, so every property listed here must stay publicly settable.
            var ____result = new global::Dortanix.Shared.Commons.Networking.DataModels.MovementEventDataModel();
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
            // Id, TotalDuration and DateCreated come from indexes 0 to 2 but are assigned after
            // all the other properties.
            ____result.Id = __Id__;
            ____result.TotalDuration = __TotalDuration__;
            ____result.DateCreated = __DateCreated__;
            // Balances the DepthStep made at entry, so the caller's reader goes back to its own
            // nesting level before the next sibling value is read.
            reader.Depth--;
            return ____result;
        }
    }
}

#pragma warning restore 168
#pragma warning restore 219
#pragma warning restore 414
#pragma warning restore 649
