/*
 * Writes and reads values typed as ISabotageTarget by tagging each one with a key for its concrete
 * class: StationSabotageTarget 0 and OutpostSabotageTarget 1. The encoding is a two-element array
 * of the key and the body, and the body comes from the resolver's formatter for that class.
 * ACombatStructureFormatter gives these classes keys 1 and 3 instead, so data written through one
 * of the two formatters cannot be read through the other. A station target written here with key 0
 * would be handed to the CombatStation formatter there.
 */
using global::System;
using global::System.Collections.Generic;
using global::System.Runtime.CompilerServices;
using global::MessagePack;

namespace MessagePack.Formatters.Dortanix.Shared.Commons.CombatSystem.Actors.Structures
{
    public sealed class ISabotageTargetFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.CombatSystem.Actors.Structures.ISabotageTarget>
    {
        /// <summary>
        /// Maps a value's exact runtime type to its wire key and its Serialize branch; both are the
        /// same number here. A type not listed, including a subclass, is not found.
        /// </summary>
        readonly System.Collections.Generic.Dictionary<global::System.RuntimeTypeHandle, global::System.Collections.Generic.KeyValuePair<int, int>> typeToKeyAndJumpMap;
        /// <summary>
        /// Translates a key read from the data into a Deserialize branch. Only 0 and 1 are present.
        /// </summary>
        readonly System.Collections.Generic.Dictionary<int, int> keyToJumpMap;

        public ISabotageTargetFormatter()
        {
            this.typeToKeyAndJumpMap = new System.Collections.Generic.Dictionary<global::System.RuntimeTypeHandle, global::System.Collections.Generic.KeyValuePair<int, int>>(2, global::MessagePack.Internal.RuntimeTypeHandleEqualityComparer.Default)
            {
                { typeof(global::Dortanix.Shared.Commons.CombatSystem.Actors.Structures.Stations.StationSabotageTarget).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(0, 0) },
                { typeof(global::Dortanix.Shared.Commons.CombatSystem.Actors.Structures.Outposts.OutpostSabotageTarget).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(1, 1) },
            };
            this.keyToJumpMap = new System.Collections.Generic.Dictionary<int, int>(2)
            {
                { 0, 0 },
                { 1, 1 },
            };
        }

        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Commons.CombatSystem.Actors.Structures.ISabotageTarget value, global::MessagePack.MessagePackSerializerOptions options)
        {
            global::System.Collections.Generic.KeyValuePair<int, int> keyValuePair;
            // A null value, or a runtime type other than the two listed, is written as nil and
            // reads back as null.
            if (value != null && this.typeToKeyAndJumpMap.TryGetValue(value.GetType().TypeHandle, out keyValuePair))
            {
                // For example, an OutpostSabotageTarget finds (1, 1), so the output is a
                // two-element array of 1 followed by the outpost target's own encoding.
                writer.WriteArrayHeader(2);
                writer.WriteInt32(keyValuePair.Key);
                switch (keyValuePair.Value)
                {
                    case 0:
                        {
                            var __v__ = (global::Dortanix.Shared.Commons.CombatSystem.Actors.Structures.Stations.StationSabotageTarget)(object)value;
                            global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.Shared.Commons.CombatSystem.Actors.Structures.Stations.StationSabotageTarget>(options.Resolver).Serialize(ref writer, __v__, options);
                            break;
                        }

                    case 1:
                        {
                            var __v__ = (global::Dortanix.Shared.Commons.CombatSystem.Actors.Structures.Outposts.OutpostSabotageTarget)(object)value;
                            global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.Shared.Commons.CombatSystem.Actors.Structures.Outposts.OutpostSabotageTarget>(options.Resolver).Serialize(ref writer, __v__, options);
                            break;
                        }
                }
            }
            else
            {
                writer.WriteNil();
            }
        }

        public global::Dortanix.Shared.Commons.CombatSystem.Actors.Structures.ISabotageTarget Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }


            // Any wrapper whose length is not exactly two is rejected with an exception before the
            // key or depth is touched.
            if (reader.ReadArrayHeader() != 2)
            {
                throw new global::System.InvalidOperationException("Invalid Union data was detected. Type:global::Dortanix.Shared.Commons.CombatSystem.Actors.Structures.ISabotageTarget");
            }

            options.Security.DepthStep(ref reader);
            // A key of 0 or 1 keeps its value through the table. Any other key, for example 3 as
            // written by ACombatStructureFormatter, becomes -1.
            var key = reader.ReadInt32();
            if (!this.keyToJumpMap.TryGetValue(key, out key))
            {
                key = -1;
            }

            global::Dortanix.Shared.Commons.CombatSystem.Actors.Structures.ISabotageTarget result = null;
            switch (key)
            {
                case 0:
                    result = (global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.Shared.Commons.CombatSystem.Actors.Structures.Stations.StationSabotageTarget>(options.Resolver)).Deserialize(ref reader, options);
                    break;
                case 1:
                    result = (global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.Shared.Commons.CombatSystem.Actors.Structures.Outposts.OutpostSabotageTarget>(options.Resolver)).Deserialize(ref reader, options);
                    break;
                // An unrecognised key skips the body so the reader stays aligned, and the result
                // remains null.
                default:
                    reader.Skip();
                    break;
            }

            // Balances the DepthStep taken after the header check.
            reader.Depth--;
            return result;
        }
    }
}
