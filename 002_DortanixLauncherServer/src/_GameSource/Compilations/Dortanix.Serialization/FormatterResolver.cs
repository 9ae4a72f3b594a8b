/*
 * Converts notification objects to and from MessagePack arrays. The pinned-notification formatter
 * handles a union: it writes a two-element array of an integer key and a payload, and the key
 * chooses which concrete formatter reads the payload back. Every other formatter writes one
 * notification as a fixed-order array. Slots 0 to 3 always hold Id, DateCreated, EmpireId and
 * Category, and later slots hold fields that only that type has. Each Deserialize raises the
 * reader's depth after the nil check and lowers it just before returning, so nesting limits stay
 * balanced across nested formatters.
 */
using MessagePack;
using Dortanix.ClientObjects.Notifications;
using System;
using System.Collections.Generic;

namespace MessagePack.Formatters.Dortanix.ClientObjects.Notifications
{
    /// <summary>
    /// Union formatter for PinnedNotification. The only registered member type is
    /// PersistentNotification, with wire key 64. A round trip of a PersistentNotification gives the
    /// array [64, payload], where payload is whatever the resolver's PersistentNotification
    /// formatter writes.
    /// </summary>
    public sealed class PinnedNotificationFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.ClientObjects.Notifications.PinnedNotification>
    {
        /// <summary>
        /// Maps an exact runtime type handle to a pair of values: the wire key to write, and the
        /// local jump index that picks the switch case in Serialize. The lookup is by exact type,
        /// so a subclass of a registered type does not match its base entry.
        /// </summary>
        private readonly global::System.Collections.Generic.Dictionary<global::System.RuntimeTypeHandle, KeyValuePair<int, int>> typeToKeyAndJumpMap; 
        /// <summary>
        /// Reverse map from the wire key read in Deserialize to the jump index of its switch case.
        /// It must stay in step with typeToKeyAndJumpMap: each key written there needs an entry
        /// here, or that data reads back as null.
        /// </summary>
        private readonly global::System.Collections.Generic.Dictionary<int, int> keyToJumpMap; 
        
        /// <summary>
        /// Fills both lookup tables once per formatter instance. Both tables are only read
        /// afterwards, so one instance can be reused for many calls.
        /// </summary>
        public PinnedNotificationFormatter()
        {
            // The RuntimeTypeHandle comparer avoids the default equality path for handles. The
            // capacity of 1 matches the single entry.
            this.typeToKeyAndJumpMap = new global::System.Collections.Generic.Dictionary<global::System.RuntimeTypeHandle, global::System.Collections.Generic.KeyValuePair<int, int>>(1, global::MessagePack.Internal.RuntimeTypeHandleEqualityComparer.Default)
            {
                { typeof(global::Dortanix.ClientObjects.Notifications.PersistentNotification).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(64, 0) },
            };
            // Key 64 leads to jump index 0, which is the PersistentNotification case in
            // Deserialize.
            this.keyToJumpMap = new global::System.Collections.Generic.Dictionary<int, int>(1)
            {
                { 64, 0 },
            };
        }
        
        /// <summary>
        /// Writes nil for null and for any value whose exact runtime type is not in the map, so
        /// both of these read back as null. Otherwise it writes a two-element array: the union key,
        /// then the value through the member type's own formatter.
        /// </summary>
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.ClientObjects.Notifications.PinnedNotification value, global::MessagePack.MessagePackSerializerOptions options)
        {
            KeyValuePair<int, int> keyValuePair;
            // GetType() returns the runtime type, not the declared PinnedNotification type, so the
            // map is consulted for the concrete class actually passed in.
            if (value != null && this.typeToKeyAndJumpMap.TryGetValue(value.GetType().TypeHandle, out keyValuePair))
            {
                // Deserialize requires exactly 2 elements here and throws on any other count, so
                // this header and the two writes below must stay paired.
                writer.WriteArrayHeader(2);
                // The key is written before the payload because Deserialize has to read it first
                // to know which formatter parses the next element.
                writer.WriteInt32(keyValuePair.Key);
                // The jump index is a local switch label, separate from the wire key. It lets keys
                // such as 64 map to compact case numbers.
                switch (keyValuePair.Value)
                {
                    case 0:
                        // GetFormatterWithVerify throws if the resolver has no
                        // PersistentNotification formatter. The cast is valid because the
                        // type-handle match above proved that the runtime type is exactly
                        // PersistentNotification.
                        global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.ClientObjects.Notifications.PersistentNotification>(options.Resolver).Serialize(ref writer, (global::Dortanix.ClientObjects.Notifications.PersistentNotification)value, options);
                        break;
                    // This branch runs only if a map entry carries a jump index that has no case.
                    // No payload is written then, although the header announced two elements.
                    default:
                        break;
                }
                
            }
            else
            {
                // A single nil instead of an array. Deserialize checks for nil first and returns
                // null before reading any header.
                writer.WriteNil();
            }

        }

