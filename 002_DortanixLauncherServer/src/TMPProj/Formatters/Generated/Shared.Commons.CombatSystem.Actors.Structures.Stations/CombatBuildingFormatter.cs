/*
 * Converts CombatBuilding objects to and from MessagePack as a positional array of 13 elements.
 * Index 0 holds the Stats dictionary, indices 1 to 3 hold the received, restored and dealt damage
 * totals, and indices 4 to 12 hold the building's own fields. Serialize writes the elements in
 * index order. Deserialize reads each element into a local chosen by its index, then builds the
 * object with the parameterless constructor and property setters. Nested values such as the
 * dictionary, role, scaling attribute, modifier, resource and time span go through formatters
 * taken from the options' resolver, so writer and reader need resolvers that encode those types
 * the same way.
 */
using global::System;
using global::System.Collections.Generic;
using global::System.Runtime.CompilerServices;
using global::MessagePack;

namespace MessagePack.Formatters.Dortanix.Shared.Commons.CombatSystem.Actors.Structures.Stations
{
    public sealed class CombatBuildingFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.CombatSystem.Actors.Structures.Stations.CombatBuilding>
    {

        /// <summary>
        /// A field is identified only by its position in the output, so the order of the writes
        /// below is the wire format. Moving or inserting a write shifts every later index and
        /// breaks readers that use the current layout.
        /// </summary>
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Commons.CombatSystem.Actors.Structures.Stations.CombatBuilding value, global::MessagePack.MessagePackSerializerOptions options)
        {
            // A null building becomes a single MessagePack nil rather than an empty array, and
            // Deserialize turns that nil back into null before it reads any header.
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;
            // The count of 13 must match the number of writes that follow. If a write were added
            // without raising it, the extra element would be taken as the next value of the
            // enclosing data.
            writer.WriteArrayHeader(13);
            // Index 0. The library's dictionary formatter writes nil for a null Stats, and case 0
            // of Deserialize then yields null.
            global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::System.Collections.Generic.Dictionary<global::Dortanix.Attrib, double>>(formatterResolver).Serialize(ref writer, value.Stats, options);
            // Indices 1 to 3 are written with the double overload and read back with ReadDouble in
            // cases 1 to 3.
            writer.Write(value.TotalDamageReceived);
            writer.Write(value.TotalDamageRestored);
            writer.Write(value.TotalDamageDealt);
            // SlotId, TypeId, Tier and OriginalLevel use the int overload, which picks the
            // smallest MessagePack integer encoding. ReadInt32 accepts any of those encodings as
            // long as the value fits in 32 bits.
            writer.Write(value.SlotId);
            writer.Write(value.TypeId);
            global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.Commons.Rules.BuildingRole>(formatterResolver).Serialize(ref writer, value.Role, options);
            writer.Write(value.Tier);
            writer.Write(value.OriginalLevel);
            global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.Attributes.ScalingAttribute>(formatterResolver).Serialize(ref writer, value.ScalableHitPointAttribute, options);
            global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Attributes.Modifier>(formatterResolver).Serialize(ref writer, value.HitPointModifier, options);
            global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.DynamicResource>(formatterResolver).Serialize(ref writer, value.ResourceCost, options);
            // Index 12, the last element. TimeSpan goes through the resolver rather than a writer
            // overload, so its encoding depends on the resolver's TimeSpan formatter.
            global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::System.TimeSpan>(formatterResolver).Serialize(ref writer, value.ConstructionTime, options);
        }

