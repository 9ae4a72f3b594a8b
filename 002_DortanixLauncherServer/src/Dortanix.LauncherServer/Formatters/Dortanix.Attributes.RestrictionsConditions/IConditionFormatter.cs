/*
 * Reads and writes any ICondition value as a two-element MessagePack array of an integer key
 * followed by the concrete object's own encoding, so the reader can rebuild the right subtype. The
 * constructor fills two lookup tables once. Serialize goes from the runtime type to the key and to
 * a switch branch, and Deserialize goes from the key back to the branch. Each branch hands the
 * body to the formatter the options' resolver supplies for that concrete type, so this class only
 * dispatches and reads no fields itself. An unlisted runtime type is written as nil, and an
 * unlisted key is read back as null.
 */
using MessagePack;
using MessagePack.Formatters;
using Dortanix.Attributes.RestrictionsConditions;
using System;
using System.Collections.Generic;

namespace MessagePack.Formatters.Dortanix.Attributes.RestrictionsConditions
{
	/// <summary>
	/// The keys are part of the stored format. They pair each listed concrete type with a fixed
	/// integer, and they differ from the numbers ALevelConditionFormatter gives the same types:
	/// LevelCondition is 7 here and 2 there.
	/// </summary>
	public sealed class IConditionFormatter : IMessagePackFormatter<ICondition>
	{
			/// <summary>
			/// Maps a concrete runtime type handle to a pair, where Key is the integer written to
			/// the wire and Value is the switch branch Serialize takes. Lookups match exact types
			/// only, so a subclass of a listed type that is not listed itself finds no entry.
			/// </summary>
			private readonly Dictionary<RuntimeTypeHandle, KeyValuePair<int, int>> typeToKeyAndJumpMap;
			/// <summary>
			/// Maps a key read from the wire to the Deserialize switch branch; here every key maps
			/// to the branch with the same number.
			/// </summary>
			private readonly Dictionary<int, int> keyToJumpMap;

