/*
 * Converts a set of shared networking models to and from MessagePack. Four formatters write a
 * paged header listing, one for each of four report header types, as a five-element array with
 * fixed positions, and read it back by position. Three formatters write enums as plain 32-bit
 * integers. Two formatters handle abstract base types by writing a two-element array: an integer
 * key that names the concrete subtype, then that subtype's body. Nested values such as header
 * lists and subtype bodies go through formatters looked up from options.Resolver. Each formatter
 * that reads an array steps options.Security depth on entry and decrements reader.Depth before it
 * returns.
 */
#pragma warning disable MSB3256
#pragma warning disable SA1312 // Variable names should begin with lower-case letter
#pragma warning disable SA1649 // File name should match first type name
#pragma warning disable RECS0001 // Class is declared partial but has only one part

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Networking.DataModels
{
    using System;

    /// <summary>
    /// Writes a header page of AReportHeader entries as the array [Page, PerPage, TotalPages,
    /// Headers, TotalHeaders]. Index positions, not names, identify the fields, so Serialize and
    /// Deserialize must agree on the order.
    /// </summary>
    public sealed class GetMessageHeadersDataModel_AReportHeader_Formatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.DataModels.GetMessageHeadersDataModel<global::Dortanix.Shared.Commons.GameMessages.AReportHeader>>
    {
        /// <summary>
        /// A null value becomes a single nil token. Any other value becomes a five-element array
        /// whose element order matches the cases in Deserialize below.
        /// </summary>
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.DataModels.GetMessageHeadersDataModel<global::Dortanix.Shared.Commons.GameMessages.AReportHeader> value, global::MessagePack.MessagePackSerializerOptions options)
        {
            // Handling null here lets Deserialize answer a nil token with null instead of reading
            // an array header.
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            // The resolver is only needed for the Headers list, because the four int fields are
            // written directly.
            var formatterResolver = options.Resolver;
            // The count 5 must equal the number of values written below. Adding or removing a
            // field means changing this number, the writes and the Deserialize cases together, or
            // readers would misalign every later element.
            writer.WriteArrayHeader(5);
            // Page, PerPage and TotalPages go out as ints at indexes 0, 1 and 2. The writer picks
            // the shortest integer encoding, so a small page number such as 3 takes one byte.
            writer.Write(value.Page);
            writer.Write(value.PerPage);
            writer.Write(value.TotalPages);
            // The list at index 3 is written by whatever formatter the resolver returns for
            // List<AReportHeader>. GetFormatterWithVerify throws if the resolver has none.
            formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::Dortanix.Shared.Commons.GameMessages.AReportHeader>>().Serialize(ref writer, value.Headers, options);
            // TotalHeaders sits at index 4 and is written independently of the list. Nothing here
            // compares it with Headers.Count, so a page of 10 headers can carry TotalHeaders 37.
            writer.Write(value.TotalHeaders);
        }
    
        /// <summary>
        /// Reads the array back element by element and assigns each value by its index. The object
        /// is built only after the whole array has been consumed.
        /// </summary>
        public global::Dortanix.Shared.Commons.Networking.DataModels.GetMessageHeadersDataModel<global::Dortanix.Shared.Commons.GameMessages.AReportHeader> Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            // A nil token returns null before any depth bookkeeping, so no Depth-- is needed on
            // this path.
            if (reader.TryReadNil())
            {
                return null;
            }

            // DepthStep raises reader.Depth and throws once the options' maximum nesting depth is
            // passed. It is paired with reader.Depth-- just before the return.
            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            // The length is not required to be 5. Shorter arrays leave the trailing fields at
            // their defaults, and longer ones have their extra elements skipped.
            var length = reader.ReadArrayHeader();
            // The locals start at default so missing elements still produce a usable object. For
            // example, a three-element array yields Headers null and TotalHeaders 0.
            var __Page__ = default(int);
            var __PerPage__ = default(int);
            var __TotalPages__ = default(int);
            var __Headers__ = default(global::System.Collections.Generic.List<global::Dortanix.Shared.Commons.GameMessages.AReportHeader>);
            var __TotalHeaders__ = default(int);

            // Each element is visited exactly once, in order, so the switch index doubles as the
            // field position.
            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        __Page__ = reader.ReadInt32();
                        break;
                    case 1:
                        __PerPage__ = reader.ReadInt32();
                        break;
                    case 2:
                        __TotalPages__ = reader.ReadInt32();
                        break;
                    case 3:
                        // The list formatter reads its own nested array and may step depth again
                        // for each nested object, which counts against the same limit.
                        __Headers__ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::Dortanix.Shared.Commons.GameMessages.AReportHeader>>().Deserialize(ref reader, options);
                        break;
                    case 4:
                        __TotalHeaders__ = reader.ReadInt32();
                        break;
                    // Elements beyond index 4 are consumed with Skip, which moves past the whole
                    // element including any nested content, so the reader stays aligned with the
                    // rest of the input.
                    default:
                        reader.Skip();
                        break;
                }
            }

            // The object is created with its parameterless constructor and filled through property
            // setters. The model therefore needs public settable properties for all five fields.
            var ____result = new global::Dortanix.Shared.Commons.Networking.DataModels.GetMessageHeadersDataModel<global::Dortanix.Shared.Commons.GameMessages.AReportHeader>();
            ____result.Page = __Page__;
            ____result.PerPage = __PerPage__;
            ____result.TotalPages = __TotalPages__;
            ____result.Headers = __Headers__;
            ____result.TotalHeaders = __TotalHeaders__;
            // Undoes the DepthStep taken above. Without it, repeated reads through the same reader
            // would drift toward the depth limit.
            reader.Depth--;
            return ____result;
        }
    }    

    /// <summary>
    /// Same five-position layout as the AReportHeader formatter, specialised for
    /// SabotageReportHeader entries. A layout change in one of these header formatters does not
    /// carry over to the others.
    /// </summary>
    public sealed class GetMessageHeadersDataModel_SabotageReportHeader_Formatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.DataModels.GetMessageHeadersDataModel<global::Dortanix.Shared.Commons.GameMessages.SabotageReportHeader>>
    {
        /// <summary>
        /// Writes nil for null, otherwise [Page, PerPage, TotalPages, Headers, TotalHeaders].
        /// </summary>
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.DataModels.GetMessageHeadersDataModel<global::Dortanix.Shared.Commons.GameMessages.SabotageReportHeader> value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;
            // This count and the five writes after it must stay in step with the cases 0 to 4 in
            // Deserialize.
            writer.WriteArrayHeader(5);
            writer.Write(value.Page);
            writer.Write(value.PerPage);
            writer.Write(value.TotalPages);
            // The SabotageReportHeader list is written by the resolver's formatter for that list
            // type.
            formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::Dortanix.Shared.Commons.GameMessages.SabotageReportHeader>>().Serialize(ref writer, value.Headers, options);
            writer.Write(value.TotalHeaders);
        }
    
        /// <summary>
        /// Reads fields by position. Missing trailing elements keep their defaults, and surplus
        /// elements are skipped.
        /// </summary>
        public global::Dortanix.Shared.Commons.Networking.DataModels.GetMessageHeadersDataModel<global::Dortanix.Shared.Commons.GameMessages.SabotageReportHeader> Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // Counts this object toward the nesting limit. This is undone by reader.Depth-- before
            // returning.
            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            // With a zero-length array the loop does not run, and the result has all ints at 0 and
            // Headers null.
            var length = reader.ReadArrayHeader();
            var __Page__ = default(int);
            var __PerPage__ = default(int);
            var __TotalPages__ = default(int);
            var __Headers__ = default(global::System.Collections.Generic.List<global::Dortanix.Shared.Commons.GameMessages.SabotageReportHeader>);
            var __TotalHeaders__ = default(int);

            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        __Page__ = reader.ReadInt32();
                        break;
                    case 1:
                        __PerPage__ = reader.ReadInt32();
                        break;
                    case 2:
                        __TotalPages__ = reader.ReadInt32();
                        break;
                    case 3:
                        // The list's own formatter reads the nested array in place, so the reader
                        // is positioned at index 4 afterwards.
                        __Headers__ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::Dortanix.Shared.Commons.GameMessages.SabotageReportHeader>>().Deserialize(ref reader, options);
                        break;
                    case 4:
                        __TotalHeaders__ = reader.ReadInt32();
                        break;
                    // Skip consumes unknown trailing elements so the reader ends exactly after
                    // this array.
                    default:
                        reader.Skip();
                        break;
                }
            }

            // Built after the loop, so every property receives either the decoded value or its
            // default.
            var ____result = new global::Dortanix.Shared.Commons.Networking.DataModels.GetMessageHeadersDataModel<global::Dortanix.Shared.Commons.GameMessages.SabotageReportHeader>();
            ____result.Page = __Page__;
            ____result.PerPage = __PerPage__;
            ____result.TotalPages = __TotalPages__;
            ____result.Headers = __Headers__;
            ____result.TotalHeaders = __TotalHeaders__;
            // Restores the depth raised by DepthStep.
            reader.Depth--;
            return ____result;
        }
    }    

    /// <summary>
    /// Five-position array formatter for a header page of SpyReportHeader entries, laid out as the
    /// other header page formatters are.
    /// </summary>
    public sealed class GetMessageHeadersDataModel_SpyReportHeader_Formatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.DataModels.GetMessageHeadersDataModel<global::Dortanix.Shared.Commons.GameMessages.SpyReportHeader>>
    {
        /// <summary>
        /// Writes nil for null. Otherwise Page, PerPage and TotalPages go at indexes 0 to 2, the
        /// list at 3 and TotalHeaders at 4.
        /// </summary>
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.DataModels.GetMessageHeadersDataModel<global::Dortanix.Shared.Commons.GameMessages.SpyReportHeader> value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;
            // Must match the number of writes below, or a reader expecting five elements would
            // consume part of the next value.
            writer.WriteArrayHeader(5);
            writer.Write(value.Page);
            writer.Write(value.PerPage);
            writer.Write(value.TotalPages);
            // Delegates the SpyReportHeader list to the resolver, which throws if no formatter is
            // registered for it.
            formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::Dortanix.Shared.Commons.GameMessages.SpyReportHeader>>().Serialize(ref writer, value.Headers, options);
            writer.Write(value.TotalHeaders);
        }
    
        /// <summary>
        /// Mirrors Serialize by position. Readers tolerate arrays shorter or longer than five.
        /// </summary>
        public global::Dortanix.Shared.Commons.Networking.DataModels.GetMessageHeadersDataModel<global::Dortanix.Shared.Commons.GameMessages.SpyReportHeader> Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // Raises reader.Depth and throws past the configured maximum. Paired with
            // reader.Depth-- below.
            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            // Not checked against 5. For example, a six-element array decodes the first five and
            // skips the sixth.
            var length = reader.ReadArrayHeader();
            var __Page__ = default(int);
            var __PerPage__ = default(int);
            var __TotalPages__ = default(int);
            var __Headers__ = default(global::System.Collections.Generic.List<global::Dortanix.Shared.Commons.GameMessages.SpyReportHeader>);
            var __TotalHeaders__ = default(int);

            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        __Page__ = reader.ReadInt32();
                        break;
                    case 1:
                        __PerPage__ = reader.ReadInt32();
                        break;
                    case 2:
                        __TotalPages__ = reader.ReadInt32();
                        break;
                    case 3:
                        // The nested list is read through the resolver's formatter for
                        // List<SpyReportHeader>.
                        __Headers__ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::Dortanix.Shared.Commons.GameMessages.SpyReportHeader>>().Deserialize(ref reader, options);
                        break;
                    case 4:
                        __TotalHeaders__ = reader.ReadInt32();
                        break;
                    // Unknown positions are skipped whole, keeping the reader aligned.
                    default:
                        reader.Skip();
                        break;
                }
            }

            // Populated through property setters once every element is read.
            var ____result = new global::Dortanix.Shared.Commons.Networking.DataModels.GetMessageHeadersDataModel<global::Dortanix.Shared.Commons.GameMessages.SpyReportHeader>();
            ____result.Page = __Page__;
            ____result.PerPage = __PerPage__;
            ____result.TotalPages = __TotalPages__;
            ____result.Headers = __Headers__;
            ____result.TotalHeaders = __TotalHeaders__;
            // Balances the earlier DepthStep.
            reader.Depth--;
            return ____result;
        }
    }    

    /// <summary>
    /// Five-position array formatter for a header page of StationCombatReportHeader entries, with
    /// the same index layout as the three formatters above.
    /// </summary>
    public sealed class GetMessageHeadersDataModel_StationCombatReportHeader_Formatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.DataModels.GetMessageHeadersDataModel<global::Dortanix.Shared.Commons.GameMessages.StationCombatReportHeader>>
    {
        /// <summary>
        /// Writes nil for null, otherwise a five-element array in the fixed order Page, PerPage,
        /// TotalPages, Headers, TotalHeaders.
        /// </summary>
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.DataModels.GetMessageHeadersDataModel<global::Dortanix.Shared.Commons.GameMessages.StationCombatReportHeader> value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;
            // Five values follow. Keep this number equal to the writes and to the Deserialize
            // cases.
            writer.WriteArrayHeader(5);
            writer.Write(value.Page);
            writer.Write(value.PerPage);
            writer.Write(value.TotalPages);
            // The StationCombatReportHeader list is serialized by the resolver's formatter at
            // index 3.
            formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::Dortanix.Shared.Commons.GameMessages.StationCombatReportHeader>>().Serialize(ref writer, value.Headers, options);
            writer.Write(value.TotalHeaders);
        }
    
        /// <summary>
        /// Decodes by index into defaults-initialised locals, then builds the model.
        /// </summary>
        public global::Dortanix.Shared.Commons.Networking.DataModels.GetMessageHeadersDataModel<global::Dortanix.Shared.Commons.GameMessages.StationCombatReportHeader> Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // Depth check for this level. Undone by reader.Depth-- before the return.
            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            // Any length is accepted. Indexes above 4 are skipped and missing ones stay at their
            // defaults.
            var length = reader.ReadArrayHeader();
            var __Page__ = default(int);
            var __PerPage__ = default(int);
            var __TotalPages__ = default(int);
            var __Headers__ = default(global::System.Collections.Generic.List<global::Dortanix.Shared.Commons.GameMessages.StationCombatReportHeader>);
            var __TotalHeaders__ = default(int);

            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        __Page__ = reader.ReadInt32();
                        break;
                    case 1:
                        __PerPage__ = reader.ReadInt32();
                        break;
                    case 2:
                        __TotalPages__ = reader.ReadInt32();
                        break;
                    case 3:
                        // Reads the nested list with its registered formatter.
                        __Headers__ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::Dortanix.Shared.Commons.GameMessages.StationCombatReportHeader>>().Deserialize(ref reader, options);
                        break;
                    case 4:
                        __TotalHeaders__ = reader.ReadInt32();
                        break;
                    // Skip advances past an unexpected element and its nested content.
                    default:
                        reader.Skip();
                        break;
                }
            }

            // Created only after the loop, so the reader has already consumed the whole array.
            var ____result = new global::Dortanix.Shared.Commons.Networking.DataModels.GetMessageHeadersDataModel<global::Dortanix.Shared.Commons.GameMessages.StationCombatReportHeader>();
            ____result.Page = __Page__;
            ____result.PerPage = __PerPage__;
            ____result.TotalPages = __TotalPages__;
            ____result.Headers = __Headers__;
            ____result.TotalHeaders = __TotalHeaders__;
            // Balances DepthStep.
            reader.Depth--;
            return ____result;
        }
    }    
}

