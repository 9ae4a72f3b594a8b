/*
 * Encodes CachePersistentNotification as a MessagePack union: a two-element array of a type key
 * followed by the object's payload. The constructor fills two lookup tables. One maps an exact
 * runtime type to its key and jump index for writing, and the other maps a key to its jump index
 * for reading. Both methods switch on the jump index to choose the payload formatter. Key 65 and
 * jump 0 are the only entries.
 */
using System.Collections.Generic;
using System;
using System.Buffers;
using MessagePack.Formatters;
using MessagePack;

namespace MessagePack.Formatters.Dortanix.ClientObjects.Notifications
{
    public sealed class CachePersistentNotificationFormatter : IMessagePackFormatter<global::Dortanix.ClientObjects.Notifications.CachePersistentNotification>
    {
        /// <summary>
        /// Lookup uses the exact runtime type handle, so an instance of a derived type finds no
        /// entry.
        /// </summary>
        readonly Dictionary<global::System.RuntimeTypeHandle, KeyValuePair<int, int>> typeToKeyAndJumpMap;
        readonly Dictionary<int, int> keyToJumpMap;

        public CachePersistentNotificationFormatter()
        {
            this.typeToKeyAndJumpMap = new Dictionary<global::System.RuntimeTypeHandle, KeyValuePair<int, int>>(1, global::MessagePack.Internal.RuntimeTypeHandleEqualityComparer.Default)
            {
                { typeof(global::Dortanix.ClientObjects.Notifications.CachePersistentNotification).TypeHandle, new KeyValuePair<int, int>(65, 0) },
            };
            this.keyToJumpMap = new Dictionary<int, int>(1)
            {
                { 65, 0 },
            };
        }

        public void Serialize(ref MessagePackWriter writer, global::Dortanix.ClientObjects.Notifications.CachePersistentNotification value, MessagePackSerializerOptions options)
        {
            // A null value and an unlisted runtime type both produce nil instead of an array.
            if (value != null && this.typeToKeyAndJumpMap.TryGetValue(value.GetType().TypeHandle, out var keyValuePair))
            {
                writer.WriteArrayHeader(2);
                // For example, a CachePersistentNotification is written as [65, payload].
                writer.WriteInt32(keyValuePair.Key);
                switch (keyValuePair.Value)
                {
                    case 0:
                        MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.ClientObjects.Notifications.CachePersistentNotification>(options.Resolver).Serialize(ref writer, value, options);
                        break;
                    default:
                        break;
                }

            }
            else
            {
                writer.WriteNil();
            }
        }

        public global::Dortanix.ClientObjects.Notifications.CachePersistentNotification Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // Any array length other than two throws, since the key and the payload cannot be told
            // apart otherwise.
            if (reader.ReadArrayHeader() != 2)
            {
                throw new InvalidOperationException("Invalid Union data was detected. Type:global::Dortanix.ClientObjects.Notifications.CachePersistentNotification");
            }

            options.Security.DepthStep(ref reader);
            var key = reader.ReadInt32();
            // TryGetValue overwrites key with the jump index, so 65 becomes 0 and an unknown key
            // becomes -1.
            if (!this.keyToJumpMap.TryGetValue(key, out key))
            {
                key = -1;
            }

            global::Dortanix.ClientObjects.Notifications.CachePersistentNotification result = null;
            switch (key)
            {
                case 0:
                    result = MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.ClientObjects.Notifications.CachePersistentNotification>(options.Resolver).Deserialize(ref reader, options);
                    break;
                default:
                    // The payload of an unknown key is skipped and null is returned, so readers
                    // tolerate keys they do not know.
                    reader.Skip();
                    break;
            }

            reader.Depth--;
            return result;
        }
    }
}
