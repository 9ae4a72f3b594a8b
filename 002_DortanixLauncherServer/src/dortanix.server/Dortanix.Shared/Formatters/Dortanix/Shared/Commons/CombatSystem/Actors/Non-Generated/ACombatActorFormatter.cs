/*
 * Writes any ACombatActor as a two-element union array, an integer key naming the concrete branch
 * followed by that branch's own encoding, and reads such arrays back. Three branches are
 * registered, keyed 0, 1 and 2. One table maps each branch's type handle for writing, and another
 * maps each key for reading. Serialize walks up the runtime type's base chain to the nearest
 * registered type, so a subclass of a registered branch is written through that branch's
 * formatter. Deserialize checks the array shape, looks up the key, delegates to the matching
 * formatter and skips the payload when the key is unknown.
 */
namespace MessagePack.Formatters.Dortanix.Shared.Commons.CombatSystem.Actors
{
    using global::Dortanix.Shared.Commons.CombatSystem.Actors;
    using global::System.Collections.Generic;
    using global::System;
    using global::Dortanix.Shared.Commons.CombatSystem.Actors.Structures;
    using global::Dortanix.Shared.Commons.CombatSystem.Actors.Structures.Stations;

    using global::MessagePack;
    using global::Dortanix.Shared.Commons.CombatSystem.Actors.Units;

    /*
{
  "0": "Dortanix.Shared.Commons.CombatSystem.Actors.Units.ACombatUnit",
  "1": "Dortanix.Shared.Commons.CombatSystem.Actors.Structures.ACombatStructure",
  "2": "Dortanix.Shared.Commons.CombatSystem.Actors.Structures.Stations.CombatBuilding"
}
*/
    public sealed class ACombatActorFormatter : IMessagePackFormatter<ACombatActor>
    {
        /// <summary>
        /// Maps a registered type's handle to a pair of wire key and switch case. Both numbers are
        /// equal for each branch here, but Serialize writes Key and switches on Value.
        /// </summary>
        private readonly global::System.Collections.Generic.Dictionary<global::System.RuntimeTypeHandle, global::System.Collections.Generic.KeyValuePair<int, int>> typeToKeyAndJumpMap;
        /// <summary>
        /// Maps a wire key read back to the switch case used by Deserialize; a key missing from
        /// this table becomes -1.
        /// </summary>
        private readonly global::System.Collections.Generic.Dictionary<int, int> keyToJumpMap;

        public ACombatActorFormatter()
        {
            // Uses MessagePack's handle comparer for lookups; the capacity of 3 matches the three
            // entries added.
            var typeToKeyAndJump = new global::System.Collections.Generic.Dictionary<global::System.RuntimeTypeHandle, global::System.Collections.Generic.KeyValuePair<int, int>>(3, global::MessagePack.Internal.RuntimeTypeHandleEqualityComparer.Default);
            typeToKeyAndJump.Add(typeof(global::Dortanix.Shared.Commons.CombatSystem.Actors.Units.ACombatUnit).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(0, 0));
            typeToKeyAndJump.Add(typeof(global::Dortanix.Shared.Commons.CombatSystem.Actors.Structures.ACombatStructure).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(1, 1));
            typeToKeyAndJump.Add(typeof(global::Dortanix.Shared.Commons.CombatSystem.Actors.Structures.Stations.CombatBuilding).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(2, 2));
            this.typeToKeyAndJumpMap = typeToKeyAndJump;

            // Every key maps to itself, so renumbering a branch on the wire means changing both
            // tables and the comment listing above.
            var keyToJump = new global::System.Collections.Generic.Dictionary<int, int>(3)
            {
                { 0, 0 },
                { 1, 1 },
                { 2, 2 },
            };
            this.keyToJumpMap = keyToJump;
        }