        /// <summary>
        /// Rebuilds a CombatBuilding from the layout Serialize writes, and accepts arrays shorter
        /// or longer than 13 elements.
        /// </summary>
        public global::Dortanix.Shared.Commons.CombatSystem.Actors.Structures.Stations.CombatBuilding Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // DepthStep raises the reader's nesting depth and throws once it passes the limit in
            // the security options. The matching decrement comes just before the return, so nested
            // values such as Stats are counted one level deeper.
            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            // The loop runs to the length found in the data, not to 13. With a length of 10,
            // indices 10 to 12 are never read, so HitPointModifier, ResourceCost and
            // ConstructionTime keep their defaults and ConstructionTime stays TimeSpan.Zero.
            var length = reader.ReadArrayHeader();
            // Every field starts at its type's default, so an index missing from the data still
            // leaves a defined value on the result.
            var __Stats__ = default(global::System.Collections.Generic.Dictionary<global::Dortanix.Attrib, double>);
            var __SlotId__ = default(int);
            var __TypeId__ = default(int);
            var __Role__ = default(global::Dortanix.Commons.Rules.BuildingRole);
            var __Tier__ = default(int);
            var __OriginalLevel__ = default(int);
            var __ScalableHitPointAttribute__ = default(global::Dortanix.Attributes.ScalingAttribute);
            var __HitPointModifier__ = default(global::Dortanix.Shared.Commons.Attributes.Modifier);
            var __ResourceCost__ = default(global::Dortanix.DynamicResource);
            var __ConstructionTime__ = default(global::System.TimeSpan);
            var __TotalDamageReceived__ = default(double);
            var __TotalDamageRestored__ = default(double);
            var __TotalDamageDealt__ = default(double);

            for (int i = 0; i < length; i++)
            {
                // The cases are listed out of index order, but each index selects exactly one
                // field, so the order of the case labels has no effect.
                switch (i)
                {
                    case 4:
                        __SlotId__ = reader.ReadInt32();
                        break;
                    case 5:
                        __TypeId__ = reader.ReadInt32();
                        break;
                    case 6:
                        __Role__ = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.Commons.Rules.BuildingRole>(formatterResolver).Deserialize(ref reader, options);
                        break;
                    case 7:
                        __Tier__ = reader.ReadInt32();
                        break;
                    case 8:
                        __OriginalLevel__ = reader.ReadInt32();
                        break;
                    case 9:
                        __ScalableHitPointAttribute__ = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.Attributes.ScalingAttribute>(formatterResolver).Deserialize(ref reader, options);
                        break;
                    case 10:
                        __HitPointModifier__ = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Attributes.Modifier>(formatterResolver).Deserialize(ref reader, options);
                        break;
                    case 11:
                        __ResourceCost__ = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.DynamicResource>(formatterResolver).Deserialize(ref reader, options);
                        break;
                    case 12:
                        __ConstructionTime__ = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::System.TimeSpan>(formatterResolver).Deserialize(ref reader, options);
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
                    // Indices above 12 are consumed with Skip so the reader stays aligned. With a
                    // length of 15, elements 13 and 14 are read past and dropped.
                    default:
                        reader.Skip();
                        break;
                }
            }

            // The object is filled through setters only after every element is read, so no
            // property is set while the reader is partway through the array.
            var ____result = new global::Dortanix.Shared.Commons.CombatSystem.Actors.Structures.Stations.CombatBuilding();
            ____result.SlotId = __SlotId__;
            ____result.TypeId = __TypeId__;
            ____result.Role = __Role__;
            ____result.Tier = __Tier__;
            ____result.OriginalLevel = __OriginalLevel__;
            ____result.ScalableHitPointAttribute = __ScalableHitPointAttribute__;
            ____result.HitPointModifier = __HitPointModifier__;
            ____result.ResourceCost = __ResourceCost__;
            ____result.ConstructionTime = __ConstructionTime__;
            ____result.TotalDamageReceived = __TotalDamageReceived__;
            ____result.TotalDamageRestored = __TotalDamageRestored__;
            ____result.TotalDamageDealt = __TotalDamageDealt__;
            ____result.Stats = __Stats__;
            // Undoes the DepthStep above, so the caller's depth count is unchanged once this
            // object is done.
            reader.Depth--;
            return ____result;
        }
    }
}
