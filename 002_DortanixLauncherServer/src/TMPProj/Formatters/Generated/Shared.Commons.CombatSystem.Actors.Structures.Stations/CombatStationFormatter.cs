/*
 * Converts CombatStation objects to and from MessagePack as a positional array of 18 elements.
 * Indices 0 to 3 use the same layout as the first four elements of a CombatBuilding: Stats and the
 * three damage totals. Indices 4 to 6 hold Name, Position and ScanStrength, and indices 7 to 17
 * hold the station's own fields, including a dictionary of CombatBuilding values at index 15.
 * Serialize writes the elements in index order. Deserialize reads them by index into locals and
 * then fills a new object through its setters. Strings, dictionaries and the game's own types go
 * through formatters from the options' resolver.
 */
using global::System;
using global::System.Collections.Generic;
using global::System.Runtime.CompilerServices;
using global::MessagePack;

namespace MessagePack.Formatters.Dortanix.Shared.Commons.CombatSystem.Actors.Structures.Stations
{
    public sealed class CombatStationFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.CombatSystem.Actors.Structures.Stations.CombatStation>
    {

        /// <summary>
        /// Writes a station as one 18-element array. The position of each write is its key, so the
        /// order of the statements below defines the format that Deserialize expects.
        /// </summary>
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Commons.CombatSystem.Actors.Structures.Stations.CombatStation value, global::MessagePack.MessagePackSerializerOptions options)
        {
            // A null station is written as a bare nil, which Deserialize turns back into null.
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;
            // The header must equal the number of writes; 18 covers indices 0 through 17.
            writer.WriteArrayHeader(18);
            global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::System.Collections.Generic.Dictionary<global::Dortanix.Attrib, double>>(formatterResolver).Serialize(ref writer, value.Stats, options);
            writer.Write(value.TotalDamageReceived);
            writer.Write(value.TotalDamageRestored);
            writer.Write(value.TotalDamageDealt);
            // Index 4. Name goes through the resolver's string formatter, which carries a null
            // string as nil, and case 4 reads it back the same way.
            global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<string>(formatterResolver).Serialize(ref writer, value.Name, options);
            // Index 5. How a HexIndex is laid out is decided by the formatter the resolver returns
            // for that type.
            global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.HexIndex>(formatterResolver).Serialize(ref writer, value.Position, options);
            writer.Write(value.ScanStrength);
            writer.Write(value.Id);
            global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.DynamicResource>(formatterResolver).Serialize(ref writer, value.StoredResources, options);
            writer.Write(value.StationLevel);
            writer.Write(value.ConquestPoints);
            // Index 11. CacheLoot is typed as ACache, so the formatter the resolver returns for
            // ACache decides how the loot object is written.
            global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.Commons.Entities.Caches.ACache>(formatterResolver).Serialize(ref writer, value.CacheLoot, options);
            // Indices 12 and 13 are booleans. They are written with the bool overload and read
            // with ReadBoolean, which throws if the element at that position is not a MessagePack
            // boolean.
            writer.Write(value.Indestructible);
            writer.Write(value.IsCaptureable);
            global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.Commons.Rules.StationType>(formatterResolver).Serialize(ref writer, value.StationType, options);
            // Index 15. Each building is keyed by an int and written through the resolver's
            // formatter for CombatBuilding, so each entry nests a full building encoding inside
            // this one element.
            global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::System.Collections.Generic.Dictionary<int, global::Dortanix.Shared.Commons.CombatSystem.Actors.Structures.Stations.CombatBuilding>>(formatterResolver).Serialize(ref writer, value.Buildings, options);
            writer.Write(value.OriginalStationDefense);
            // Index 17, the last element. A new field must be written after this one and the
            // header count raised to keep earlier indices stable.
            writer.Write(value.TotalStationCaptureReceived);
        }

        /// <summary>
        /// Rebuilds a CombatStation from the array Serialize writes. A shorter array leaves the
        /// trailing fields at their defaults, and a longer one has its extra elements skipped.
        /// </summary>
        public global::Dortanix.Shared.Commons.CombatSystem.Actors.Structures.Stations.CombatStation Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // Counts this station as one nesting level. The Buildings dictionary and each building
            // inside it add their own levels below this one, so deep nesting can reach the
            // security depth limit.
            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            // For example, if the data holds 16 elements, the loop stops after index 15. Buildings
            // is still read, but OriginalStationDefense and TotalStationCaptureReceived stay 0.
            var length = reader.ReadArrayHeader();
            // Defaults stand in for any index the data does not contain; the reference-typed
            // fields here (Stats, StoredResources, CacheLoot, Buildings, Name) stay null in that
            // case.
            var __Stats__ = default(global::System.Collections.Generic.Dictionary<global::Dortanix.Attrib, double>);
            var __Id__ = default(int);
            var __StoredResources__ = default(global::Dortanix.DynamicResource);
            var __StationLevel__ = default(int);
            var __ConquestPoints__ = default(int);
            var __CacheLoot__ = default(global::Dortanix.Commons.Entities.Caches.ACache);
            var __Indestructible__ = default(bool);
            var __IsCaptureable__ = default(bool);
            var __StationType__ = default(global::Dortanix.Commons.Rules.StationType);
            var __Buildings__ = default(global::System.Collections.Generic.Dictionary<int, global::Dortanix.Shared.Commons.CombatSystem.Actors.Structures.Stations.CombatBuilding>);
            var __OriginalStationDefense__ = default(double);
            var __TotalStationCaptureReceived__ = default(double);
            var __Name__ = default(string);
            var __Position__ = default(global::Dortanix.HexIndex);
            var __ScanStrength__ = default(double);
            var __TotalDamageReceived__ = default(double);
            var __TotalDamageRestored__ = default(double);
            var __TotalDamageDealt__ = default(double);