			public IConditionFormatter()
			{
					// Capacity 18 matches the eighteen entries added below. Adding a type needs an
					// entry here, a matching entry in keyToJumpMap and a case in both switches.
					// Existing keys must keep their numbers, or stored data would be read as the
					// wrong type.
					Dictionary<RuntimeTypeHandle, KeyValuePair<int, int>> typeToKeyAndJumpMap = new Dictionary<RuntimeTypeHandle, KeyValuePair<int, int>>(18, global::MessagePack.Internal.RuntimeTypeHandleEqualityComparer.Default);
					// Each pair is (wire key, jump branch) and both numbers are equal throughout,
					// so BuildingLevelCondition is written with key 0 and handled by case 0.
					typeToKeyAndJumpMap.Add(typeof(global::Dortanix.Attributes.RestrictionsConditions.BuildingLevelCondition).TypeHandle, new KeyValuePair<int, int>(0, 0));
					typeToKeyAndJumpMap.Add(typeof(global::Dortanix.Attributes.RestrictionsConditions.BuildingLevelUnitCondition).TypeHandle, new KeyValuePair<int, int>(1, 1));
					typeToKeyAndJumpMap.Add(typeof(global::Dortanix.Attributes.RestrictionsConditions.CapitalCondition).TypeHandle, new KeyValuePair<int, int>(2, 2));
					typeToKeyAndJumpMap.Add(typeof(global::Dortanix.Attributes.RestrictionsConditions.CellOwnerRelationCondition).TypeHandle, new KeyValuePair<int, int>(3, 3));
					typeToKeyAndJumpMap.Add(typeof(global::Dortanix.Attributes.RestrictionsConditions.DefenderCondition).TypeHandle, new KeyValuePair<int, int>(4, 4));
					typeToKeyAndJumpMap.Add(typeof(global::Dortanix.Attributes.RestrictionsConditions.ExcludedTargetTypes).TypeHandle, new KeyValuePair<int, int>(5, 5));
					typeToKeyAndJumpMap.Add(typeof(global::Dortanix.Attributes.RestrictionsConditions.IncludedTargetTypes).TypeHandle, new KeyValuePair<int, int>(6, 6));
					typeToKeyAndJumpMap.Add(typeof(global::Dortanix.Attributes.RestrictionsConditions.LevelCondition).TypeHandle, new KeyValuePair<int, int>(7, 7));
					typeToKeyAndJumpMap.Add(typeof(global::Dortanix.Attributes.RestrictionsConditions.NpcTargetCondition).TypeHandle, new KeyValuePair<int, int>(8, 8));
					typeToKeyAndJumpMap.Add(typeof(global::Dortanix.Attributes.RestrictionsConditions.OperationCondition).TypeHandle, new KeyValuePair<int, int>(9, 9));
					typeToKeyAndJumpMap.Add(typeof(global::Dortanix.Attributes.RestrictionsConditions.OutpostAugmentationCondition).TypeHandle, new KeyValuePair<int, int>(10, 10));
					typeToKeyAndJumpMap.Add(typeof(global::Dortanix.Attributes.RestrictionsConditions.OutpostHealthAugmentationCondition).TypeHandle, new KeyValuePair<int, int>(11, 11));
					typeToKeyAndJumpMap.Add(typeof(global::Dortanix.Attributes.RestrictionsConditions.OutpostLevelCondition).TypeHandle, new KeyValuePair<int, int>(12, 12));
					typeToKeyAndJumpMap.Add(typeof(global::Dortanix.Attributes.RestrictionsConditions.PolicyCondition).TypeHandle, new KeyValuePair<int, int>(13, 13));
					typeToKeyAndJumpMap.Add(typeof(global::Dortanix.Attributes.RestrictionsConditions.StationTypeRestriction).TypeHandle, new KeyValuePair<int, int>(14, 14));
					typeToKeyAndJumpMap.Add(typeof(global::Dortanix.Attributes.RestrictionsConditions.TargetCellOwnerRelationCondition).TypeHandle, new KeyValuePair<int, int>(15, 15));
					typeToKeyAndJumpMap.Add(typeof(global::Dortanix.Attributes.RestrictionsConditions.UnitRoleCondition).TypeHandle, new KeyValuePair<int, int>(16, 16));
					// ALevelCondition is itself listed, with key 17; its body is left to whatever
					// formatter the resolver returns for ALevelCondition.
					typeToKeyAndJumpMap.Add(typeof(global::Dortanix.Attributes.RestrictionsConditions.ALevelCondition).TypeHandle, new KeyValuePair<int, int>(17, 17));
					// Both fields are readonly and set only in this constructor, so the tables
					// stay the same for the formatter's lifetime.
					this.typeToKeyAndJumpMap = typeToKeyAndJumpMap;
					// Reverse table for Deserialize: key 13 read from the wire yields branch 13,
					// the PolicyCondition case.
					this.keyToJumpMap = new Dictionary<int, int>(18)
                {
                    { 0, 0 },
                    { 1, 1 },
                    { 2, 2 },
                    { 3, 3 },
                    { 4, 4 },
                    { 5, 5 },
                    { 6, 6 },
                    { 7, 7 },
                    { 8, 8 },
                    { 9, 9 },
                    { 10, 10 },
                    { 11, 11 },
                    { 12, 12 },
                    { 13, 13 },
                    { 14, 14 },
                    { 15, 15 },
                    { 16, 16 },
                    { 17, 17 }
                };
			}

