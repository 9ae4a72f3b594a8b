/*
 * Writes an ACombatUnit as a two-element union array of an integer key and the concrete unit's own
 * encoding, and reads it back, for four unit types keyed 0 to 3. Serialize looks up only the
 * value's exact runtime type, with no base-type walk. A value whose exact type is not one of the
 * four is therefore written as nil. Deserialize rejects arrays that do not have two elements,
 * translates the key through a second table, delegates to the matching unit formatter and skips
 * the payload of an unknown key.
 */
namespace MessagePack.Formatters.Dortanix.Shared.Commons.CombatSystem.Actors.Units
{
    using global::Dortanix.Shared.Commons.CombatSystem.Actors.Units;
    using global::System.Collections.Generic;
    using global::System;

    using global::MessagePack;

    /*
{
  "0": "Dortanix.Shared.Commons.CombatSystem.Actors.Units.FleetCombatUnit",
  "1": "Dortanix.Shared.Commons.CombatSystem.Actors.Units.HangarCombatUnit",
  "2": "Dortanix.Shared.Commons.CombatSystem.Actors.Units.BomberCombatUnit",
  "3": "Dortanix.Shared.Commons.CombatSystem.Actors.Units.StationCaptureUnit"
}
*/
    public sealed class ACombatUnitFormatter : IMessagePackFormatter<ACombatUnit>
    {
        /// <summary>
        /// Maps each registered unit type's handle to its wire key and switch case, which are equal
        /// numbers here.
        /// </summary>
        private readonly global::System.Collections.Generic.Dictionary<global::System.RuntimeTypeHandle, global::System.Collections.Generic.KeyValuePair<int, int>> typeToKeyAndJumpMap;
        /// <summary>
        /// Maps wire keys 0 to 3 to Deserialize's switch cases; any other key is treated as
        /// unknown.
        /// </summary>
        private readonly global::System.Collections.Generic.Dictionary<int, int> keyToJumpMap;

        public ACombatUnitFormatter()
        {
            // The capacity of 4 matches the four registrations that follow.
            var typeToKeyAndJump = new global::System.Collections.Generic.Dictionary<global::System.RuntimeTypeHandle, global::System.Collections.Generic.KeyValuePair<int, int>>(4, global::MessagePack.Internal.RuntimeTypeHandleEqualityComparer.Default);
            typeToKeyAndJump.Add(typeof(global::Dortanix.Shared.Commons.CombatSystem.Actors.Units.FleetCombatUnit).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(0, 0));
            typeToKeyAndJump.Add(typeof(global::Dortanix.Shared.Commons.CombatSystem.Actors.Units.HangarCombatUnit).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(1, 1));
            typeToKeyAndJump.Add(typeof(global::Dortanix.Shared.Commons.CombatSystem.Actors.Units.BomberCombatUnit).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(2, 2));
            typeToKeyAndJump.Add(typeof(global::Dortanix.Shared.Commons.CombatSystem.Actors.Units.StationCaptureUnit).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(3, 3));
            this.typeToKeyAndJumpMap = typeToKeyAndJump;

            // This table must list the same keys as the type table above, or a written key could
            // not be read back.
            var keyToJump = new global::System.Collections.Generic.Dictionary<int, int>(4)
            {
                { 0, 0 },
                { 1, 1 },
                { 2, 2 },
                { 3, 3 },
            };
            this.keyToJumpMap = keyToJump;
        }

        public void Serialize(ref MessagePackWriter writer, ACombatUnit value, MessagePackSerializerOptions options)
        {
            KeyValuePair<int, int> keyValuePair;
            // An exact-type lookup, unlike the base-chain search in the actor formatter; for
            // example, a class derived from FleetCombatUnit without its own entry fails here.
            if (value != null && this.typeToKeyAndJumpMap.TryGetValue(value.GetType().TypeHandle, out keyValuePair))
            {
                // The layout is [key, payload]; for example, a BomberCombatUnit is written as [2,
                // bomber encoding].
                writer.WriteArrayHeader(2);
                writer.WriteInt32(keyValuePair.Key);

                // Switches on the jump value; each case casts to the exact type the lookup
                // matched.
                switch (keyValuePair.Value)
                {
                    case 0: // Dortanix.Shared.Commons.CombatSystem.Actors.Units.FleetCombatUnit
                        options.Resolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.CombatSystem.Actors.Units.FleetCombatUnit>().Serialize(ref writer, (global::Dortanix.Shared.Commons.CombatSystem.Actors.Units.FleetCombatUnit)value, options);
                        break;
                    case 1: // Dortanix.Shared.Commons.CombatSystem.Actors.Units.HangarCombatUnit
                        options.Resolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.CombatSystem.Actors.Units.HangarCombatUnit>().Serialize(ref writer, (global::Dortanix.Shared.Commons.CombatSystem.Actors.Units.HangarCombatUnit)value, options);
                        break;
                    case 2: // Dortanix.Shared.Commons.CombatSystem.Actors.Units.BomberCombatUnit
                        options.Resolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.CombatSystem.Actors.Units.BomberCombatUnit>().Serialize(ref writer, (global::Dortanix.Shared.Commons.CombatSystem.Actors.Units.BomberCombatUnit)value, options);
                        break;
                    case 3: // Dortanix.Shared.Commons.CombatSystem.Actors.Units.StationCaptureUnit
                        options.Resolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.CombatSystem.Actors.Units.StationCaptureUnit>().Serialize(ref writer, (global::Dortanix.Shared.Commons.CombatSystem.Actors.Units.StationCaptureUnit)value, options);
                        break;
                    default:
                        break;
                }

                return;
            }
            else
            {
                // Reached for null values and for any type not in the table.
                writer.WriteNil();
            }
        }

        /// <summary>
        /// Returns null for nil or for an unknown key, and throws for any array that does not have
        /// exactly two elements.
        /// </summary>
        public ACombatUnit Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // Checked before DepthStep, so the depth counter is untouched when this throws.
            if (reader.ReadArrayHeader() != 2) { throw new InvalidOperationException("Invalid Union data was detected. Type:global::Dortanix.Shared.Commons.CombatSystem.Actors.Units.ACombatUnit"); }

            options.Security.DepthStep(ref reader);
            var key = reader.ReadInt32();
            // On a miss, TryGetValue sets key to 0, which would wrongly select FleetCombatUnit,
            // hence the reset to -1.
            if (!keyToJumpMap.TryGetValue(key, out key))
            {
                key = -1;
            }

            ACombatUnit result = null;
            switch (key)
            {
                case 0:
                    result = options.Resolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.CombatSystem.Actors.Units.FleetCombatUnit>().Deserialize(ref reader, options);
                    break;
                case 1:
                    result = options.Resolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.CombatSystem.Actors.Units.HangarCombatUnit>().Deserialize(ref reader, options);
                    break;
                case 2:
                    result = options.Resolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.CombatSystem.Actors.Units.BomberCombatUnit>().Deserialize(ref reader, options);
                    break;
                case 3:
                    result = options.Resolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.CombatSystem.Actors.Units.StationCaptureUnit>().Deserialize(ref reader, options);
                    break;
                // Skipping the payload keeps the reader aligned after an unknown key; the result
                // stays null.
                default:
                    reader.Skip();
                    break;
            }

            // Undoes DepthStep on every non-throwing path.
            reader.Depth--;
            return result;
        }
    }
}
