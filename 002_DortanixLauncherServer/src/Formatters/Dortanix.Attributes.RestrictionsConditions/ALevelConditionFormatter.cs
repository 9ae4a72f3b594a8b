/*
 * Reads and writes any ALevelCondition as a two-element MessagePack array of an integer key
 * followed by the concrete subtype's own encoding. It covers four subtypes with keys 0 to 3 and
 * uses the same scheme as IConditionFormatter. A type-to-(key, branch) table serves writing, a
 * key-to-branch table serves reading, and the resolver's formatter handles each body. These keys
 * are local to this formatter, so the same object gets a different key here than when it is
 * written as an ICondition.
 */
using MessagePack;
using MessagePack.Formatters;
using Dortanix.Attributes.RestrictionsConditions;
using System;
using System.Collections.Generic;

namespace MessagePack.Formatters.Dortanix.Attributes.RestrictionsConditions
{
    public sealed class ALevelConditionFormatter : IMessagePackFormatter<global::Dortanix.Attributes.RestrictionsConditions.ALevelCondition>
    {
        /// <summary>
        /// Maps an exact runtime type handle to (wire key, switch branch). Any type not among the
        /// four, including other subtypes, is written as nil.
        /// </summary>
        private readonly Dictionary<RuntimeTypeHandle, KeyValuePair<int, int>> typeToKeyAndJumpMap;
        /// <summary>
        /// Maps a wire key to its Deserialize branch; all four entries use identical numbers.
        /// </summary>
        private readonly Dictionary<int, int> keyToJumpMap;

        public ALevelConditionFormatter()
        {
            // Capacity 4 matches the four entries. Keys 0–3 are part of the stored format, so
            // renumbering them would make stored data resolve to other types.
            Dictionary<RuntimeTypeHandle, KeyValuePair<int, int>> typeToKeyAndJumpMap = new Dictionary<RuntimeTypeHandle, KeyValuePair<int, int>>(4, global::MessagePack.Internal.RuntimeTypeHandleEqualityComparer.Default);
            typeToKeyAndJumpMap.Add(typeof(global::Dortanix.Attributes.RestrictionsConditions.BuildingLevelCondition).TypeHandle, new KeyValuePair<int, int>(0, 0));
            typeToKeyAndJumpMap.Add(typeof(global::Dortanix.Attributes.RestrictionsConditions.BuildingLevelUnitCondition).TypeHandle, new KeyValuePair<int, int>(1, 1));
            // LevelCondition gets key 2 here but 7 in IConditionFormatter, so bytes written under
            // one declared type cannot be read back as the other.
            typeToKeyAndJumpMap.Add(typeof(global::Dortanix.Attributes.RestrictionsConditions.LevelCondition).TypeHandle, new KeyValuePair<int, int>(2, 2));
            typeToKeyAndJumpMap.Add(typeof(global::Dortanix.Attributes.RestrictionsConditions.OutpostLevelCondition).TypeHandle, new KeyValuePair<int, int>(3, 3));
            this.typeToKeyAndJumpMap = typeToKeyAndJumpMap;
            this.keyToJumpMap = new Dictionary<int, int>(4)
            {
                { 0, 0 },
                { 1, 1 },
                { 2, 2 },
                { 3, 3 }
            };
        }

        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Attributes.RestrictionsConditions.ALevelCondition value, MessagePackSerializerOptions options)
        {
            // A null value or an unlisted runtime type goes to the else branch and is written as
            // nil.
            if (value != null && typeToKeyAndJumpMap.TryGetValue(value.GetType().TypeHandle, out KeyValuePair<int, int> keyValuePair))
            {
                // The value is written as [key, body], so an OutpostLevelCondition becomes [3,
                // followed by its own formatter's output].
                writer.WriteArrayHeader(2);
                writer.WriteInt32(keyValuePair.Key);
                switch (keyValuePair.Value)
                {
                    case 0: options.Resolver.GetFormatterWithVerify<global::Dortanix.Attributes.RestrictionsConditions.BuildingLevelCondition>().Serialize(ref writer, (global::Dortanix.Attributes.RestrictionsConditions.BuildingLevelCondition)value, options); break;
                    case 1: options.Resolver.GetFormatterWithVerify<global::Dortanix.Attributes.RestrictionsConditions.BuildingLevelUnitCondition>().Serialize(ref writer, (global::Dortanix.Attributes.RestrictionsConditions.BuildingLevelUnitCondition)value, options); break;
                    case 2: options.Resolver.GetFormatterWithVerify<global::Dortanix.Attributes.RestrictionsConditions.LevelCondition>().Serialize(ref writer, (global::Dortanix.Attributes.RestrictionsConditions.LevelCondition)value, options); break;
                    case 3: options.Resolver.GetFormatterWithVerify<global::Dortanix.Attributes.RestrictionsConditions.OutpostLevelCondition>().Serialize(ref writer, (global::Dortanix.Attributes.RestrictionsConditions.OutpostLevelCondition)value, options); break;
                    // Not reached with the jump values 0–3 set in the constructor.
                    default: break;
                }
            }
            else
            {
                writer.WriteNil();
            }
        }

        public global::Dortanix.Attributes.RestrictionsConditions.ALevelCondition Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // A length other than 2 throws before DepthStep, so no Depth-- is owed on that path.
            if (reader.ReadArrayHeader() != 2)
            {
                throw new InvalidOperationException("Invalid Union data was detected. Type:global::Dortanix.Attributes.RestrictionsConditions.ALevelCondition");
            }

            options.Security.DepthStep(ref reader);
            var key = reader.ReadInt32();
            // Unknown keys become -1 and take the default branch. Key 7, which IConditionFormatter
            // writes for a LevelCondition, is unknown here.
            if (!keyToJumpMap.TryGetValue(key, out var jumpElementNo))
            {
                jumpElementNo = -1;
            }

            global::Dortanix.Attributes.RestrictionsConditions.ALevelCondition ____result = default;
            switch (jumpElementNo)
            {
                case 0:
                    ____result = (global::Dortanix.Attributes.RestrictionsConditions.BuildingLevelCondition)options.Resolver.GetFormatterWithVerify<global::Dortanix.Attributes.RestrictionsConditions.BuildingLevelCondition>().Deserialize(ref reader, options);
                    break;
                case 1:
                    ____result = (global::Dortanix.Attributes.RestrictionsConditions.BuildingLevelUnitCondition)options.Resolver.GetFormatterWithVerify<global::Dortanix.Attributes.RestrictionsConditions.BuildingLevelUnitCondition>().Deserialize(ref reader, options);
                    break;
                case 2:
                    ____result = (global::Dortanix.Attributes.RestrictionsConditions.LevelCondition)options.Resolver.GetFormatterWithVerify<global::Dortanix.Attributes.RestrictionsConditions.LevelCondition>().Deserialize(ref reader, options);
                    break;
                case 3:
                    ____result = (global::Dortanix.Attributes.RestrictionsConditions.OutpostLevelCondition)options.Resolver.GetFormatterWithVerify<global::Dortanix.Attributes.RestrictionsConditions.OutpostLevelCondition>().Deserialize(ref reader, options);
                    break;
                default:
                    // Skips the whole body to keep the reader lined up and leaves the result null.
                    // Data written with key 7 therefore reads back here as null, not as a
                    // LevelCondition.
                    reader.Skip();
                    break;
            }

            // Balances the DepthStep above on every path that does not throw.
            reader.Depth--;
            return ____result;
        }
    }
}