			/// <summary>
			/// Writes nil for null; otherwise writes [key, body], where body is whatever the
			/// concrete type's own formatter emits.
			/// </summary>
			public void Serialize(ref MessagePackWriter writer, global::Dortanix.Attributes.RestrictionsConditions.ICondition value, MessagePackSerializerOptions options)
			{
					// The lookup uses value.GetType(), the exact runtime type rather than the
					// declared ICondition type. A value whose type has no entry falls to the else
					// branch and is written as nil, so the reader gets it back as null.
					if (value != null && typeToKeyAndJumpMap.TryGetValue(value.GetType().TypeHandle, out KeyValuePair<int, int> keyValuePair))
					{
							// The header promises exactly two elements, which Deserialize checks.
							// The key and then exactly one body must follow, or the array is
							// short.
							writer.WriteArrayHeader(2);
							writer.WriteInt32(keyValuePair.Key);
							// Dispatch is by jump number. An OutpostLevelCondition has the pair
							// (12, 12), so 12 is written above and case 12 writes its body.
							switch (keyValuePair.Value)
							{
									// Each case casts value back to its concrete type. The cast
									// holds because the branch number came from that exact type's
									// entry.
									case 0: options.Resolver.GetFormatterWithVerify<global::Dortanix.Attributes.RestrictionsConditions.BuildingLevelCondition>().Serialize(ref writer, (global::Dortanix.Attributes.RestrictionsConditions.BuildingLevelCondition)value, options); break;
									case 1: options.Resolver.GetFormatterWithVerify<global::Dortanix.Attributes.RestrictionsConditions.BuildingLevelUnitCondition>().Serialize(ref writer, (global::Dortanix.Attributes.RestrictionsConditions.BuildingLevelUnitCondition)value, options); break;
									case 2: options.Resolver.GetFormatterWithVerify<global::Dortanix.Attributes.RestrictionsConditions.CapitalCondition>().Serialize(ref writer, (global::Dortanix.Attributes.RestrictionsConditions.CapitalCondition)value, options); break;
									case 3: options.Resolver.GetFormatterWithVerify<global::Dortanix.Attributes.RestrictionsConditions.CellOwnerRelationCondition>().Serialize(ref writer, (global::Dortanix.Attributes.RestrictionsConditions.CellOwnerRelationCondition)value, options); break;
									case 4: options.Resolver.GetFormatterWithVerify<global::Dortanix.Attributes.RestrictionsConditions.DefenderCondition>().Serialize(ref writer, (global::Dortanix.Attributes.RestrictionsConditions.DefenderCondition)value, options); break;
									case 5: options.Resolver.GetFormatterWithVerify<global::Dortanix.Attributes.RestrictionsConditions.ExcludedTargetTypes>().Serialize(ref writer, (global::Dortanix.Attributes.RestrictionsConditions.ExcludedTargetTypes)value, options); break;
									case 6: options.Resolver.GetFormatterWithVerify<global::Dortanix.Attributes.RestrictionsConditions.IncludedTargetTypes>().Serialize(ref writer, (global::Dortanix.Attributes.RestrictionsConditions.IncludedTargetTypes)value, options); break;
									case 7: options.Resolver.GetFormatterWithVerify<global::Dortanix.Attributes.RestrictionsConditions.LevelCondition>().Serialize(ref writer, (global::Dortanix.Attributes.RestrictionsConditions.LevelCondition)value, options); break;
									case 8: options.Resolver.GetFormatterWithVerify<global::Dortanix.Attributes.RestrictionsConditions.NpcTargetCondition>().Serialize(ref writer, (global::Dortanix.Attributes.RestrictionsConditions.NpcTargetCondition)value, options); break;
									case 9: options.Resolver.GetFormatterWithVerify<global::Dortanix.Attributes.RestrictionsConditions.OperationCondition>().Serialize(ref writer, (global::Dortanix.Attributes.RestrictionsConditions.OperationCondition)value, options); break;
									case 10: options.Resolver.GetFormatterWithVerify<global::Dortanix.Attributes.RestrictionsConditions.OutpostAugmentationCondition>().Serialize(ref writer, (global::Dortanix.Attributes.RestrictionsConditions.OutpostAugmentationCondition)value, options); break;
									case 11: options.Resolver.GetFormatterWithVerify<global::Dortanix.Attributes.RestrictionsConditions.OutpostHealthAugmentationCondition>().Serialize(ref writer, (global::Dortanix.Attributes.RestrictionsConditions.OutpostHealthAugmentationCondition)value, options); break;
									case 12: options.Resolver.GetFormatterWithVerify<global::Dortanix.Attributes.RestrictionsConditions.OutpostLevelCondition>().Serialize(ref writer, (global::Dortanix.Attributes.RestrictionsConditions.OutpostLevelCondition)value, options); break;
									case 13: options.Resolver.GetFormatterWithVerify<global::Dortanix.Attributes.RestrictionsConditions.PolicyCondition>().Serialize(ref writer, (global::Dortanix.Attributes.RestrictionsConditions.PolicyCondition)value, options); break;
									case 14: options.Resolver.GetFormatterWithVerify<global::Dortanix.Attributes.RestrictionsConditions.StationTypeRestriction>().Serialize(ref writer, (global::Dortanix.Attributes.RestrictionsConditions.StationTypeRestriction)value, options); break;
									case 15: options.Resolver.GetFormatterWithVerify<global::Dortanix.Attributes.RestrictionsConditions.TargetCellOwnerRelationCondition>().Serialize(ref writer, (global::Dortanix.Attributes.RestrictionsConditions.TargetCellOwnerRelationCondition)value, options); break;
									case 16: options.Resolver.GetFormatterWithVerify<global::Dortanix.Attributes.RestrictionsConditions.UnitRoleCondition>().Serialize(ref writer, (global::Dortanix.Attributes.RestrictionsConditions.UnitRoleCondition)value, options); break;
									case 17: options.Resolver.GetFormatterWithVerify<global::Dortanix.Attributes.RestrictionsConditions.ALevelCondition>().Serialize(ref writer, (global::Dortanix.Attributes.RestrictionsConditions.ALevelCondition)value, options); break;
									// With the jump values 0–17 set in the constructor, this
									// branch is not reached. A map entry without a matching case
									// would write only the header and key, one element short of
									// the promised two.
									default: break;
							}
					}
					else
					{
							// Null and unlisted types share this path, so both read back as null.
							writer.WriteNil();
					}
			}