        /// <summary>
        /// Writes nil for a null value and for a value whose type chain contains no registered
        /// type; otherwise writes the key and the branch payload.
        /// </summary>
        public void Serialize(ref MessagePackWriter writer, ACombatActor value, MessagePackSerializerOptions options)
        {
            KeyValuePair<int, int> keyValuePair;
            if (value != null && this.TryGetKeyAndJump(value.GetType(), out keyValuePair))
            {
                // For example, a value whose nearest registered type is ACombatStructure is
                // written as [1, structure encoding].
                writer.WriteArrayHeader(2);
                writer.WriteInt32(keyValuePair.Key);

                // Switches on the jump value rather than the key, so the cases follow the jump
                // numbers in the table.
                switch (keyValuePair.Value)
                {
                    case 0: // Dortanix.Shared.Commons.CombatSystem.Actors.Units.ACombatUnit
                        // The cast holds because the lookup matched this type or one of the
                        // value's base types.
                        options.Resolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.CombatSystem.Actors.Units.ACombatUnit>().Serialize(ref writer, (global::Dortanix.Shared.Commons.CombatSystem.Actors.Units.ACombatUnit)value, options);
                        break;
                    case 1: // Dortanix.Shared.Commons.CombatSystem.Actors.Structures.ACombatStructure
                        options.Resolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.CombatSystem.Actors.Structures.ACombatStructure>().Serialize(ref writer, (global::Dortanix.Shared.Commons.CombatSystem.Actors.Structures.ACombatStructure)value, options);
                        break;
                    case 2: // Dortanix.Shared.Commons.CombatSystem.Actors.Structures.Stations.CombatBuilding
                        options.Resolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.CombatSystem.Actors.Structures.Stations.CombatBuilding>().Serialize(ref writer, (global::Dortanix.Shared.Commons.CombatSystem.Actors.Structures.Stations.CombatBuilding)value, options);
                        break;
                    default:
                        break;
                }

                return;
            }
            else
            {
                writer.WriteNil();
            }
        }

        /// <summary>
        /// Tries the exact type first and then each base type in turn, returning the first match. A
        /// type registered under its own handle therefore takes its own key rather than a
        /// registered base's key.
        /// </summary>
        private bool TryGetKeyAndJump(Type type, out KeyValuePair<int, int> keyValuePair)
        {
            for (var t = type; t != null; t = t.BaseType)
            {
                if (this.typeToKeyAndJumpMap.TryGetValue(t.TypeHandle, out keyValuePair))
                {
                    return true;
                }
            }

            // No type in the chain, up to object, is registered.
            keyValuePair = default(KeyValuePair<int, int>);
            return false;
        }

        /// <summary>
        /// Returns null for nil and for an unknown key, and throws for any array that does not have
        /// exactly two elements.
        /// </summary>
        public ACombatActor Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // The shape check comes before DepthStep, so this throw leaves the depth counter
            // unchanged.
            if (reader.ReadArrayHeader() != 2) { throw new InvalidOperationException("Invalid Union data was detected. Type:global::Dortanix.Shared.Commons.CombatSystem.Actors.ACombatActor"); }

            options.Security.DepthStep(ref reader);
            var key = reader.ReadInt32();
            // The lookup writes its result back into key. On a miss, the out value is 0, which
            // would select the first branch, so it is reset to -1 below.
            if (!keyToJumpMap.TryGetValue(key, out key))
            {
                key = -1;
            }

            ACombatActor result = null;
            switch (key)
            {
                case 0:
                    result = options.Resolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.CombatSystem.Actors.Units.ACombatUnit>().Deserialize(ref reader, options);
                    break;
                case 1:
                    result = options.Resolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.CombatSystem.Actors.Structures.ACombatStructure>().Deserialize(ref reader, options);
                    break;
                case 2:
                    result = options.Resolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.CombatSystem.Actors.Structures.Stations.CombatBuilding>().Deserialize(ref reader, options);
                    break;
                // The payload of an unknown key is skipped, and the method returns null instead of
                // throwing.
                default:
                    reader.Skip();
                    break;
            }

            // Paired with DepthStep above, and reached on both the known branches and the skipped
            // one.
            reader.Depth--;
            return result;
        }
    }
}