#pragma warning restore 168, 219, 414, 618, 628, 1591, 1573, 1712

#pragma warning restore SA1312 // Variable names should begin with lower-case letter
#pragma warning restore SA1649 // File name should match first type name
#pragma warning restore RECS0001 // Class is declared partial but has only one part

#pragma warning disable MSB3256
#pragma warning disable SA1312 // Variable names should begin with lower-case letter
#pragma warning disable SA1649 // File name should match first type name
#pragma warning disable CS1591 // Missing XML comment

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Networking.BindingModels {
    using System;

    /// <summary>
    /// Encodes AddPlayerResultCode as a bare 32-bit integer, with no array wrapper and no nil
    /// handling, since an enum value cannot be null.
    /// </summary>
    public sealed class AddPlayerResultCodeFormatter : MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.BindingModels.AddPlayerResultCode> {
        public void Serialize(ref MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.BindingModels.AddPlayerResultCode value, MessagePack.MessagePackSerializerOptions options) {
            // The numeric value is what goes on the wire. Renumbering enum members therefore
            // changes the meaning of values already sent or stored.
            writer.Write((int)value);
        }

        public global::Dortanix.Shared.Commons.Networking.BindingModels.AddPlayerResultCode Deserialize(ref MessagePack.MessagePackReader reader, MessagePack.MessagePackSerializerOptions options) {
            // ReadInt32 throws if the token is not an integer that fits in an int. The cast does
            // not check for a declared member, so a value such as 42 yields an AddPlayerResultCode
            // holding 42.
            return (global::Dortanix.Shared.Commons.Networking.BindingModels.AddPlayerResultCode)reader.ReadInt32();
        }
    }
    
    /// <summary>
    /// Encodes BlockStatusResult as a bare 32-bit integer value.
    /// </summary>
    public sealed class BlockStatusResultFormatter : MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.BindingModels.BlockStatusResult> {
        public void Serialize(ref MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.BindingModels.BlockStatusResult value, MessagePack.MessagePackSerializerOptions options) {
            // Written as its numeric value, so member numbers must stay stable between the two
            // ends.
            writer.Write((int)value);
        }

        public global::Dortanix.Shared.Commons.Networking.BindingModels.BlockStatusResult Deserialize(ref MessagePack.MessagePackReader reader, MessagePack.MessagePackSerializerOptions options) {
            // Any int is accepted and cast, including values with no named member.
            return (global::Dortanix.Shared.Commons.Networking.BindingModels.BlockStatusResult)reader.ReadInt32();
        }
    }
    
    /// <summary>
    /// Encodes EnterGameResultCode as a bare 32-bit integer value.
    /// </summary>
    public sealed class EnterGameResultCodeFormatter : MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.BindingModels.EnterGameResultCode> {
        public void Serialize(ref MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.BindingModels.EnterGameResultCode value, MessagePack.MessagePackSerializerOptions options) {
            // The member's numeric value is written, not its name.
            writer.Write((int)value);
        }

        public global::Dortanix.Shared.Commons.Networking.BindingModels.EnterGameResultCode Deserialize(ref MessagePack.MessagePackReader reader, MessagePack.MessagePackSerializerOptions options) {
            // Accepts any int. Undeclared values come through as the enum type holding that
            // number.
            return (global::Dortanix.Shared.Commons.Networking.BindingModels.EnterGameResultCode)reader.ReadInt32();
        }
    }
}

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Networking.BindingModels {
    using System;
    using System.Collections.Generic;

    
    /// <summary>
    /// Writes an ACreateAllianceOperationBindingModel as [key, body], where key 0 means
    /// CreateAllianceAssaultOperationBindingModel and key 1 means
    /// CreateAllianceBuildStationOperationBindingModel. The subtype's own formatter writes the
    /// body.
    /// </summary>
    public sealed class ACreateAllianceOperationBindingModelFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.BindingModels.ACreateAllianceOperationBindingModel>
    {
        /// <summary>
        /// Maps a concrete runtime type to a pair: the key written on the wire (Key) and the switch
        /// case that serializes it (Value).
        /// </summary>
        private readonly global::System.Collections.Generic.Dictionary<global::System.RuntimeTypeHandle, KeyValuePair<int, int>> typeToKeyAndJumpMap;
        /// <summary>
        /// Maps a key read from the wire to the switch case in Deserialize. Here each key equals
        /// its case number.
        /// </summary>
        private readonly global::System.Collections.Generic.Dictionary<int, int> keyToJumpMap;

        public ACreateAllianceOperationBindingModelFormatter()
        {
            // RuntimeTypeHandleEqualityComparer compares type handles directly. The capacity 2
            // matches the two entries. Adding a subtype needs an entry in both maps and a case in
            // both switches.
            this.typeToKeyAndJumpMap = new global::System.Collections.Generic.Dictionary<global::System.RuntimeTypeHandle, KeyValuePair<int, int>>(2, global::MessagePack.Internal.RuntimeTypeHandleEqualityComparer.Default)
            {
                { typeof(global::Dortanix.Shared.Commons.Networking.BindingModels.CreateAllianceAssaultOperationBindingModel).TypeHandle, new KeyValuePair<int, int>(0, 0) },
                { typeof(global::Dortanix.Shared.Commons.Networking.BindingModels.CreateAllianceBuildStationOperationBindingModel).TypeHandle, new KeyValuePair<int, int>(1, 1) },
            };
            // Must list the same keys as typeToKeyAndJumpMap so that every key Serialize writes
            // can be read back.
            this.keyToJumpMap = new global::System.Collections.Generic.Dictionary<int, int>(2)
            {
                { 0, 0 },
                { 1, 1 },
            };
        }

        /// <summary>
        /// Looks up the exact runtime type of value and writes the two-element array. A null or
        /// unmapped type becomes nil.
        /// </summary>
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.BindingModels.ACreateAllianceOperationBindingModel value, global::MessagePack.MessagePackSerializerOptions options)
        {
            KeyValuePair<int, int> keyValuePair;
            // The lookup uses the exact runtime type, so a class derived from one of the two
            // listed subtypes finds no entry and is written as nil.
            if (value != null && this.typeToKeyAndJumpMap.TryGetValue(value.GetType().TypeHandle, out keyValuePair))
            {
                // Element 0 is the key and element 1 is the subtype body. Deserialize rejects any
                // other length.
                writer.WriteArrayHeader(2);
                // For a CreateAllianceBuildStationOperationBindingModel this writes 1, so the
                // output is [1, body].
                writer.WriteInt32(keyValuePair.Key);
                // Switches on the case number from the map. The cast in each case cannot fail,
                // because the map matched this exact type.
                switch (keyValuePair.Value)
                {
                    case 0:
                        options.Resolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Networking.BindingModels.CreateAllianceAssaultOperationBindingModel>().Serialize(ref writer, (global::Dortanix.Shared.Commons.Networking.BindingModels.CreateAllianceAssaultOperationBindingModel)value, options);
                        break;
                    case 1:
                        options.Resolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Networking.BindingModels.CreateAllianceBuildStationOperationBindingModel>().Serialize(ref writer, (global::Dortanix.Shared.Commons.Networking.BindingModels.CreateAllianceBuildStationOperationBindingModel)value, options);
                        break;
                }
            }
            else
            {
                // Reached for null and for types missing from the map alike. Both read back as
                // null.
                writer.WriteNil();
            }
        }

        /// <summary>
        /// Reads [key, body] and uses the key to pick which subtype formatter reads the body. An
        /// unknown key yields null.
        /// </summary>
        public global::Dortanix.Shared.Commons.Networking.BindingModels.ACreateAllianceOperationBindingModel Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            // Nil is checked first, so the null written by Serialize is not mistaken for a
            // malformed array.
            if (reader.TryReadNil())
            {
                return null;
            }

            // Anything other than a two-element array throws InvalidOperationException. This
            // happens before DepthStep, so the throw leaves depth unchanged.
            if (reader.ReadArrayHeader() != 2)
            {
                throw new global::System.InvalidOperationException("Invalid Union data was detected. Type:global::Dortanix.Shared.Commons.Networking.BindingModels.ACreateAllianceOperationBindingModel");
            }

            // Depth is raised only after the shape check passes, and reader.Depth-- restores it on
            // every path that reaches the end.
            options.Security.DepthStep(ref reader);
            // Reads the wire key, which TryGetValue then replaces with the case number through the
            // same variable.
            int key = reader.ReadInt32();
            // On a miss, out sets key to 0. Without the reset below, an unknown key such as 7
            // would be read as an assault operation.
            if (!this.keyToJumpMap.TryGetValue(key, out key))
            {
                // -1 matches no case, which sends unknown keys to the default branch.
                key = -1;
            }

            // Stays null when the key is unknown, which is what the caller receives in that case.
            global::Dortanix.Shared.Commons.Networking.BindingModels.ACreateAllianceOperationBindingModel result = null;
            switch (key)
            {
                case 0:
                    result = options.Resolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Networking.BindingModels.CreateAllianceAssaultOperationBindingModel>().Deserialize(ref reader, options);
                    break;
                case 1:
                    result = options.Resolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Networking.BindingModels.CreateAllianceBuildStationOperationBindingModel>().Deserialize(ref reader, options);
                    break;
                default:
                    // Skips the body of an unknown subtype so the reader stays aligned, and
                    // returns null instead of throwing.
                    reader.Skip();
                    break;
            }

            // Balances DepthStep. This line is reached both when the body was decoded and when it
            // was skipped.
            reader.Depth--;
            return result;
        }
    }
    
    /// <summary>
    /// Writes an ASendMovementBindingModel as [key, body] for twelve concrete subtypes keyed 0 to
    /// 11. Each subtype's own registered formatter writes the body.
    /// </summary>
    public sealed class ASendMovementBindingModelFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.BindingModels.ASendMovementBindingModel>
    {
        /// <summary>
        /// Maps an exact runtime type to its wire key and switch case. For all twelve entries the
        /// two numbers are equal.
        /// </summary>
        private readonly global::System.Collections.Generic.Dictionary<global::System.RuntimeTypeHandle, KeyValuePair<int, int>> typeToKeyAndJumpMap;
        /// <summary>
        /// Maps a wire key from 0 to 11 to the switch case used in Deserialize.
        /// </summary>
        private readonly global::System.Collections.Generic.Dictionary<int, int> keyToJumpMap;

        public ASendMovementBindingModelFormatter()
        {
            // Capacity 12 matches the twelve subtypes. The keys are part of the wire format, so
            // reassigning a key changes how existing data decodes.
            this.typeToKeyAndJumpMap = new global::System.Collections.Generic.Dictionary<global::System.RuntimeTypeHandle, KeyValuePair<int, int>>(12, global::MessagePack.Internal.RuntimeTypeHandleEqualityComparer.Default)
            {
                { typeof(global::Dortanix.Shared.Commons.Networking.BindingModels.SendUpgradeOutpostBindingModel).TypeHandle, new KeyValuePair<int, int>(0, 0) },
                { typeof(global::Dortanix.Shared.Commons.Networking.BindingModels.SendAttackBindingModel).TypeHandle, new KeyValuePair<int, int>(1, 1) },
                { typeof(global::Dortanix.Shared.Commons.Networking.BindingModels.SendBoostOutpostBindingModel).TypeHandle, new KeyValuePair<int, int>(2, 2) },
                { typeof(global::Dortanix.Shared.Commons.Networking.BindingModels.SendBuildOutpostBindingModel).TypeHandle, new KeyValuePair<int, int>(3, 3) },
                { typeof(global::Dortanix.Shared.Commons.Networking.BindingModels.SendBuildStationBindingModel).TypeHandle, new KeyValuePair<int, int>(4, 4) },
                { typeof(global::Dortanix.Shared.Commons.Networking.BindingModels.SendCompleteGameEventBindingModel).TypeHandle, new KeyValuePair<int, int>(5, 5) },
                { typeof(global::Dortanix.Shared.Commons.Networking.BindingModels.SendDeploymentBindingModel).TypeHandle, new KeyValuePair<int, int>(6, 6) },
                { typeof(global::Dortanix.Shared.Commons.Networking.BindingModels.SendFreightBindingModel).TypeHandle, new KeyValuePair<int, int>(7, 7) },
                { typeof(global::Dortanix.Shared.Commons.Networking.BindingModels.SendRaidBindingModel).TypeHandle, new KeyValuePair<int, int>(8, 8) },
                { typeof(global::Dortanix.Shared.Commons.Networking.BindingModels.SendSabotageBindingModel).TypeHandle, new KeyValuePair<int, int>(9, 9) },
                { typeof(global::Dortanix.Shared.Commons.Networking.BindingModels.SendSabotageStationBindingModel).TypeHandle, new KeyValuePair<int, int>(10, 10) },
                { typeof(global::Dortanix.Shared.Commons.Networking.BindingModels.SendScanBindingModel).TypeHandle, new KeyValuePair<int, int>(11, 11) },
            };
            // Mirrors the keys of typeToKeyAndJumpMap. A key present in one map but not the other
            // would be written but skipped on read.
            this.keyToJumpMap = new global::System.Collections.Generic.Dictionary<int, int>(12)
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
            };
        }

        /// <summary>
        /// Writes nil for null or an unmapped runtime type. Otherwise it writes the key and the
        /// body produced by the subtype's formatter.
        /// </summary>
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.BindingModels.ASendMovementBindingModel value, global::MessagePack.MessagePackSerializerOptions options)
        {
            KeyValuePair<int, int> keyValuePair;
            // Only exact types match. A subclass of SendAttackBindingModel, for example, is
            // written as nil.
            if (value != null && this.typeToKeyAndJumpMap.TryGetValue(value.GetType().TypeHandle, out keyValuePair))
            {
                // Always two elements, to match the length check in Deserialize.
                writer.WriteArrayHeader(2);
                // For a SendRaidBindingModel this writes 8, giving [8, body].
                writer.WriteInt32(keyValuePair.Key);
                // Each case casts value to the type its map entry was registered for, then
                // delegates to that type's formatter from the resolver.
                switch (keyValuePair.Value)
                {
                    case 0:
                        options.Resolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Networking.BindingModels.SendUpgradeOutpostBindingModel>().Serialize(ref writer, (global::Dortanix.Shared.Commons.Networking.BindingModels.SendUpgradeOutpostBindingModel)value, options);
                        break;
                    case 1:
                        options.Resolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Networking.BindingModels.SendAttackBindingModel>().Serialize(ref writer, (global::Dortanix.Shared.Commons.Networking.BindingModels.SendAttackBindingModel)value, options);
                        break;
                    case 2:
                        options.Resolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Networking.BindingModels.SendBoostOutpostBindingModel>().Serialize(ref writer, (global::Dortanix.Shared.Commons.Networking.BindingModels.SendBoostOutpostBindingModel)value, options);
                        break;
                    case 3:
                        options.Resolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Networking.BindingModels.SendBuildOutpostBindingModel>().Serialize(ref writer, (global::Dortanix.Shared.Commons.Networking.BindingModels.SendBuildOutpostBindingModel)value, options);
                        break;
                    case 4:
                        options.Resolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Networking.BindingModels.SendBuildStationBindingModel>().Serialize(ref writer, (global::Dortanix.Shared.Commons.Networking.BindingModels.SendBuildStationBindingModel)value, options);
                        break;
                    case 5:
                        options.Resolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Networking.BindingModels.SendCompleteGameEventBindingModel>().Serialize(ref writer, (global::Dortanix.Shared.Commons.Networking.BindingModels.SendCompleteGameEventBindingModel)value, options);
                        break;
                    case 6:
                        options.Resolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Networking.BindingModels.SendDeploymentBindingModel>().Serialize(ref writer, (global::Dortanix.Shared.Commons.Networking.BindingModels.SendDeploymentBindingModel)value, options);
                        break;
                    case 7:
                        options.Resolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Networking.BindingModels.SendFreightBindingModel>().Serialize(ref writer, (global::Dortanix.Shared.Commons.Networking.BindingModels.SendFreightBindingModel)value, options);
                        break;
                    case 8:
                        options.Resolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Networking.BindingModels.SendRaidBindingModel>().Serialize(ref writer, (global::Dortanix.Shared.Commons.Networking.BindingModels.SendRaidBindingModel)value, options);
                        break;
                    case 9:
                        options.Resolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Networking.BindingModels.SendSabotageBindingModel>().Serialize(ref writer, (global::Dortanix.Shared.Commons.Networking.BindingModels.SendSabotageBindingModel)value, options);
                        break;
                    case 10:
                        options.Resolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Networking.BindingModels.SendSabotageStationBindingModel>().Serialize(ref writer, (global::Dortanix.Shared.Commons.Networking.BindingModels.SendSabotageStationBindingModel)value, options);
                        break;
                    case 11:
                        options.Resolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Networking.BindingModels.SendScanBindingModel>().Serialize(ref writer, (global::Dortanix.Shared.Commons.Networking.BindingModels.SendScanBindingModel)value, options);
                        break;
                }
            }
            else
            {
                // Nil here reads back as null, so an unmapped subtype does not survive a round
                // trip.
                writer.WriteNil();
            }
        }

        /// <summary>
        /// Decodes [key, body] by choosing the subtype formatter from the key. An unknown key
        /// yields null rather than an error.
        /// </summary>
        public global::Dortanix.Shared.Commons.Networking.BindingModels.ASendMovementBindingModel Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            // A nil token returns null with no depth change.
            if (reader.TryReadNil())
            {
                return null;
            }

            // Rejects any array whose length is not 2 by throwing InvalidOperationException,
            // before depth is stepped.
            if (reader.ReadArrayHeader() != 2)
            {
                throw new global::System.InvalidOperationException("Invalid Union data was detected. Type:global::Dortanix.Shared.Commons.Networking.BindingModels.ASendMovementBindingModel");
            }

            // Counts this union level toward the nesting limit, and is undone by reader.Depth--
            // below.
            options.Security.DepthStep(ref reader);
            // The key is read as an int. A non-integer token makes ReadInt32 throw.
            int key = reader.ReadInt32();
            // A failed lookup sets key to 0 through out, so it must be reset. Otherwise key 12
            // would decode as SendUpgradeOutpostBindingModel.
            if (!this.keyToJumpMap.TryGetValue(key, out key))
            {
                // -1 routes any unknown key to the default branch.
                key = -1;
            }

            // Left null when the key is unknown.
            global::Dortanix.Shared.Commons.Networking.BindingModels.ASendMovementBindingModel result = null;
            switch (key)
            {
                case 0:
                    result = options.Resolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Networking.BindingModels.SendUpgradeOutpostBindingModel>().Deserialize(ref reader, options);
                    break;
                case 1:
                    result = options.Resolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Networking.BindingModels.SendAttackBindingModel>().Deserialize(ref reader, options);
                    break;
                case 2:
                    result = options.Resolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Networking.BindingModels.SendBoostOutpostBindingModel>().Deserialize(ref reader, options);
                    break;
                case 3:
                    result = options.Resolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Networking.BindingModels.SendBuildOutpostBindingModel>().Deserialize(ref reader, options);
                    break;
                case 4:
                    result = options.Resolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Networking.BindingModels.SendBuildStationBindingModel>().Deserialize(ref reader, options);
                    break;
                case 5:
                    result = options.Resolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Networking.BindingModels.SendCompleteGameEventBindingModel>().Deserialize(ref reader, options);
                    break;
                case 6:
                    result = options.Resolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Networking.BindingModels.SendDeploymentBindingModel>().Deserialize(ref reader, options);
                    break;
                case 7:
                    result = options.Resolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Networking.BindingModels.SendFreightBindingModel>().Deserialize(ref reader, options);
                    break;
                case 8:
                    result = options.Resolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Networking.BindingModels.SendRaidBindingModel>().Deserialize(ref reader, options);
                    break;
                case 9:
                    result = options.Resolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Networking.BindingModels.SendSabotageBindingModel>().Deserialize(ref reader, options);
                    break;
                case 10:
                    result = options.Resolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Networking.BindingModels.SendSabotageStationBindingModel>().Deserialize(ref reader, options);
                    break;
                case 11:
                    result = options.Resolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Networking.BindingModels.SendScanBindingModel>().Deserialize(ref reader, options);
                    break;
                default:
                    // Skips the body of an unknown key as a whole element and returns null, so the
                    // enclosing read can continue.
                    reader.Skip();
                    break;
            }

            // Restores the depth raised by DepthStep for both the decoded and the skipped path.
            reader.Depth--;
            return result;
        }
    }
}

#pragma warning restore 168, 219, 414, 618, 628, 1591, 1573, 1712

#pragma warning restore SA1312 // Variable names should begin with lower-case letter
#pragma warning restore SA1649 // File name should match first type name
#pragma warning restore CS1591 // Missing XML comment
