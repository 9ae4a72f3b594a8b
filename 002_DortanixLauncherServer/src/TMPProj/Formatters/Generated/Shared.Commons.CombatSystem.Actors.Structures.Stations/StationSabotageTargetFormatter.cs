/*
 * Converts StationSabotageTarget objects to and from MessagePack as a positional array of 12
 * elements. Indices 0 to 6 carry the same fields in the same order as the first seven elements of
 * a CombatStation: Stats, the three damage totals, Name, Position and ScanStrength. Indices 7 to
 * 11 carry EmpireId, the original sabotage defense value, Level, a map of targeted card slots and
 * the expected effect. Serialize writes in index order, and Deserialize reads by index into locals
 * before assigning them to a new object. Both union formatters that follow pass this type to
 * whatever formatter the resolver returns for it.
 */
using global::System;
using global::System.Collections.Generic;
using global::System.Runtime.CompilerServices;
using global::MessagePack;

namespace MessagePack.Formatters.Dortanix.Shared.Commons.CombatSystem.Actors.Structures.Stations
{
    public sealed class StationSabotageTargetFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.CombatSystem.Actors.Structures.Stations.StationSabotageTarget>
    {

        /// <summary>
        /// Each write's position is its key, so the statement order below is the format. Reordering
        /// two writes swaps which fields Deserialize fills.
        /// </summary>
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Commons.CombatSystem.Actors.Structures.Stations.StationSabotageTarget value, global::MessagePack.MessagePackSerializerOptions options)
        {
            // Null is written as a single nil, not as an array of defaults.
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;
            // Twelve matches the writes below, which cover indices 0 through 11.
            writer.WriteArrayHeader(12);
            global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::System.Collections.Generic.Dictionary<global::Dortanix.Attrib, double>>(formatterResolver).Serialize(ref writer, value.Stats, options);
            writer.Write(value.TotalDamageReceived);
            writer.Write(value.TotalDamageRestored);
            writer.Write(value.TotalDamageDealt);
            // Indices 4 to 6 share their meaning with CombatStation, so a change to their order
            // must be made in both formatters to keep the shared prefix aligned.
            global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<string>(formatterResolver).Serialize(ref writer, value.Name, options);
            global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.HexIndex>(formatterResolver).Serialize(ref writer, value.Position, options);
            writer.Write(value.ScanStrength);
            // Index 7. EmpireId uses the int overload and is read back with ReadInt32.
            writer.Write(value.EmpireId);
            // Index 8 is a double, and case 8 reads it with ReadDouble. The encoding must stay a
            // float, or ReadDouble will reject it.
            writer.Write(value.OriginalSabotageDefenseValue);
            writer.Write(value.Level);
            // Index 10. Keys and values are written through the resolver's formatters for
            // CardSlotIndex and int, and a null map is written as nil.
            global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::System.Collections.Generic.Dictionary<global::Dortanix.Shared.Commons.Attributes.Cards.Slots.CardSlotIndex, int>>(formatterResolver).Serialize(ref writer, value.TargetedCardSlots, options);
            // Index 11, the last element. A StationSabotageEffect is encoded by whatever formatter
            // the resolver returns for that type.
            global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Entities.Events.StationSabotageEffect>(formatterResolver).Serialize(ref writer, value.ExpectedEffect, options);
        }

        /// <summary>
        /// Rebuilds a StationSabotageTarget from the array Serialize writes, or returns null when
        /// the data holds nil.
        /// </summary>
        public global::Dortanix.Shared.Commons.CombatSystem.Actors.Structures.Stations.StationSabotageTarget Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // Raises the nesting depth before any nested value is read, so the dictionaries and
            // the effect object at indices 0, 10 and 11 count one level deeper.
            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            // The loop uses this length rather than 12. For example, a length of 9 fills indices 0
            // to 8 and leaves Level at 0 and both TargetedCardSlots and ExpectedEffect at their
            // defaults.
            var length = reader.ReadArrayHeader();
            var __Stats__ = default(global::System.Collections.Generic.Dictionary<global::Dortanix.Attrib, double>);
            var __EmpireId__ = default(int);
            var __OriginalSabotageDefenseValue__ = default(double);
            var __Level__ = default(int);
            var __TargetedCardSlots__ = default(global::System.Collections.Generic.Dictionary<global::Dortanix.Shared.Commons.Attributes.Cards.Slots.CardSlotIndex, int>);
            var __ExpectedEffect__ = default(global::Dortanix.Shared.Commons.Entities.Events.StationSabotageEffect);
            var __Name__ = default(string);
            var __Position__ = default(global::Dortanix.HexIndex);
            var __ScanStrength__ = default(double);
            var __TotalDamageReceived__ = default(double);
            var __TotalDamageRestored__ = default(double);
            var __TotalDamageDealt__ = default(double);

            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 7:
                        __EmpireId__ = reader.ReadInt32();
                        break;
                    case 8:
                        __OriginalSabotageDefenseValue__ = reader.ReadDouble();
                        break;
                    case 9:
                        __Level__ = reader.ReadInt32();
                        break;
                    case 10:
                        // A nil here leaves TargetedCardSlots null on the result.
                        __TargetedCardSlots__ = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::System.Collections.Generic.Dictionary<global::Dortanix.Shared.Commons.Attributes.Cards.Slots.CardSlotIndex, int>>(formatterResolver).Deserialize(ref reader, options);
                        break;
                    case 11:
                        __ExpectedEffect__ = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Entities.Events.StationSabotageEffect>(formatterResolver).Deserialize(ref reader, options);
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
                    // Any index past 11 is skipped in full, so extra trailing elements are dropped
                    // without misaligning the reader.
                    default:
                        reader.Skip();
                        break;
                }
            }

            // Fields are copied onto a fresh object only after the loop, so an exception while
            // reading leaves no partly filled instance behind.
            var ____result = new global::Dortanix.Shared.Commons.CombatSystem.Actors.Structures.Stations.StationSabotageTarget();
            ____result.EmpireId = __EmpireId__;
            ____result.OriginalSabotageDefenseValue = __OriginalSabotageDefenseValue__;
            ____result.Level = __Level__;
            ____result.TargetedCardSlots = __TargetedCardSlots__;
            ____result.ExpectedEffect = __ExpectedEffect__;
            ____result.Name = __Name__;
            ____result.Position = __Position__;
            ____result.ScanStrength = __ScanStrength__;
            ____result.TotalDamageReceived = __TotalDamageReceived__;
            ____result.TotalDamageRestored = __TotalDamageRestored__;
            ____result.TotalDamageDealt = __TotalDamageDealt__;
            ____result.Stats = __Stats__;
            // Balances the earlier DepthStep before the object is returned.
            reader.Depth--;
            return ____result;
        }
    }
}
