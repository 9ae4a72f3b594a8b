/*
 * Converts GameActionResult objects carrying eleven different content types to and from
 * MessagePack arrays, with one sealed formatter per content type. Each Serialize writes a fixed
 * four-slot array of Message, IsSuccess, a nil slot and Content. Each Deserialize reads the array
 * back by position and skips any slot it does not map. The nested Content value goes to whatever
 * formatter the options' resolver returns for its type, so the resolver must supply one for string
 * and for every content type. Both directions must keep the same slot numbers for a writer and a
 * reader to agree.
 */
using MessagePack;

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Networking.BindingModels
{
    /// <summary>
    /// Formatter for results whose Content is a CardInventory; every other formatter below repeats
    /// its slot layout.
    /// </summary>
    public sealed class GameActionResult_CardInventory_Formatter : IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.BindingModels.GameActionResult<global::Dortanix.Commons.Entities.LocalInventory.CardInventory>>
    {
        /// <summary>
        /// Writes a null result as a single nil token instead of an array, which Deserialize turns
        /// back into null.
        /// </summary>
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.BindingModels.GameActionResult<global::Dortanix.Commons.Entities.LocalInventory.CardInventory> value, MessagePackSerializerOptions options)
        {
            if (value == null) { writer.WriteNil(); return; }

            // The resolver is read once and reused for both nested values; GetFormatterWithVerify
            // throws when the resolver has no formatter for the requested type, before anything is
            // written for that slot.
            IFormatterResolver formatterResolver = options.Resolver;
            // The header promises exactly four elements, so all four writes below must happen in
            // this order: slot 0 Message, slot 1 IsSuccess, slot 2 nil, slot 3 Content. Dropping
            // or reordering one leaves the array short or shifts values into the wrong slots for
            // the reader.
            writer.WriteArrayHeader(4);
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Message, options);
            // IsSuccess goes out as a raw MessagePack boolean, matching ReadBoolean on the reading
            // side.
            writer.Write(value.IsSuccess);
            // Slot 2 carries no value; writing nil keeps Content at index 3, where Deserialize
            // looks for it.
            writer.WriteNil();
            formatterResolver.GetFormatterWithVerify<global::Dortanix.Commons.Entities.LocalInventory.CardInventory>().Serialize(ref writer, value.Content, options);
        }

        /// <summary>
        /// Rebuilds a result by walking the array by position; a nil token at the top yields null
        /// without touching the depth counter.
        /// </summary>
        public global::Dortanix.Shared.Commons.Networking.BindingModels.GameActionResult<global::Dortanix.Commons.Entities.LocalInventory.CardInventory> Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil()) { return null; }

            // DepthStep raises reader.Depth and throws once it exceeds the nesting limit in
            // options.Security, which bounds recursion through nested Content; the matching
            // Depth-- before returning keeps the counter balanced for sibling values.
            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            // The length comes from the data, not from the four this formatter writes: a shorter
            // array leaves later fields at their initial values, and a longer one has its extra
            // elements skipped.
            int length = reader.ReadArrayHeader();
            // Locals start at default so that absent slots still produce a result; for example, an
            // array of length 2 sets Message and IsSuccess and leaves Content at the default for
            // its type.
            global::Dortanix.Commons.Entities.LocalInventory.CardInventory __Content__ = default(global::Dortanix.Commons.Entities.LocalInventory.CardInventory);
            string __Message__ = default(string);
            bool __IsSuccess__ = default(bool);

            // Each pass must consume exactly one element so the reader stays aligned with index i;
            // the order of the cases does not matter, only their numbers.
            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 3:
                        __Content__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.Commons.Entities.LocalInventory.CardInventory>().Deserialize(ref reader, options);
                        break;
                    case 0:
                        __Message__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    case 1:
                        __IsSuccess__ = reader.ReadBoolean();
                        break;
                    // Slot 2 and any index above 3 land here; Skip consumes the whole element,
                    // nested maps or arrays included, so an array of length 6 reads slots 0, 1 and
                    // 3 and skips 2, 4 and 5.
                    default:
                        reader.Skip();
                        break;
                }
            }

            // The result is created with its parameterless constructor and filled through property
            // setters after all slots are read, so the type needs both to be accessible.
            var ____result = new global::Dortanix.Shared.Commons.Networking.BindingModels.GameActionResult<global::Dortanix.Commons.Entities.LocalInventory.CardInventory>();
            ____result.Content = __Content__;
            ____result.Message = __Message__;
            ____result.IsSuccess = __IsSuccess__;
            // Undoes the DepthStep above; it runs only on the normal path, after the whole array
            // has been consumed.
            reader.Depth--;
            return ____result;
        }
    }

    /// <summary>
    /// Same four-slot layout as the CardInventory formatter, with a CombatReport as Content.
    /// </summary>
    public sealed class GameActionResult_CombatReport_Formatter : IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.BindingModels.GameActionResult<global::Dortanix.Commons.Entities.Messages.CombatReport>>
    {
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.BindingModels.GameActionResult<global::Dortanix.Commons.Entities.Messages.CombatReport> value, MessagePackSerializerOptions options)
        {
            if (value == null) { writer.WriteNil(); return; }

            IFormatterResolver formatterResolver = options.Resolver;
            // The slot order is Message, IsSuccess, nil, then CombatReport; the resolver's
            // CombatReport formatter writes its own nested structure into slot 3.
            writer.WriteArrayHeader(4);
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Message, options);
            writer.Write(value.IsSuccess);
            writer.WriteNil();
            formatterResolver.GetFormatterWithVerify<global::Dortanix.Commons.Entities.Messages.CombatReport>().Serialize(ref writer, value.Content, options);
        }

        /// <summary>
        /// A result written as nil comes back null; otherwise missing slots keep their defaults, so
        /// an array of length 0 gives a result with null Message, false IsSuccess and default
        /// Content.
        /// </summary>
        public global::Dortanix.Shared.Commons.Networking.BindingModels.GameActionResult<global::Dortanix.Commons.Entities.Messages.CombatReport> Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil()) { return null; }

            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            int length = reader.ReadArrayHeader();
            global::Dortanix.Commons.Entities.Messages.CombatReport __Content__ = default(global::Dortanix.Commons.Entities.Messages.CombatReport);
            string __Message__ = default(string);
            bool __IsSuccess__ = default(bool);

            // Only indexes 0, 1 and 3 are read into locals; whatever sits at index 2 is skipped,
            // so a non-nil value there from another writer is ignored.
            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 3:
                        __Content__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.Commons.Entities.Messages.CombatReport>().Deserialize(ref reader, options);
                        break;
                    case 0:
                        __Message__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    case 1:
                        __IsSuccess__ = reader.ReadBoolean();
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.Shared.Commons.Networking.BindingModels.GameActionResult<global::Dortanix.Commons.Entities.Messages.CombatReport>();
            ____result.Content = __Content__;
            ____result.Message = __Message__;
            ____result.IsSuccess = __IsSuccess__;
            // Depth is restored only after the loop has consumed every element, leaving the reader
            // positioned just past this array.
            reader.Depth--;
            return ____result;
        }
    }

    /// <summary>
    /// Formatter for results whose Content is a SpyReport; it uses the same slot numbers as the
    /// others, so the wire shape differs only in slot 3.
    /// </summary>
    public sealed class GameActionResult_SpyReport_Formatter : IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.BindingModels.GameActionResult<global::Dortanix.Commons.Entities.Messages.SpyReport>>
    {
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.BindingModels.GameActionResult<global::Dortanix.Commons.Entities.Messages.SpyReport> value, MessagePackSerializerOptions options)
        {
            if (value == null) { writer.WriteNil(); return; }

            IFormatterResolver formatterResolver = options.Resolver;
            // Four elements are announced even when Message or Content is null; the string
            // formatter writes nil for a null Message.
            writer.WriteArrayHeader(4);
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Message, options);
            writer.Write(value.IsSuccess);
            writer.WriteNil();
            formatterResolver.GetFormatterWithVerify<global::Dortanix.Commons.Entities.Messages.SpyReport>().Serialize(ref writer, value.Content, options);
        }

        public global::Dortanix.Shared.Commons.Networking.BindingModels.GameActionResult<global::Dortanix.Commons.Entities.Messages.SpyReport> Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            // TryReadNil consumes the token only when it is nil, so a non-nil result leaves the
            // reader at the array header read below.
            if (reader.TryReadNil()) { return null; }

            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            int length = reader.ReadArrayHeader();
            global::Dortanix.Commons.Entities.Messages.SpyReport __Content__ = default(global::Dortanix.Commons.Entities.Messages.SpyReport);
            string __Message__ = default(string);
            bool __IsSuccess__ = default(bool);

            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 3:
                        // Content is read through the resolver's SpyReport formatter, which is
                        // fetched again each time this case runs.
                        __Content__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.Commons.Entities.Messages.SpyReport>().Deserialize(ref reader, options);
                        break;
                    case 0:
                        __Message__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    case 1:
                        // ReadBoolean throws when slot 1 holds anything other than a boolean, so a
                        // writer must not put a different type there.
                        __IsSuccess__ = reader.ReadBoolean();
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.Shared.Commons.Networking.BindingModels.GameActionResult<global::Dortanix.Commons.Entities.Messages.SpyReport>();
            ____result.Content = __Content__;
            ____result.Message = __Message__;
            ____result.IsSuccess = __IsSuccess__;
            reader.Depth--;
            return ____result;
        }
    }

    /// <summary>
    /// Formatter for results whose Content is GameServerStats, matching the shared four-slot
    /// layout.
    /// </summary>
    public sealed class GameActionResult_GameServerStats_Formatter : IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.BindingModels.GameActionResult<global::Dortanix.Commons.GameServerStats>>
    {
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.BindingModels.GameActionResult<global::Dortanix.Commons.GameServerStats> value, MessagePackSerializerOptions options)
        {
            if (value == null) { writer.WriteNil(); return; }

            IFormatterResolver formatterResolver = options.Resolver;
            // Writing fewer than the four promised elements would misalign everything read after
            // this array, so each of the four writes below is required even when its value is
            // empty.
            writer.WriteArrayHeader(4);
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Message, options);
            writer.Write(value.IsSuccess);
            writer.WriteNil();
            formatterResolver.GetFormatterWithVerify<global::Dortanix.Commons.GameServerStats>().Serialize(ref writer, value.Content, options);
        }

        public global::Dortanix.Shared.Commons.Networking.BindingModels.GameActionResult<global::Dortanix.Commons.GameServerStats> Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil()) { return null; }

            // DepthStep comes after the nil check, so a null result never changes reader.Depth.
            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            int length = reader.ReadArrayHeader();
            // If the incoming array has three or fewer elements, slot 3 is never reached and
            // Content keeps this default.
            global::Dortanix.Commons.GameServerStats __Content__ = default(global::Dortanix.Commons.GameServerStats);
            string __Message__ = default(string);
            bool __IsSuccess__ = default(bool);

            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 3:
                        __Content__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.Commons.GameServerStats>().Deserialize(ref reader, options);
                        break;
                    case 0:
                        __Message__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    case 1:
                        __IsSuccess__ = reader.ReadBoolean();
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            // Message, IsSuccess and Content are assigned only here, after the loop, so the order
            // of slots in the data has no effect on the order of the setter calls.
            var ____result = new global::Dortanix.Shared.Commons.Networking.BindingModels.GameActionResult<global::Dortanix.Commons.GameServerStats>();
            ____result.Content = __Content__;
            ____result.Message = __Message__;
            ____result.IsSuccess = __IsSuccess__;
            reader.Depth--;
            return ____result;
        }
    }

    /// <summary>
    /// Formatter for results whose Content is a ChatServiceResponseCode; it differs from its
    /// siblings only in how Content is initialized before reading.
    /// </summary>
    public sealed class GameActionResult_ChatServiceResponseCode_Formatter : IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.BindingModels.GameActionResult<global::Dortanix.Shared.Commons.ChatServiceResponseCode>>
    {
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.BindingModels.GameActionResult<global::Dortanix.Shared.Commons.ChatServiceResponseCode> value, MessagePackSerializerOptions options)
        {
            if (value == null) { writer.WriteNil(); return; }

            IFormatterResolver formatterResolver = options.Resolver;
            writer.WriteArrayHeader(4);
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Message, options);
            writer.Write(value.IsSuccess);
            writer.WriteNil();
            // The resolver's formatter for the code type writes the value into slot 3.
            formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.ChatServiceResponseCode>().Serialize(ref writer, value.Content, options);
        }

        public global::Dortanix.Shared.Commons.Networking.BindingModels.GameActionResult<global::Dortanix.Shared.Commons.ChatServiceResponseCode> Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil()) { return null; }

            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            int length = reader.ReadArrayHeader();
            // Unlike the other formatters, Content starts at ChatServiceResponseCode.Unknown
            // rather than default, so an array shorter than four elements yields a result whose
            // Content is Unknown.
            global::Dortanix.Shared.Commons.ChatServiceResponseCode __Content__ = global::Dortanix.Shared.Commons.ChatServiceResponseCode.Unknown;
            string __Message__ = default(string);
            bool __IsSuccess__ = default(bool);

            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    // When slot 3 exists, the value read here replaces Unknown, whatever code it
                    // holds.
                    case 3:
                        __Content__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.ChatServiceResponseCode>().Deserialize(ref reader, options);
                        break;
                    case 0:
                        __Message__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    case 1:
                        __IsSuccess__ = reader.ReadBoolean();
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.Shared.Commons.Networking.BindingModels.GameActionResult<global::Dortanix.Shared.Commons.ChatServiceResponseCode>();
            ____result.Content = __Content__;
            ____result.Message = __Message__;
            ____result.IsSuccess = __IsSuccess__;
            // Depth is restored after every slot, including any trailing ones, has been read or
            // skipped.
            reader.Depth--;
            return ____result;
        }
    }

    /// <summary>
    /// Formatter for results whose Content is a CommodityProfile, following the same slot
    /// numbering.
    /// </summary>
    public sealed class GameActionResult_CommodityProfile_Formatter : IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.BindingModels.GameActionResult<global::Dortanix.Shared.Commons.Commodities.CommodityProfile>>
    {
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.BindingModels.GameActionResult<global::Dortanix.Shared.Commons.Commodities.CommodityProfile> value, MessagePackSerializerOptions options)
        {
            if (value == null) { writer.WriteNil(); return; }

            IFormatterResolver formatterResolver = options.Resolver;
            // Slots are written by index: a reader expecting Content at index 3 would misread the
            // data if the nil at index 2 were omitted.
            writer.WriteArrayHeader(4);
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Message, options);
            writer.Write(value.IsSuccess);
            writer.WriteNil();
            formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Commodities.CommodityProfile>().Serialize(ref writer, value.Content, options);
        }

        public global::Dortanix.Shared.Commons.Networking.BindingModels.GameActionResult<global::Dortanix.Shared.Commons.Commodities.CommodityProfile> Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil()) { return null; }

            // Depth is raised before the header is read, so the CommodityProfile formatter called
            // for slot 3 runs one level deeper.
            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            int length = reader.ReadArrayHeader();
            global::Dortanix.Shared.Commons.Commodities.CommodityProfile __Content__ = default(global::Dortanix.Shared.Commons.Commodities.CommodityProfile);
            string __Message__ = default(string);
            bool __IsSuccess__ = default(bool);

            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 3:
                        __Content__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Commodities.CommodityProfile>().Deserialize(ref reader, options);
                        break;
                    case 0:
                        __Message__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    case 1:
                        __IsSuccess__ = reader.ReadBoolean();
                        break;
                    default:
                        // Extra trailing elements, for instance from a writer that appends slots
                        // after index 3, are skipped here rather than rejected.
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.Shared.Commons.Networking.BindingModels.GameActionResult<global::Dortanix.Shared.Commons.Commodities.CommodityProfile>();
            ____result.Content = __Content__;
            ____result.Message = __Message__;
            ____result.IsSuccess = __IsSuccess__;
            reader.Depth--;
            return ____result;
        }
    }

    /// <summary>
    /// Formatter for results whose Content is an EmpireChargeProfile, with the shared layout.
    /// </summary>
    public sealed class GameActionResult_EmpireChargeProfile_Formatter : IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.BindingModels.GameActionResult<global::Dortanix.Shared.Commons.Entities.EmpireCharges.EmpireChargeProfile>>
    {
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.BindingModels.GameActionResult<global::Dortanix.Shared.Commons.Entities.EmpireCharges.EmpireChargeProfile> value, MessagePackSerializerOptions options)
        {
            if (value == null) { writer.WriteNil(); return; }

            IFormatterResolver formatterResolver = options.Resolver;
            // The array always has four elements; for example, a successful result with Message
            // "ok" goes out as "ok", true, nil, then the profile.
            writer.WriteArrayHeader(4);
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Message, options);
            writer.Write(value.IsSuccess);
            writer.WriteNil();
            formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Entities.EmpireCharges.EmpireChargeProfile>().Serialize(ref writer, value.Content, options);
        }

        public global::Dortanix.Shared.Commons.Networking.BindingModels.GameActionResult<global::Dortanix.Shared.Commons.Entities.EmpireCharges.EmpireChargeProfile> Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil()) { return null; }

            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            // ReadArrayHeader throws when the next token is not an array, so a result encoded as a
            // map is rejected rather than partly read.
            int length = reader.ReadArrayHeader();
            global::Dortanix.Shared.Commons.Entities.EmpireCharges.EmpireChargeProfile __Content__ = default(global::Dortanix.Shared.Commons.Entities.EmpireCharges.EmpireChargeProfile);
            string __Message__ = default(string);
            bool __IsSuccess__ = default(bool);

            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 3:
                        __Content__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Entities.EmpireCharges.EmpireChargeProfile>().Deserialize(ref reader, options);
                        break;
                    case 0:
                        __Message__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    case 1:
                        __IsSuccess__ = reader.ReadBoolean();
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.Shared.Commons.Networking.BindingModels.GameActionResult<global::Dortanix.Shared.Commons.Entities.EmpireCharges.EmpireChargeProfile>();
            ____result.Content = __Content__;
            ____result.Message = __Message__;
            ____result.IsSuccess = __IsSuccess__;
            // Restores the depth raised by DepthStep before handing back the result.
            reader.Depth--;
            return ____result;
        }
    }

    /// <summary>
    /// Formatter for results whose Content is an EmpireInformationProfile, using slot 0 for
    /// Message, slot 1 for IsSuccess and slot 3 for Content.
    /// </summary>
    public sealed class GameActionResult_EmpireInformationProfile_Formatter : IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.BindingModels.GameActionResult<global::Dortanix.Shared.Commons.Entities.Empires.EmpireInformationProfile>>
    {
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.BindingModels.GameActionResult<global::Dortanix.Shared.Commons.Entities.Empires.EmpireInformationProfile> value, MessagePackSerializerOptions options)
        {
            if (value == null) { writer.WriteNil(); return; }

            IFormatterResolver formatterResolver = options.Resolver;
            writer.WriteArrayHeader(4);
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Message, options);
            writer.Write(value.IsSuccess);
            // The nil here keeps slot 3 aligned; its value is never read back.
            writer.WriteNil();
            formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Entities.Empires.EmpireInformationProfile>().Serialize(ref writer, value.Content, options);
        }

        public global::Dortanix.Shared.Commons.Networking.BindingModels.GameActionResult<global::Dortanix.Shared.Commons.Entities.Empires.EmpireInformationProfile> Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil()) { return null; }

            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            // With an incoming length of 3, the reader gets Message and IsSuccess, skips slot 2,
            // and returns Content at default.
            int length = reader.ReadArrayHeader();
            global::Dortanix.Shared.Commons.Entities.Empires.EmpireInformationProfile __Content__ = default(global::Dortanix.Shared.Commons.Entities.Empires.EmpireInformationProfile);
            string __Message__ = default(string);
            bool __IsSuccess__ = default(bool);

            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 3:
                        __Content__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Entities.Empires.EmpireInformationProfile>().Deserialize(ref reader, options);
                        break;
                    case 0:
                        __Message__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    case 1:
                        __IsSuccess__ = reader.ReadBoolean();
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            // A fresh result object is built on every call; nothing read here is shared between
            // calls.
            var ____result = new global::Dortanix.Shared.Commons.Networking.BindingModels.GameActionResult<global::Dortanix.Shared.Commons.Entities.Empires.EmpireInformationProfile>();
            ____result.Content = __Content__;
            ____result.Message = __Message__;
            ____result.IsSuccess = __IsSuccess__;
            reader.Depth--;
            return ____result;
        }
    }

    /// <summary>
    /// Formatter for results whose Content is a GameInfo, matching the slot numbers of every other
    /// formatter in this namespace.
    /// </summary>
    public sealed class GameActionResult_GameInfo_Formatter : IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.BindingModels.GameActionResult<global::Dortanix.Shared.Commons.Entities.GameInformation.GameInfo>>
    {
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.BindingModels.GameActionResult<global::Dortanix.Shared.Commons.Entities.GameInformation.GameInfo> value, MessagePackSerializerOptions options)
        {
            if (value == null) { writer.WriteNil(); return; }

            IFormatterResolver formatterResolver = options.Resolver;
            writer.WriteArrayHeader(4);
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Message, options);
            // IsSuccess is written directly by the writer, without a resolver lookup.
            writer.Write(value.IsSuccess);
            writer.WriteNil();
            formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Entities.GameInformation.GameInfo>().Serialize(ref writer, value.Content, options);
        }

        public global::Dortanix.Shared.Commons.Networking.BindingModels.GameActionResult<global::Dortanix.Shared.Commons.Entities.GameInformation.GameInfo> Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil()) { return null; }

            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            // The loop is bounded by this length, so values after the array are never read here
            // and remain for the caller's next read.
            int length = reader.ReadArrayHeader();
            global::Dortanix.Shared.Commons.Entities.GameInformation.GameInfo __Content__ = default(global::Dortanix.Shared.Commons.Entities.GameInformation.GameInfo);
            string __Message__ = default(string);
            bool __IsSuccess__ = default(bool);

            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 3:
                        __Content__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Entities.GameInformation.GameInfo>().Deserialize(ref reader, options);
                        break;
                    case 0:
                        __Message__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    case 1:
                        __IsSuccess__ = reader.ReadBoolean();
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            // Fields not found in the array keep the initial values set above: null Message, false
            // IsSuccess and default Content.
            var ____result = new global::Dortanix.Shared.Commons.Networking.BindingModels.GameActionResult<global::Dortanix.Shared.Commons.Entities.GameInformation.GameInfo>();
            ____result.Content = __Content__;
            ____result.Message = __Message__;
            ____result.IsSuccess = __IsSuccess__;
            reader.Depth--;
            return ____result;
        }
    }

    /// <summary>
    /// Formatter for results whose Content is a ServerPurchaseProfile, keeping the four-slot
    /// layout.
    /// </summary>
    public sealed class GameActionResult_ServerPurchaseProfile_Formatter : IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.BindingModels.GameActionResult<global::Dortanix.Shared.Commons.Entities.GlobalInventory.ServerPurchaseProfile>>
    {
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.BindingModels.GameActionResult<global::Dortanix.Shared.Commons.Entities.GlobalInventory.ServerPurchaseProfile> value, MessagePackSerializerOptions options)
        {
            if (value == null) { writer.WriteNil(); return; }

            IFormatterResolver formatterResolver = options.Resolver;
            writer.WriteArrayHeader(4);
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Message, options);
            writer.Write(value.IsSuccess);
            writer.WriteNil();
            // Content is serialized last, so its nested structure occupies the end of this array.
            formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Entities.GlobalInventory.ServerPurchaseProfile>().Serialize(ref writer, value.Content, options);
        }

        public global::Dortanix.Shared.Commons.Networking.BindingModels.GameActionResult<global::Dortanix.Shared.Commons.Entities.GlobalInventory.ServerPurchaseProfile> Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil()) { return null; }

            // Paired with the Depth-- near the end; any early return added after this line must
            // also decrement Depth to keep the counter balanced.
            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            int length = reader.ReadArrayHeader();
            global::Dortanix.Shared.Commons.Entities.GlobalInventory.ServerPurchaseProfile __Content__ = default(global::Dortanix.Shared.Commons.Entities.GlobalInventory.ServerPurchaseProfile);
            string __Message__ = default(string);
            bool __IsSuccess__ = default(bool);

            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 3:
                        __Content__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Entities.GlobalInventory.ServerPurchaseProfile>().Deserialize(ref reader, options);
                        break;
                    case 0:
                        __Message__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    case 1:
                        // Slot 1 must hold a boolean; a missing slot 1 leaves IsSuccess false.
                        __IsSuccess__ = reader.ReadBoolean();
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.Shared.Commons.Networking.BindingModels.GameActionResult<global::Dortanix.Shared.Commons.Entities.GlobalInventory.ServerPurchaseProfile>();
            ____result.Content = __Content__;
            ____result.Message = __Message__;
            ____result.IsSuccess = __IsSuccess__;
            reader.Depth--;
            return ____result;
        }
    }

    /// <summary>
    /// Formatter for results whose Content is a PolicyProfile, the last of the same-shaped
    /// formatters.
    /// </summary>
    public sealed class GameActionResult_PolicyProfile_Formatter : IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.BindingModels.GameActionResult<global::Dortanix.Shared.Commons.Entities.PolicyProfile>>
    {
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.BindingModels.GameActionResult<global::Dortanix.Shared.Commons.Entities.PolicyProfile> value, MessagePackSerializerOptions options)
        {
            if (value == null) { writer.WriteNil(); return; }

            IFormatterResolver formatterResolver = options.Resolver;
            writer.WriteArrayHeader(4);
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Message, options);
            writer.Write(value.IsSuccess);
            // Keeps Content at index 3; without this nil, the PolicyProfile would sit at index 2,
            // where Deserialize skips it.
            writer.WriteNil();
            formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Entities.PolicyProfile>().Serialize(ref writer, value.Content, options);
        }

        public global::Dortanix.Shared.Commons.Networking.BindingModels.GameActionResult<global::Dortanix.Shared.Commons.Entities.PolicyProfile> Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil()) { return null; }

            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            int length = reader.ReadArrayHeader();
            global::Dortanix.Shared.Commons.Entities.PolicyProfile __Content__ = default(global::Dortanix.Shared.Commons.Entities.PolicyProfile);
            string __Message__ = default(string);
            bool __IsSuccess__ = default(bool);

            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 3:
                        // The nested PolicyProfile is read by the resolver's formatter with the
                        // same options, so its depth checks count from the level set above.
                        __Content__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Entities.PolicyProfile>().Deserialize(ref reader, options);
                        break;
                    case 0:
                        __Message__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    case 1:
                        __IsSuccess__ = reader.ReadBoolean();
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.Shared.Commons.Networking.BindingModels.GameActionResult<global::Dortanix.Shared.Commons.Entities.PolicyProfile>();
            ____result.Content = __Content__;
            ____result.Message = __Message__;
            ____result.IsSuccess = __IsSuccess__;
            // Balances the DepthStep at the top, so the caller's depth is unchanged after a full
            // read.
            reader.Depth--;
            return ____result;
        }
    }
}