            for (int i = 0; i < length; i++)
            {
                // Each array position selects one field; the scrambled order of the case labels
                // does not change which field an index fills.
                switch (i)
                {
                    case 7:
                        __Id__ = reader.ReadInt32();
                        break;
                    case 8:
                        __StoredResources__ = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.DynamicResource>(formatterResolver).Deserialize(ref reader, options);
                        break;
                    case 9:
                        __StationLevel__ = reader.ReadInt32();
                        break;
                    case 10:
                        __ConquestPoints__ = reader.ReadInt32();
                        break;
                    case 11:
                        __CacheLoot__ = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.Commons.Entities.Caches.ACache>(formatterResolver).Deserialize(ref reader, options);
                        break;
                    case 12:
                        __Indestructible__ = reader.ReadBoolean();
                        break;
                    case 13:
                        __IsCaptureable__ = reader.ReadBoolean();
                        break;
                    case 14:
                        __StationType__ = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.Commons.Rules.StationType>(formatterResolver).Deserialize(ref reader, options);
                        break;
                    case 15:
                        // A nil at this position leaves Buildings null on the result, while an
                        // empty map yields an empty dictionary.
                        __Buildings__ = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::System.Collections.Generic.Dictionary<int, global::Dortanix.Shared.Commons.CombatSystem.Actors.Structures.Stations.CombatBuilding>>(formatterResolver).Deserialize(ref reader, options);
                        break;
                    case 16:
                        __OriginalStationDefense__ = reader.ReadDouble();
                        break;
                    case 17:
                        __TotalStationCaptureReceived__ = reader.ReadDouble();
                        break;
                    case 4:
                        __Name__ = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<string>(formatterResolver).Deserialize(ref reader, options);
                        break;
                    case 5:
                        __Position__ = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.HexIndex>(formatterResolver).Deserialize(ref reader, options);
                        break;
                    case 6:
                        __ScanStrength__ = reader.ReadDouble();
                        break;
                    case 1:
                        __TotalDamageReceived__ = reader.ReadDouble();
                        break;
                    case 2:
                        __TotalDamageRestored__ = reader.ReadDouble();
                        break;
                    case 3:
                        __TotalDamageDealt__ = reader.ReadDouble();
                        break;
                    case 0:
                        __Stats__ = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::System.Collections.Generic.Dictionary<global::Dortanix.Attrib, double>>(formatterResolver).Deserialize(ref reader, options);
                        break;
                    // Positions beyond 17 are skipped whole, including any nested maps or arrays,
                    // so the reader ends right after this station's array.
                    default:
                        reader.Skip();
                        break;
                }
            }

            // All setters run only after the whole array has been consumed, in the order listed
            // below rather than in index order.
            var ____result = new global::Dortanix.Shared.Commons.CombatSystem.Actors.Structures.Stations.CombatStation();
            ____result.Id = __Id__;
            ____result.StoredResources = __StoredResources__;
            ____result.StationLevel = __StationLevel__;
            ____result.ConquestPoints = __ConquestPoints__;
            ____result.CacheLoot = __CacheLoot__;
            ____result.Indestructible = __Indestructible__;
            ____result.IsCaptureable = __IsCaptureable__;
            ____result.StationType = __StationType__;
            ____result.Buildings = __Buildings__;
            ____result.OriginalStationDefense = __OriginalStationDefense__;
            ____result.TotalStationCaptureReceived = __TotalStationCaptureReceived__;
            ____result.Name = __Name__;
            ____result.Position = __Position__;
            ____result.ScanStrength = __ScanStrength__;
            ____result.TotalDamageReceived = __TotalDamageReceived__;
            ____result.TotalDamageRestored = __TotalDamageRestored__;
            ____result.TotalDamageDealt = __TotalDamageDealt__;
            ____result.Stats = __Stats__;
            // Balances the DepthStep taken before the header was read.
            reader.Depth--;
            return ____result;
        }
    }
}
