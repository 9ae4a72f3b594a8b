/*
 * Reads and writes the abstract AScheduledAllianceOperation as a tagged union. Each value is a
 * two-element array made of an integer key followed by the payload of the concrete subtype. Key 0
 * means AllianceAssaultOperation and key 1 means AllianceBuildStationOperation, and each payload
 * is handled by the formatter options.Resolver returns for that subtype. The constructor fills two
 * lookup tables that both methods rely on: one maps the runtime type to its key and switch branch,
 * and the other maps a key read from the wire back to a branch. In these tables every key equals
 * its branch number.
 */
using MessagePack;
using MessagePack.Formatters;
using System;
using System.Buffers;
using System.Collections.Generic;
using System.Collections.Concurrent;
using Dortanix.Shared.Commons.Entities.ScheduledAllianceOperations;

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Entities.ScheduledAllianceOperations
{
    public sealed class AScheduledAllianceOperationFormatter : IMessagePackFormatter<global::Dortanix.Shared.Commons.Entities.ScheduledAllianceOperations.AScheduledAllianceOperation>
    {
        /// <summary>
        /// Maps a runtime type handle to a pair, where Key is the number written to the wire and
        /// Value selects the branch in Serialize's switch. It is compared with
        /// RuntimeTypeHandleEqualityComparer.
        /// </summary>
        readonly global::System.Collections.Generic.Dictionary<global::System.RuntimeTypeHandle, global::System.Collections.Generic.KeyValuePair<int, int>> typeToKeyAndJumpMap;
        /// <summary>
        /// Maps a wire key to the branch used in Deserialize's switch. Keys missing from it are
        /// treated as unknown.
        /// </summary>
        readonly global::System.Collections.Generic.Dictionary<int, int> keyToJumpMap;

        public AScheduledAllianceOperationFormatter()
        {
            // Lookups use the exact runtime type, so only these two concrete types are found. An
            // object of a type further derived from either one is not matched.
            this.typeToKeyAndJumpMap = new global::System.Collections.Generic.Dictionary<global::System.RuntimeTypeHandle, global::System.Collections.Generic.KeyValuePair<int, int>>(2, global::MessagePack.Internal.RuntimeTypeHandleEqualityComparer.Default)
            {
                { typeof(global::Dortanix.Shared.Commons.Entities.ScheduledAllianceOperations.AllianceAssaultOperation).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(0, 0) },
                { typeof(global::Dortanix.Shared.Commons.Entities.ScheduledAllianceOperations.AllianceBuildStationOperation).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(1, 1) },
            };
            this.keyToJumpMap = new global::System.Collections.Generic.Dictionary<int, int>(2)
            {
                { 0, 0 },
                { 1, 1 },
            };
        }

        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.Commons.Entities.ScheduledAllianceOperations.AScheduledAllianceOperation value, MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }
            global::System.Collections.Generic.KeyValuePair<int, int> keyValuePair;
            // value.GetType() returns the concrete type, so the abstract declared type never takes
            // part in the lookup.
            if (this.typeToKeyAndJumpMap.TryGetValue(value.GetType().TypeHandle, out keyValuePair))
            {
                // For example, an AllianceBuildStationOperation is written as a two-element array
                // holding 1 followed by that operation's own encoding.
                writer.WriteArrayHeader(2);
                writer.WriteInt32(keyValuePair.Key);
                switch (keyValuePair.Value)
                {
                    case 0:
                        global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Entities.ScheduledAllianceOperations.AllianceAssaultOperation>(options.Resolver).Serialize(ref writer, (global::Dortanix.Shared.Commons.Entities.ScheduledAllianceOperations.AllianceAssaultOperation)value, options);
                        return;
                    case 1:
                        global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Entities.ScheduledAllianceOperations.AllianceBuildStationOperation>(options.Resolver).Serialize(ref writer, (global::Dortanix.Shared.Commons.Entities.ScheduledAllianceOperations.AllianceBuildStationOperation)value, options);
                        return;
                    default:
                        return;
                }
            }
            // A value whose type is missing from the map is written as nil, so it reads back as
            // null, not as an error.
            writer.WriteNil();
        }

        public global::Dortanix.Shared.Commons.Entities.ScheduledAllianceOperations.AScheduledAllianceOperation Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }
            // The array must hold exactly two elements, the key and the payload. Any other count
            // throws before the depth is raised.
            if (reader.ReadArrayHeader() != 2)
            {
                throw new InvalidOperationException("Invalid Union data was detected. Type:global::Dortanix.Shared.Commons.Entities.ScheduledAllianceOperations.AScheduledAllianceOperation");
            }

            // DepthStep is counted only after the header check. The decrement before the return
            // balances it for every path that gets this far.
            options.Security.DepthStep(ref reader);
            int intKey = reader.ReadInt32();
            int num;
            // Keys with no entry become -1, which sends control to the default branch.
            if (!this.keyToJumpMap.TryGetValue(intKey, out num))
            {
                num = -1;
            }

            global::Dortanix.Shared.Commons.Entities.ScheduledAllianceOperations.AScheduledAllianceOperation result;
            switch (num)
            {
                case 0:
                    result = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Entities.ScheduledAllianceOperations.AllianceAssaultOperation>(options.Resolver).Deserialize(ref reader, options);
                    break;
                case 1:
                    result = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Entities.ScheduledAllianceOperations.AllianceBuildStationOperation>(options.Resolver).Deserialize(ref reader, options);
                    break;
                // An unknown key, such as 2, has its payload skipped and yields null. The reader
                // still advances past the whole union.
                default:
                    reader.Skip();
                    result = null;
                    break;
            }
            // Restores the depth for the known-key and unknown-key paths alike.
            reader.Depth--;
            return result;
        }
    }
}