			/// <summary>
			/// Reads nil as null; otherwise expects [key, body] and rebuilds the concrete type the
			/// key selects.
			/// </summary>
			public global::Dortanix.Attributes.RestrictionsConditions.ICondition Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
			{
					// Nil is consumed here, matching the nil Serialize writes for null and for
					// unlisted types.
					if (reader.TryReadNil())
					{
							return null;
					}

					// An array whose length is not 2 throws here. This happens before DepthStep,
					// so no Depth-- is owed on that path.
					if (reader.ReadArrayHeader() != 2)
					{
							throw new InvalidOperationException("Invalid Union data was detected. Type:global::Dortanix.Attributes.RestrictionsConditions.ICondition");
					}

					// DepthStep raises reader.Depth and checks it against the limit in
					// options.Security, which bounds nesting through unions. The Depth-- before
					// returning undoes it.
					options.Security.DepthStep(ref reader);
					var key = reader.ReadInt32();
					// An unknown key becomes -1 so the switch falls to its default branch.
					if (!keyToJumpMap.TryGetValue(key, out var jumpElementNo))
					{
							jumpElementNo = -1;
					}

					// Stays null unless a known branch assigns it.
					global::Dortanix.Attributes.RestrictionsConditions.ICondition ____result = default;
					switch (jumpElementNo)
					{
							// The formatter chosen depends only on the key, so a body written
							// under another key numbering goes to the wrong type's formatter. A
							// LevelCondition written by ALevelConditionFormatter carries key 2 and
							// would be handed here to the CapitalCondition formatter.
							case 0: ____result = (global::Dortanix.Attributes.RestrictionsConditions.BuildingLevelCondition)options.Resolver.GetFormatterWithVerify<global::Dortanix.Attributes.RestrictionsConditions.BuildingLevelCondition>().Deserialize(ref reader, options); break;
							case 1: ____result = (global::Dortanix.Attributes.RestrictionsConditions.BuildingLevelUnitCondition)options.Resolver.GetFormatterWithVerify<global::Dortanix.Attributes.RestrictionsConditions.BuildingLevelUnitCondition>().Deserialize(ref reader, options); break;
							case 2: ____result = (global::Dortanix.Attributes.RestrictionsConditions.CapitalCondition)options.Resolver.GetFormatterWithVerify<global::Dortanix.Attributes.RestrictionsConditions.CapitalCondition>().Deserialize(ref reader, options); break;
							case 3: ____result = (global::Dortanix.Attributes.RestrictionsConditions.CellOwnerRelationCondition)options.Resolver.GetFormatterWithVerify<global::Dortanix.Attributes.RestrictionsConditions.CellOwnerRelationCondition>().Deserialize(ref reader, options); break;
							case 4: ____result = (global::Dortanix.Attributes.RestrictionsConditions.DefenderCondition)options.Resolver.GetFormatterWithVerify<global::Dortanix.Attributes.RestrictionsConditions.DefenderCondition>().Deserialize(ref reader, options); break;
							case 5: ____result = (global::Dortanix.Attributes.RestrictionsConditions.ExcludedTargetTypes)options.Resolver.GetFormatterWithVerify<global::Dortanix.Attributes.RestrictionsConditions.ExcludedTargetTypes>().Deserialize(ref reader, options); break;
							case 6: ____result = (global::Dortanix.Attributes.RestrictionsConditions.IncludedTargetTypes)options.Resolver.GetFormatterWithVerify<global::Dortanix.Attributes.RestrictionsConditions.IncludedTargetTypes>().Deserialize(ref reader, options); break;
							case 7: ____result = (global::Dortanix.Attributes.RestrictionsConditions.LevelCondition)options.Resolver.GetFormatterWithVerify<global::Dortanix.Attributes.RestrictionsConditions.LevelCondition>().Deserialize(ref reader, options); break;
							case 8: ____result = (global::Dortanix.Attributes.RestrictionsConditions.NpcTargetCondition)options.Resolver.GetFormatterWithVerify<global::Dortanix.Attributes.RestrictionsConditions.NpcTargetCondition>().Deserialize(ref reader, options); break;
							case 9: ____result = (global::Dortanix.Attributes.RestrictionsConditions.OperationCondition)options.Resolver.GetFormatterWithVerify<global::Dortanix.Attributes.RestrictionsConditions.OperationCondition>().Deserialize(ref reader, options); break;
							case 10: ____result = (global::Dortanix.Attributes.RestrictionsConditions.OutpostAugmentationCondition)options.Resolver.GetFormatterWithVerify<global::Dortanix.Attributes.RestrictionsConditions.OutpostAugmentationCondition>().Deserialize(ref reader, options); break;
							case 11: ____result = (global::Dortanix.Attributes.RestrictionsConditions.OutpostHealthAugmentationCondition)options.Resolver.GetFormatterWithVerify<global::Dortanix.Attributes.RestrictionsConditions.OutpostHealthAugmentationCondition>().Deserialize(ref reader, options); break;
							case 12: ____result = (global::Dortanix.Attributes.RestrictionsConditions.OutpostLevelCondition)options.Resolver.GetFormatterWithVerify<global::Dortanix.Attributes.RestrictionsConditions.OutpostLevelCondition>().Deserialize(ref reader, options); break;
							case 13: ____result = (global::Dortanix.Attributes.RestrictionsConditions.PolicyCondition)options.Resolver.GetFormatterWithVerify<global::Dortanix.Attributes.RestrictionsConditions.PolicyCondition>().Deserialize(ref reader, options); break;
							case 14: ____result = (global::Dortanix.Attributes.RestrictionsConditions.StationTypeRestriction)options.Resolver.GetFormatterWithVerify<global::Dortanix.Attributes.RestrictionsConditions.StationTypeRestriction>().Deserialize(ref reader, options); break;
							case 15: ____result = (global::Dortanix.Attributes.RestrictionsConditions.TargetCellOwnerRelationCondition)options.Resolver.GetFormatterWithVerify<global::Dortanix.Attributes.RestrictionsConditions.TargetCellOwnerRelationCondition>().Deserialize(ref reader, options); break;
							case 16: ____result = (global::Dortanix.Attributes.RestrictionsConditions.UnitRoleCondition)options.Resolver.GetFormatterWithVerify<global::Dortanix.Attributes.RestrictionsConditions.UnitRoleCondition>().Deserialize(ref reader, options); break;
							case 17: ____result = (global::Dortanix.Attributes.RestrictionsConditions.ALevelCondition)options.Resolver.GetFormatterWithVerify<global::Dortanix.Attributes.RestrictionsConditions.ALevelCondition>().Deserialize(ref reader, options); break;
							// For an unknown key, the body is skipped whole so the reader stays
							// lined up after the union, and the result stays null. Key 18, for
							// example, yields null without an exception.
							default: reader.Skip(); break;
					}

					// Balances DepthStep on every path that does not throw, including the
					// null-result path.
					reader.Depth--;
					return ____result;
			}
	}
}