        /// <summary>
        /// Reads nil as null. Otherwise it requires a two-element array, maps the key to a jump
        /// index, and decodes the payload with the matching formatter. An unknown key still
        /// consumes the payload and yields null instead of failing.
        /// </summary>
        public global::Dortanix.ClientObjects.Notifications.PinnedNotification Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            
            // Checked before DepthStep, so the early return needs no matching depth decrement.
            if (reader.TryReadNil())
            {
                return null;
            }

            // The count is checked before the depth is raised, so throwing here leaves the
            // reader's depth unchanged.
            if (reader.ReadArrayHeader() != 2)
            {
                throw new InvalidOperationException("Invalid Union data was detected. Type:global::Dortanix.ClientObjects.Notifications.PinnedNotification");
            }

            // Raises reader.Depth and throws once the security options' maximum depth is exceeded.
            // This guards against deeply nested input. The decrement at the end of the method
            // undoes it.
            options.Security.DepthStep(ref reader);
            // The union key, for example 64 for PersistentNotification.
            var key = reader.ReadInt32();
            // The same variable receives the jump index. When the key is unknown, TryGetValue sets
            // it to 0, which is the jump index of PersistentNotification. The reset below
            // therefore matters: for key 99, the lookup leaves 0, and without the reset the
            // payload would be decoded as a PersistentNotification.
            if (!this.keyToJumpMap.TryGetValue(key, out key))
            {
                // -1 matches no case, so control falls to the default branch.
                key = -1;
            }
            // Stays null for unknown keys, so callers get null instead of an exception.
            global::Dortanix.ClientObjects.Notifications.PinnedNotification result = default(global::Dortanix.ClientObjects.Notifications.PinnedNotification);
            
            switch (key)
            {
                case 0:
                    // Passing through object lets the compiler accept the conversion between the
                    // two declared types. The conversion is still checked at run time.
                    result = (global::Dortanix.ClientObjects.Notifications.PinnedNotification)(object)global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.ClientObjects.Notifications.PersistentNotification>(options.Resolver).Deserialize(ref reader, options);
                    break;
                default:
                    // Skip consumes the whole payload element, including any nested structure, so
                    // the reader ends after this union and the enclosing data stays aligned.
                    reader.Skip();
                    break;
            }
            
            // Balances the DepthStep above. An exception thrown by the inner formatter skips this
            // line.
            reader.Depth--;
            return result;
        }
    }

    /// <summary>
    /// Formatter for AchievementCompletedNotification. The layout is a 5-element array: Id,
    /// DateCreated, EmpireId, Category, AchievementId.
    /// </summary>
    public sealed class AchievementCompletedNotificationFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.ClientObjects.Notifications.AchievementCompletedNotification>
    {
        /// <summary>
        /// Null becomes a single nil. Otherwise the fields are written positionally, and this order
        /// defines the slot numbers that Deserialize switches on.
        /// </summary>
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.ClientObjects.Notifications.AchievementCompletedNotification value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }
            
            // The resolver is cached once, so every nested formatter lookup uses the same
            // options.Resolver.
            var formatterResolver = options.Resolver;
            // The count must equal the number of writes below. A reader would otherwise take the
            // next value in the stream as a missing field, or count a value that belongs
            // elsewhere.
            writer.WriteArrayHeader(5);
            // Ints are written directly in the compact integer encoding, without a resolver
            // lookup.
            writer.Write(value.Id);
            // DateTime goes through the resolver, so its wire form depends on which DateTime
            // formatter the resolver supplies.
            global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::System.DateTime>(formatterResolver).Serialize(ref writer, value.DateCreated, options);
            writer.Write(value.EmpireId);
            // The Category enum is also resolved, so its encoding depends on the enum formatter in
            // use.
            global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.ClientObjects.Notifications.PersistentNotificationCategory>(formatterResolver).Serialize(ref writer, value.Category, options);
            // Slot 4 holds the field specific to this type. Inserting a field before it would
            // shift the slot and break data written in the old layout.
            writer.Write(value.AchievementId);
        }

        /// <summary>
        /// Reads a positional array of any length. Slots 0 to 4 fill the fields, slots beyond 4 are
        /// skipped, and slots that are absent keep their defaults.
        /// </summary>
        public global::Dortanix.ClientObjects.Notifications.AchievementCompletedNotification Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            // A nil stream value produces null with no depth change.
            if (reader.TryReadNil())
            {
                return null;
            }

            // Raises reader depth once for this object, and throws if the limit is exceeded.
            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            // The declared length, not the expected 5, drives the loop. Example: a 3-element array
            // sets only Id, DateCreated and EmpireId, leaving Category at its default and
            // AchievementId at 0.
            var length = reader.ReadArrayHeader();
            // Locals hold the values until the loop ends, so the object is built only after all
            // elements have been read.
            var __AchievementId__ = default(int);
            var __EmpireId__ = default(int);
            var __Category__ = default(global::Dortanix.ClientObjects.Notifications.PersistentNotificationCategory);
            var __Id__ = default(int);
            var __DateCreated__ = default(global::System.DateTime);

            // Each pass reads exactly one element, which keeps the reader aligned with the array.
            for (int i = 0; i < length; i++)
            {
                // The switch is on the position, not on any key, so the meaning of each slot is
                // fixed by the order in Serialize.
                switch (i)
                {
                    // The cases are listed out of order, but selection depends only on the value
                    // of i.
                    case 4:
                        __AchievementId__ = reader.ReadInt32();
                        break;
                    case 2:
                        __EmpireId__ = reader.ReadInt32();
                        break;
                    case 3:
                        __Category__ = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.ClientObjects.Notifications.PersistentNotificationCategory>(formatterResolver).Deserialize(ref reader, options);
                        break;
                    case 0:
                        __Id__ = reader.ReadInt32();
                        break;
                    case 1:
                        __DateCreated__ = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::System.DateTime>(formatterResolver).Deserialize(ref reader, options);
                        break;
                    // Example: in a 7-element array, slots 5 and 6 land here and are skipped
                    // element by element.
                    default:
                        reader.Skip();
                        break;
                }
            }

            // Uses the parameterless constructor and then the property setters, so the type needs
            // both a public constructor and settable properties.
            var ____result = new global::Dortanix.ClientObjects.Notifications.AchievementCompletedNotification();
            ____result.AchievementId = __AchievementId__;
            ____result.EmpireId = __EmpireId__;
            ____result.Category = __Category__;
            ____result.Id = __Id__;
            ____result.DateCreated = __DateCreated__;
            // Undoes the DepthStep above before the object is returned.
            reader.Depth--;
            return ____result;
        }
    }

    /// <summary>
    /// Formatter for AllianceBuildsAllianceStationNotification. It uses the shared slots 0 to 3,
    /// with TargetPosition in slot 4.
    /// </summary>
    public sealed class AllianceBuildsAllianceStationNotificationFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.ClientObjects.Notifications.AllianceBuildsAllianceStationNotification>
    {
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.ClientObjects.Notifications.AllianceBuildsAllianceStationNotification value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }
            
            var formatterResolver = options.Resolver;
            // Five elements: the four shared slots plus TargetPosition.
            writer.WriteArrayHeader(5);
            writer.Write(value.Id);
            global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::System.DateTime>(formatterResolver).Serialize(ref writer, value.DateCreated, options);
            writer.Write(value.EmpireId);
            global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.ClientObjects.Notifications.PersistentNotificationCategory>(formatterResolver).Serialize(ref writer, value.Category, options);
            // HexIndex goes through the resolver, which throws if no formatter is registered for
            // it.
            global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.HexIndex>(formatterResolver).Serialize(ref writer, value.TargetPosition, options);
        }

        /// <summary>
        /// Same positional read as the other formatters. A short array leaves TargetPosition at
        /// default(HexIndex).
        /// </summary>
        public global::Dortanix.ClientObjects.Notifications.AllianceBuildsAllianceStationNotification Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            var length = reader.ReadArrayHeader();
            var __TargetPosition__ = default(global::Dortanix.HexIndex);
            var __EmpireId__ = default(int);
            var __Category__ = default(global::Dortanix.ClientObjects.Notifications.PersistentNotificationCategory);
            var __Id__ = default(int);
            var __DateCreated__ = default(global::System.DateTime);

            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 4:
                        // Slot 4 is written last by Serialize, so an array shorter than 5 never
                        // reaches this case.
                        __TargetPosition__ = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.HexIndex>(formatterResolver).Deserialize(ref reader, options);
                        break;
                    case 2:
                        __EmpireId__ = reader.ReadInt32();
                        break;
                    case 3:
                        __Category__ = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.ClientObjects.Notifications.PersistentNotificationCategory>(formatterResolver).Deserialize(ref reader, options);
                        break;
                    case 0:
                        __Id__ = reader.ReadInt32();
                        break;
                    case 1:
                        __DateCreated__ = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::System.DateTime>(formatterResolver).Deserialize(ref reader, options);
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            // Values are copied onto a fresh instance. Nothing from earlier reads is reused.
            var ____result = new global::Dortanix.ClientObjects.Notifications.AllianceBuildsAllianceStationNotification();
            ____result.TargetPosition = __TargetPosition__;
            ____result.EmpireId = __EmpireId__;
            ____result.Category = __Category__;
            ____result.Id = __Id__;
            ____result.DateCreated = __DateCreated__;
            reader.Depth--;
            return ____result;
        }
    }

    /// <summary>
    /// Formatter for AllianceCapturedDysonSphereGlobalNotification. It uses six slots, with
    /// AllianceName in slot 4 and TargetPosition in slot 5.
    /// </summary>
    public sealed class AllianceCapturedDysonSphereGlobalNotificationFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.ClientObjects.Notifications.AllianceCapturedDysonSphereGlobalNotification>
    {
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.ClientObjects.Notifications.AllianceCapturedDysonSphereGlobalNotification value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }
            
            var formatterResolver = options.Resolver;
            // Six elements, and the order must match cases 4 and 5 in Deserialize.
            writer.WriteArrayHeader(6);
            writer.Write(value.Id);
            global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::System.DateTime>(formatterResolver).Serialize(ref writer, value.DateCreated, options);
            writer.Write(value.EmpireId);
            global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.ClientObjects.Notifications.PersistentNotificationCategory>(formatterResolver).Serialize(ref writer, value.Category, options);
            // The string formatter handles a null AllianceName, which it writes as nil and reads
            // back as null.
            global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<string>(formatterResolver).Serialize(ref writer, value.AllianceName, options);
            // TargetPosition comes after AllianceName, so a 5-element array supplies the name but
            // no position.
            global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.HexIndex>(formatterResolver).Serialize(ref writer, value.TargetPosition, options);
        }

        /// <summary>
        /// Positional read with the same tolerance for shorter or longer arrays as the other
        /// formatters.
        /// </summary>
        public global::Dortanix.ClientObjects.Notifications.AllianceCapturedDysonSphereGlobalNotification Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            var length = reader.ReadArrayHeader();
            // A reference-type default, so AllianceName stays null if slot 4 is absent.
            var __AllianceName__ = default(string);
            var __TargetPosition__ = default(global::Dortanix.HexIndex);
            var __EmpireId__ = default(int);
            var __Category__ = default(global::Dortanix.ClientObjects.Notifications.PersistentNotificationCategory);
            var __Id__ = default(int);
            var __DateCreated__ = default(global::System.DateTime);

            // An empty array runs the loop zero times and returns an object with every field at
            // its default.
            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 4:
                        __AllianceName__ = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<string>(formatterResolver).Deserialize(ref reader, options);
                        break;
                    case 5:
                        __TargetPosition__ = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.HexIndex>(formatterResolver).Deserialize(ref reader, options);
                        break;
                    case 2:
                        __EmpireId__ = reader.ReadInt32();
                        break;
                    case 3:
                        __Category__ = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.ClientObjects.Notifications.PersistentNotificationCategory>(formatterResolver).Deserialize(ref reader, options);
                        break;
                    case 0:
                        __Id__ = reader.ReadInt32();
                        break;
                    case 1:
                        __DateCreated__ = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::System.DateTime>(formatterResolver).Deserialize(ref reader, options);
                        break;
                    // Elements past slot 5 are consumed without being stored.
                    default:
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.ClientObjects.Notifications.AllianceCapturedDysonSphereGlobalNotification();
            ____result.AllianceName = __AllianceName__;
            ____result.TargetPosition = __TargetPosition__;
            ____result.EmpireId = __EmpireId__;
            ____result.Category = __Category__;
            ____result.Id = __Id__;
            ____result.DateCreated = __DateCreated__;
            // Restores the depth raised at the start of this method.
            reader.Depth--;
            return ____result;
        }
    }

    public sealed class AllianceCapturedGtGlobalNotificationFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.ClientObjects.Notifications.AllianceCapturedGtGlobalNotification>
    {
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.ClientObjects.Notifications.AllianceCapturedGtGlobalNotification value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }
            
            var formatterResolver = options.Resolver;
            // Six elements: the shared four, then AllianceName and TargetPosition.
            writer.WriteArrayHeader(6);
            writer.Write(value.Id);
            global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::System.DateTime>(formatterResolver).Serialize(ref writer, value.DateCreated, options);
            writer.Write(value.EmpireId);
            global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.ClientObjects.Notifications.PersistentNotificationCategory>(formatterResolver).Serialize(ref writer, value.Category, options);
            global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<string>(formatterResolver).Serialize(ref writer, value.AllianceName, options);
            global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.HexIndex>(formatterResolver).Serialize(ref writer, value.TargetPosition, options);
        }

        /// <summary>
        /// Reads slots 0 to 5 by position and skips the rest.
        /// </summary>
        public global::Dortanix.ClientObjects.Notifications.AllianceCapturedGtGlobalNotification Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            var length = reader.ReadArrayHeader();
            var __AllianceName__ = default(string);
            var __TargetPosition__ = default(global::Dortanix.HexIndex);
            var __EmpireId__ = default(int);
            var __Category__ = default(global::Dortanix.ClientObjects.Notifications.PersistentNotificationCategory);
            var __Id__ = default(int);
            var __DateCreated__ = default(global::System.DateTime);

            // The length comes from the data, so missing trailing slots leave their defaults.
            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 4:
                        __AllianceName__ = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<string>(formatterResolver).Deserialize(ref reader, options);
                        break;
                    case 5:
                        __TargetPosition__ = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.HexIndex>(formatterResolver).Deserialize(ref reader, options);
                        break;
                    case 2:
                        __EmpireId__ = reader.ReadInt32();
                        break;
                    case 3:
                        __Category__ = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.ClientObjects.Notifications.PersistentNotificationCategory>(formatterResolver).Deserialize(ref reader, options);
                        break;
                    case 0:
                        __Id__ = reader.ReadInt32();
                        break;
                    case 1:
                        __DateCreated__ = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::System.DateTime>(formatterResolver).Deserialize(ref reader, options);
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.ClientObjects.Notifications.AllianceCapturedGtGlobalNotification();
            ____result.AllianceName = __AllianceName__;
            ____result.TargetPosition = __TargetPosition__;
            ____result.EmpireId = __EmpireId__;
            ____result.Category = __Category__;
            ____result.Id = __Id__;
            ____result.DateCreated = __DateCreated__;
            // Paired with the DepthStep at the start of Deserialize.
            reader.Depth--;
            return ____result;
        }
    }

    /// <summary>
    /// Formatter for AllianceCapturesGtNotification, with the same six-slot layout: AllianceName in
    /// slot 4 and TargetPosition in slot 5.
    /// </summary>
    public sealed class AllianceCapturesGtNotificationFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.ClientObjects.Notifications.AllianceCapturesGtNotification>
    {
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.ClientObjects.Notifications.AllianceCapturesGtNotification value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }
            
            var formatterResolver = options.Resolver;
            // The header count and the six writes below must change together.
            writer.WriteArrayHeader(6);
            writer.Write(value.Id);
            global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::System.DateTime>(formatterResolver).Serialize(ref writer, value.DateCreated, options);
            writer.Write(value.EmpireId);
            global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.ClientObjects.Notifications.PersistentNotificationCategory>(formatterResolver).Serialize(ref writer, value.Category, options);
            global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<string>(formatterResolver).Serialize(ref writer, value.AllianceName, options);
            global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.HexIndex>(formatterResolver).Serialize(ref writer, value.TargetPosition, options);
        }

        /// <summary>
        /// Reads by position. Unknown extra slots are skipped, and absent slots keep their
        /// defaults.
        /// </summary>
        public global::Dortanix.ClientObjects.Notifications.AllianceCapturesGtNotification Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            var length = reader.ReadArrayHeader();
            var __AllianceName__ = default(string);
            var __TargetPosition__ = default(global::Dortanix.HexIndex);
            var __EmpireId__ = default(int);
            var __Category__ = default(global::Dortanix.ClientObjects.Notifications.PersistentNotificationCategory);
            var __Id__ = default(int);
            var __DateCreated__ = default(global::System.DateTime);

            // One element is read per pass, whichever case runs.
            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 4:
                        __AllianceName__ = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<string>(formatterResolver).Deserialize(ref reader, options);
                        break;
                    case 5:
                        __TargetPosition__ = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.HexIndex>(formatterResolver).Deserialize(ref reader, options);
                        break;
                    case 2:
                        __EmpireId__ = reader.ReadInt32();
                        break;
                    case 3:
                        __Category__ = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.ClientObjects.Notifications.PersistentNotificationCategory>(formatterResolver).Deserialize(ref reader, options);
                        break;
                    case 0:
                        __Id__ = reader.ReadInt32();
                        break;
                    case 1:
                        __DateCreated__ = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::System.DateTime>(formatterResolver).Deserialize(ref reader, options);
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.ClientObjects.Notifications.AllianceCapturesGtNotification();
            ____result.AllianceName = __AllianceName__;
            ____result.TargetPosition = __TargetPosition__;
            ____result.EmpireId = __EmpireId__;
            ____result.Category = __Category__;
            ____result.Id = __Id__;
            ____result.DateCreated = __DateCreated__;
            // Balances the depth step taken after the nil check.
            reader.Depth--;
            return ____result;
        }
    }

    /// <summary>
    /// Formatter for AllianceConstructsFobGlobalNotification, with AllianceName in slot 4 and
    /// TargetPosition in slot 5 after the shared fields.
    /// </summary>
    public sealed class AllianceConstructsFobGlobalNotificationFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.ClientObjects.Notifications.AllianceConstructsFobGlobalNotification>
    {
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.ClientObjects.Notifications.AllianceConstructsFobGlobalNotification value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }
            
            var formatterResolver = options.Resolver;
            // Six elements, in the order Deserialize expects.
            writer.WriteArrayHeader(6);
            writer.Write(value.Id);
            global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::System.DateTime>(formatterResolver).Serialize(ref writer, value.DateCreated, options);
            writer.Write(value.EmpireId);
            global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.ClientObjects.Notifications.PersistentNotificationCategory>(formatterResolver).Serialize(ref writer, value.Category, options);
            global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<string>(formatterResolver).Serialize(ref writer, value.AllianceName, options);
            global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.HexIndex>(formatterResolver).Serialize(ref writer, value.TargetPosition, options);
        }

        /// <summary>
        /// Positional read. A 4-element array yields only the shared fields, with AllianceName null
        /// and TargetPosition at its default.
        /// </summary>
        public global::Dortanix.ClientObjects.Notifications.AllianceConstructsFobGlobalNotification Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            var length = reader.ReadArrayHeader();
            var __AllianceName__ = default(string);
            var __TargetPosition__ = default(global::Dortanix.HexIndex);
            var __EmpireId__ = default(int);
            var __Category__ = default(global::Dortanix.ClientObjects.Notifications.PersistentNotificationCategory);
            var __Id__ = default(int);
            var __DateCreated__ = default(global::System.DateTime);

            // The loop bound comes from the array header, not from the six known slots.
            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 4:
                        __AllianceName__ = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<string>(formatterResolver).Deserialize(ref reader, options);
                        break;
                    case 5:
                        __TargetPosition__ = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.HexIndex>(formatterResolver).Deserialize(ref reader, options);
                        break;
                    case 2:
                        __EmpireId__ = reader.ReadInt32();
                        break;
                    case 3:
                        __Category__ = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.ClientObjects.Notifications.PersistentNotificationCategory>(formatterResolver).Deserialize(ref reader, options);
                        break;
                    case 0:
                        __Id__ = reader.ReadInt32();
                        break;
                    case 1:
                        __DateCreated__ = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::System.DateTime>(formatterResolver).Deserialize(ref reader, options);
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.ClientObjects.Notifications.AllianceConstructsFobGlobalNotification();
            ____result.AllianceName = __AllianceName__;
            ____result.TargetPosition = __TargetPosition__;
            ____result.EmpireId = __EmpireId__;
            ____result.Category = __Category__;
            ____result.Id = __Id__;
            ____result.DateCreated = __DateCreated__;
            // Lowers the depth raised by DepthStep before returning.
            reader.Depth--;
            return ____result;
        }
    }

    /// <summary>
    /// Formatter for AllianceFobDestroyedGlobalNotification, with the same six-slot layout:
    /// AllianceName, then TargetPosition.
    /// </summary>
    public sealed class AllianceFobDestroyedGlobalNotificationFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.ClientObjects.Notifications.AllianceFobDestroyedGlobalNotification>
    {
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.ClientObjects.Notifications.AllianceFobDestroyedGlobalNotification value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }
            
            var formatterResolver = options.Resolver;
            // Six elements: the shared slots 0 to 3, then the two fields specific to this type.
            writer.WriteArrayHeader(6);
            writer.Write(value.Id);
            global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::System.DateTime>(formatterResolver).Serialize(ref writer, value.DateCreated, options);
            writer.Write(value.EmpireId);
            global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.ClientObjects.Notifications.PersistentNotificationCategory>(formatterResolver).Serialize(ref writer, value.Category, options);
            global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<string>(formatterResolver).Serialize(ref writer, value.AllianceName, options);
            global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.HexIndex>(formatterResolver).Serialize(ref writer, value.TargetPosition, options);
        }

        /// <summary>
        /// Reads each slot by index, skips slots beyond 5 and leaves absent ones at their defaults.
        /// </summary>
        public global::Dortanix.ClientObjects.Notifications.AllianceFobDestroyedGlobalNotification Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            var length = reader.ReadArrayHeader();
            var __AllianceName__ = default(string);
            var __TargetPosition__ = default(global::Dortanix.HexIndex);
            var __EmpireId__ = default(int);
            var __Category__ = default(global::Dortanix.ClientObjects.Notifications.PersistentNotificationCategory);
            var __Id__ = default(int);
            var __DateCreated__ = default(global::System.DateTime);

            // Each pass consumes one array element, so the reader ends just past this object.
            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 4:
                        __AllianceName__ = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<string>(formatterResolver).Deserialize(ref reader, options);
                        break;
                    case 5:
                        __TargetPosition__ = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.HexIndex>(formatterResolver).Deserialize(ref reader, options);
                        break;
                    case 2:
                        __EmpireId__ = reader.ReadInt32();
                        break;
                    case 3:
                        __Category__ = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.ClientObjects.Notifications.PersistentNotificationCategory>(formatterResolver).Deserialize(ref reader, options);
                        break;
                    case 0:
                        __Id__ = reader.ReadInt32();
                        break;
                    case 1:
                        __DateCreated__ = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::System.DateTime>(formatterResolver).Deserialize(ref reader, options);
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.ClientObjects.Notifications.AllianceFobDestroyedGlobalNotification();
            ____result.AllianceName = __AllianceName__;
            ____result.TargetPosition = __TargetPosition__;
            ____result.EmpireId = __EmpireId__;
            ____result.Category = __Category__;
            ____result.Id = __Id__;
            ____result.DateCreated = __DateCreated__;
            // Undoes the DepthStep for this object.
            reader.Depth--;
            return ____result;
        }
    }

    /// <summary>
    /// Formatter for AllianceJoinsCoalitionGlobalNotification. Slot 4 holds AllianceName and slot 5
    /// holds CoalitionName, two strings instead of a name and a position.
    /// </summary>
    public sealed class AllianceJoinsCoalitionGlobalNotificationFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.ClientObjects.Notifications.AllianceJoinsCoalitionGlobalNotification>
    {
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.ClientObjects.Notifications.AllianceJoinsCoalitionGlobalNotification value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }
            
            var formatterResolver = options.Resolver;
            // Six elements, and the order of the two string writes decides which name lands in
            // which slot.
            writer.WriteArrayHeader(6);
            writer.Write(value.Id);
            global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::System.DateTime>(formatterResolver).Serialize(ref writer, value.DateCreated, options);
            writer.Write(value.EmpireId);
            global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.ClientObjects.Notifications.PersistentNotificationCategory>(formatterResolver).Serialize(ref writer, value.Category, options);
            global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<string>(formatterResolver).Serialize(ref writer, value.AllianceName, options);
            // Both names go through the same string formatter, so swapping these two lines would
            // swap the names on read without any error.
            global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<string>(formatterResolver).Serialize(ref writer, value.CoalitionName, options);
        }

        /// <summary>
        /// Positional read of the shared fields and the two names. Either name stays null if its
        /// slot is absent or holds nil.
        /// </summary>
        public global::Dortanix.ClientObjects.Notifications.AllianceJoinsCoalitionGlobalNotification Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            var length = reader.ReadArrayHeader();
            var __AllianceName__ = default(string);
            // Null by default, so a 5-element array leaves CoalitionName unset.
            var __CoalitionName__ = default(string);
            var __EmpireId__ = default(int);
            var __Category__ = default(global::Dortanix.ClientObjects.Notifications.PersistentNotificationCategory);
            var __Id__ = default(int);
            var __DateCreated__ = default(global::System.DateTime);

            // The array length from the header bounds the loop, and extra slots are skipped.
            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 4:
                        __AllianceName__ = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<string>(formatterResolver).Deserialize(ref reader, options);
                        break;
                    case 5:
                        __CoalitionName__ = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<string>(formatterResolver).Deserialize(ref reader, options);
                        break;
                    case 2:
                        __EmpireId__ = reader.ReadInt32();
                        break;
                    case 3:
                        __Category__ = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.ClientObjects.Notifications.PersistentNotificationCategory>(formatterResolver).Deserialize(ref reader, options);
                        break;
                    case 0:
                        __Id__ = reader.ReadInt32();
                        break;
                    case 1:
                        __DateCreated__ = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::System.DateTime>(formatterResolver).Deserialize(ref reader, options);
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            // Built with the parameterless constructor, after which all six properties are
            // assigned from the locals.
            var ____result = new global::Dortanix.ClientObjects.Notifications.AllianceJoinsCoalitionGlobalNotification();
            ____result.AllianceName = __AllianceName__;
            ____result.CoalitionName = __CoalitionName__;
            ____result.EmpireId = __EmpireId__;
            ____result.Category = __Category__;
            ____result.Id = __Id__;
            ____result.DateCreated = __DateCreated__;
            // Balances the depth step taken near the start of this method.
            reader.Depth--;
            return ____result;
        }
    }

}
