/*
 * Converts network binding models and game action results to and from MessagePack arrays, with one
 * formatter class per model type. Each Serialize writes nil for a null model; otherwise it writes
 * an array header and then the properties in a fixed index order. Each Deserialize reads the same
 * positions back into locals, skips any index it does not know, then builds the object and sets
 * its properties. Strings, nullable ints, Guids, enums and nested models go through formatters
 * taken from options.Resolver, while ints and bools are written and read directly. Fields are
 * matched by position rather than by name, so both peers must agree on the index order shown here.
 */
#pragma warning disable 618
#pragma warning disable 612
#pragma warning disable 414
#pragma warning disable 168

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Networking.BindingModels
{
    /// <summary>
    /// Encodes the model as a one-element array holding FleetId. For example, FleetId 5 becomes the
    /// bytes 0x91 0x05: a fixarray of length 1, then the positive fixint 5.
    /// </summary>
    public sealed class DisbandFleetBindingModelFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.BindingModels.DisbandFleetBindingModel>
    {

        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.BindingModels.DisbandFleetBindingModel value, global::MessagePack.MessagePackSerializerOptions options)
        {
            // A null model is written as a single nil token. Deserialize's TryReadNil turns that
            // token back into null, so null round-trips instead of becoming an empty object.
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;
            
            // The header count must equal the number of values written after it. If it does not, a
            // reader would take the next value in the stream as part of this object and lose its
            // place.
            writer.WriteArrayHeader(1);
            // The int is written in the smallest MessagePack integer form that holds it, so small
            // ids cost a single byte.
            writer.Write(value.FleetId);
        }

        public global::Dortanix.Shared.Commons.Networking.BindingModels.DisbandFleetBindingModel Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            // TryReadNil consumes the token only when it is nil. Otherwise the reader stays on the
            // array header read below.
            if (reader.TryReadNil())
            {
                return null;
            }

            // DepthStep raises reader.Depth and throws once the maximum depth in options.Security
            // is exceeded. It is paired with the reader.Depth-- just before the return.
            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            // The element count comes from the sender and is not assumed to be 1. The loop below
            // copes with an empty array as well as a longer one.
            var length = reader.ReadArrayHeader();
            // Stays 0 if the array is empty, because no case assigns it.
            var __FleetId__ = default(int);

            for (int i = 0; i < length; i++)
            {
                // Elements are identified only by their index in the array. Case 0 is FleetId, and
                // every other position is ignored.
                switch (i)
                {
                    case 0:
                        // ReadInt32 throws if the token is not an integer or if its value does not
                        // fit in an int.
                        __FleetId__ = reader.ReadInt32();
                        break;
                    default:
                        // Elements beyond the known positions are skipped whole, including any
                        // nested arrays or maps. This lets an array with extra trailing fields
                        // still deserialize.
                        reader.Skip();
                        break;
                }
            }

            // The object is created through its parameterless constructor only after the whole
            // array is consumed. Its properties are then set from the locals.
            var ____result = new global::Dortanix.Shared.Commons.Networking.BindingModels.DisbandFleetBindingModel();
            ____result.FleetId = __FleetId__;
            // Undoes the DepthStep above, so the next sibling object is measured from the same
            // nesting level.
            reader.Depth--;
            return ____result;
        }
    }

    /// <summary>
    /// The model has no serialized properties, so it is always encoded as an empty array (0x90).
    /// </summary>
    public sealed class DropProtectionBindingModelFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.BindingModels.DropProtectionBindingModel>
    {

        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.BindingModels.DropProtectionBindingModel value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;
            
            // A zero-length array rather than nil keeps a present but empty model distinct from a
            // null one on the wire.
            writer.WriteArrayHeader(0);
        }

        public global::Dortanix.Shared.Commons.Networking.BindingModels.DropProtectionBindingModel Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            var length = reader.ReadArrayHeader();

            // Every element a sender includes is skipped, so any array length reads back as the
            // same empty model.
            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    default:
                        reader.Skip();
                        break;
                }
            }

            // Whenever the token was not nil, a fresh instance is returned, whatever the array
            // contained.
            var ____result = new global::Dortanix.Shared.Commons.Networking.BindingModels.DropProtectionBindingModel();
            reader.Depth--;
            return ____result;
        }
    }

    /// <summary>
    /// Layout is [OperationId, Title, Description, ConquestEmpireId] at indices 0 to 3.
    /// </summary>
    public sealed class EditAllianceOperationBindingModelFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.BindingModels.EditAllianceOperationBindingModel>
    {

        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.BindingModels.EditAllianceOperationBindingModel value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;

            // Four slots are written even when the string or nullable values are null, because
            // each of those writes its own nil.
            writer.WriteArrayHeader(4);
            writer.Write(value.OperationId);
            // The string formatter writes nil for a null Title, so null and an empty string stay
            // distinct.
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Title, options);
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Description, options);
            // A nullable int is written as nil when it has no value, otherwise as an integer.
            formatterResolver.GetFormatterWithVerify<int?>().Serialize(ref writer, value.ConquestEmpireId, options);
        }

        public global::Dortanix.Shared.Commons.Networking.BindingModels.EditAllianceOperationBindingModel Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            // A shorter array leaves the later fields at their defaults. For example, with length
            // 2 only OperationId and Title are read, and Description and ConquestEmpireId remain
            // null.
            var length = reader.ReadArrayHeader();
            var __OperationId__ = default(int);
            var __Title__ = default(string);
            var __Description__ = default(string);
            var __ConquestEmpireId__ = default(int?);

            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        __OperationId__ = reader.ReadInt32();
                        break;
                    case 1:
                        __Title__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    case 2:
                        __Description__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    case 3:
                        // A nil in slot 3 yields null; an integer yields that value.
                        __ConquestEmpireId__ = formatterResolver.GetFormatterWithVerify<int?>().Deserialize(ref reader, options);
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.Shared.Commons.Networking.BindingModels.EditAllianceOperationBindingModel();
            ____result.OperationId = __OperationId__;
            ____result.Title = __Title__;
            ____result.Description = __Description__;
            ____result.ConquestEmpireId = __ConquestEmpireId__;
            reader.Depth--;
            return ____result;
        }
    }

    /// <summary>
    /// Like the drop-protection model, this request carries no fields and travels as an empty
    /// array.
    /// </summary>
    public sealed class EmpireLevelUpRequestBindingModelFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.BindingModels.EmpireLevelUpRequestBindingModel>
    {

        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.BindingModels.EmpireLevelUpRequestBindingModel value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;
            
            // An empty array keeps a present request distinct from a null one.
            writer.WriteArrayHeader(0);
        }

        public global::Dortanix.Shared.Commons.Networking.BindingModels.EmpireLevelUpRequestBindingModel Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            var length = reader.ReadArrayHeader();

            // All incoming elements are discarded, so extra data from a sender does not break
            // reading.
            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    default:
                        reader.Skip();
                        break;
                }
            }

            // A new instance is returned for every non-nil token.
            var ____result = new global::Dortanix.Shared.Commons.Networking.BindingModels.EmpireLevelUpRequestBindingModel();
            reader.Depth--;
            return ____result;
        }
    }

    /// <summary>
    /// Layout is [PlayerIdGlobal, PlayerJoinToken, IsBot, VersionValue, PlayerJoinRole, ClientType]
    /// at indices 0 to 5.
    /// </summary>
    public sealed class EnterGameBindingModelFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.BindingModels.EnterGameBindingModel>
    {

        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.BindingModels.EnterGameBindingModel value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;

            writer.WriteArrayHeader(6);
            // Both Guids are encoded by whichever Guid formatter the configured resolver supplies,
            // so both peers need matching resolvers.
            formatterResolver.GetFormatterWithVerify<global::System.Guid>().Serialize(ref writer, value.PlayerIdGlobal, options);
            formatterResolver.GetFormatterWithVerify<global::System.Guid>().Serialize(ref writer, value.PlayerJoinToken, options);
            // A bool is a single true or false byte.
            writer.Write(value.IsBot);
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.VersionValue, options);
            // The two enums go through the resolver, and the formatter it picks decides how their
            // values are encoded.
            formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Universal.RoleType>().Serialize(ref writer, value.PlayerJoinRole, options);
            formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.All.ClientType>().Serialize(ref writer, value.ClientType, options);
        }

        public global::Dortanix.Shared.Commons.Networking.BindingModels.EnterGameBindingModel Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            // Fields missing from a short array keep these defaults: Guid.Empty, false, null, and
            // the zero value of each enum.
            var length = reader.ReadArrayHeader();
            var __PlayerIdGlobal__ = default(global::System.Guid);
            var __PlayerJoinToken__ = default(global::System.Guid);
            var __IsBot__ = default(bool);
            var __VersionValue__ = default(string);
            var __PlayerJoinRole__ = default(global::Dortanix.Shared.Universal.RoleType);
            var __ClientType__ = default(global::Dortanix.Shared.All.ClientType);

            // Trace for a four-element array: indices 0 to 3 fill the two Guids, IsBot and
            // VersionValue. PlayerJoinRole and ClientType keep their zero enum values.
            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        __PlayerIdGlobal__ = formatterResolver.GetFormatterWithVerify<global::System.Guid>().Deserialize(ref reader, options);
                        break;
                    case 1:
                        __PlayerJoinToken__ = formatterResolver.GetFormatterWithVerify<global::System.Guid>().Deserialize(ref reader, options);
                        break;
                    case 2:
                        // ReadBoolean throws if this slot holds anything but a bool, such as the
                        // integer 1.
                        __IsBot__ = reader.ReadBoolean();
                        break;
                    case 3:
                        __VersionValue__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    case 4:
                        __PlayerJoinRole__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Universal.RoleType>().Deserialize(ref reader, options);
                        break;
                    case 5:
                        __ClientType__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.All.ClientType>().Deserialize(ref reader, options);
                        break;
                    default:
                        // Indices 6 and above are skipped.
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.Shared.Commons.Networking.BindingModels.EnterGameBindingModel();
            ____result.PlayerIdGlobal = __PlayerIdGlobal__;
            ____result.PlayerJoinToken = __PlayerJoinToken__;
            ____result.IsBot = __IsBot__;
            ____result.VersionValue = __VersionValue__;
            ____result.PlayerJoinRole = __PlayerJoinRole__;
            ____result.ClientType = __ClientType__;
            reader.Depth--;
            return ____result;
        }
    }

    /// <summary>
    /// Layout is [StationId, TargetResource, ResourcesToGive, CardId] at indices 0 to 3.
    /// </summary>
    public sealed class ExchangeResourcesBindingModelFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.BindingModels.ExchangeResourcesBindingModel>
    {

        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.BindingModels.ExchangeResourcesBindingModel value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;

            writer.WriteArrayHeader(4);
            writer.Write(value.StationId);
            formatterResolver.GetFormatterWithVerify<global::Dortanix.ResourceType>().Serialize(ref writer, value.TargetResource, options);
            // The nested resource value is handed to the resolver's formatter for its type. That
            // formatter writes its own nil or array inside slot 2.
            formatterResolver.GetFormatterWithVerify<global::Dortanix.DynamicResource>().Serialize(ref writer, value.ResourcesToGive, options);
            formatterResolver.GetFormatterWithVerify<int?>().Serialize(ref writer, value.CardId, options);
        }

        public global::Dortanix.Shared.Commons.Networking.BindingModels.ExchangeResourcesBindingModel Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            // A short array leaves the later slots at their defaults. For example, length 3 leaves
            // CardId null.
            var length = reader.ReadArrayHeader();
            var __StationId__ = default(int);
            var __TargetResource__ = default(global::Dortanix.ResourceType);
            var __ResourcesToGive__ = default(global::Dortanix.DynamicResource);
            var __CardId__ = default(int?);

            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        __StationId__ = reader.ReadInt32();
                        break;
                    case 1:
                        __TargetResource__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.ResourceType>().Deserialize(ref reader, options);
                        break;
                    case 2:
                        // Reading the nested value may step depth again inside its own formatter,
                        // which is why the DepthStep above counts this object first.
                        __ResourcesToGive__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.DynamicResource>().Deserialize(ref reader, options);
                        break;
                    case 3:
                        // A nil in slot 3 yields a null CardId.
                        __CardId__ = formatterResolver.GetFormatterWithVerify<int?>().Deserialize(ref reader, options);
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.Shared.Commons.Networking.BindingModels.ExchangeResourcesBindingModel();
            ____result.StationId = __StationId__;
            ____result.TargetResource = __TargetResource__;
            ____result.ResourcesToGive = __ResourcesToGive__;
            ____result.CardId = __CardId__;
            reader.Depth--;
            return ____result;
        }
    }

    /// <summary>
    /// Encodes the model as a one-element array holding MemberEmpireId.
    /// </summary>
    public sealed class ExpelAllianceMemberBindingModelFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.BindingModels.ExpelAllianceMemberBindingModel>
    {

        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.BindingModels.ExpelAllianceMemberBindingModel value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;
            
            writer.WriteArrayHeader(1);
            // Written as a compact integer, the same way as FleetId above.
            writer.Write(value.MemberEmpireId);
        }

        public global::Dortanix.Shared.Commons.Networking.BindingModels.ExpelAllianceMemberBindingModel Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            var length = reader.ReadArrayHeader();
            var __MemberEmpireId__ = default(int);

            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        // Throws if slot 0 is not an integer that fits in an int.
                        __MemberEmpireId__ = reader.ReadInt32();
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.Shared.Commons.Networking.BindingModels.ExpelAllianceMemberBindingModel();
            ____result.MemberEmpireId = __MemberEmpireId__;
            reader.Depth--;
            return ____result;
        }
    }

    /// <summary>
    /// The non-generic result is a two-element array [Message, IsSuccess].
    /// </summary>
    public sealed class GameActionResultFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.BindingModels.GameActionResult>
    {

        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.BindingModels.GameActionResult value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;

            writer.WriteArrayHeader(2);
            // A null Message is written as nil and read back as null.
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Message, options);
            writer.Write(value.IsSuccess);
        }

        public global::Dortanix.Shared.Commons.Networking.BindingModels.GameActionResult Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            // A four-element payload from one of the generic result formatters below also reads
            // here. Message and IsSuccess come from indices 0 and 1, and indices 2 and 3 are
            // skipped.
            var length = reader.ReadArrayHeader();
            var __Message__ = default(string);
            var __IsSuccess__ = default(bool);

            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        __Message__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    case 1:
                        // Throws if slot 1 is not a bool.
                        __IsSuccess__ = reader.ReadBoolean();
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.Shared.Commons.Networking.BindingModels.GameActionResult();
            ____result.Message = __Message__;
            ____result.IsSuccess = __IsSuccess__;
            reader.Depth--;
            return ____result;
        }
    }

    /// <summary>
    /// The generic results use four slots, [Message, IsSuccess, nil, Content], so Message and
    /// IsSuccess keep the same indices as the non-generic result.
    /// </summary>
    public sealed class GameActionResult_bool_Formatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.BindingModels.GameActionResult<bool>>
    {

        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.BindingModels.GameActionResult<bool> value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;

            writer.WriteArrayHeader(4);
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Message, options);
            writer.Write(value.IsSuccess);
            // Slot 2 is always written as nil. This keeps Content at index 3, and the reader drops
            // that nil through its default case.
            writer.WriteNil();
            // Content is a plain bool and is written directly instead of through the resolver.
            writer.Write(value.Content);
        }

        public global::Dortanix.Shared.Commons.Networking.BindingModels.GameActionResult<bool> Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            var length = reader.ReadArrayHeader();
            // Initialising to false is the same as default(bool), so Content is false when the
            // array is shorter than 4.
            var __Content__ = false;
            var __Message__ = default(string);
            var __IsSuccess__ = default(bool);
            for (int i = 0; i < length; i++)
            {
                // Cases match the value of i, not their order in the switch. Trace for ["ok",
                // true, nil, true]: i=0 sets Message "ok", i=1 sets IsSuccess true, i=2 skips the
                // nil, i=3 sets Content true.
                switch (i)
                {
                    case 3:
                        // ReadBoolean throws if slot 3 is not a bool.
                        __Content__ = reader.ReadBoolean();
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

            // The result is built only after all slots are read, so the order of the cases above
            // does not affect which property receives which value.
            var ____result = new global::Dortanix.Shared.Commons.Networking.BindingModels.GameActionResult<bool>();
            ____result.Content = __Content__;
            ____result.Message = __Message__;
            ____result.IsSuccess = __IsSuccess__;
            reader.Depth--;
            return ____result;
        }
    }

    /// <summary>
    /// Uses the same four-slot layout as the bool result, with the reward Content encoded by the
    /// resolver's formatter for its type.
    /// </summary>
    public sealed class GameActionResult_GenericReward_Formatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.BindingModels.GameActionResult<global::Dortanix.Achievements.GenericReward>>
    {

        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.BindingModels.GameActionResult<global::Dortanix.Achievements.GenericReward> value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;

            writer.WriteArrayHeader(4);
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Message, options);
            writer.Write(value.IsSuccess);
            // The nil placeholder in slot 2 keeps Content at index 3.
            writer.WriteNil();
            // Whatever the reward formatter writes, nil or an array, occupies exactly one slot.
            formatterResolver.GetFormatterWithVerify<global::Dortanix.Achievements.GenericReward>().Serialize(ref writer, value.Content, options);
        }

        public global::Dortanix.Shared.Commons.Networking.BindingModels.GameActionResult<global::Dortanix.Achievements.GenericReward> Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            var length = reader.ReadArrayHeader();
            // Content stays null when fewer than four elements arrive. For example, a two-element
            // non-generic result read here gives a null Content.
            var __Content__ = default(global::Dortanix.Achievements.GenericReward);
            var __Message__ = default(string);
            var __IsSuccess__ = default(bool);

            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 3:
                        // Index 3 is read through the resolver, which can recurse into the
                        // reward's own fields.
                        __Content__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.Achievements.GenericReward>().Deserialize(ref reader, options);
                        break;
                    case 0:
                        __Message__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    case 1:
                        __IsSuccess__ = reader.ReadBoolean();
                        break;
                    default:
                        // Index 2 and any index past 3 are skipped.
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.Shared.Commons.Networking.BindingModels.GameActionResult<global::Dortanix.Achievements.GenericReward>();
            ____result.Content = __Content__;
            ____result.Message = __Message__;
            ____result.IsSuccess = __IsSuccess__;
            reader.Depth--;
            return ____result;
        }
    }

    /// <summary>
    /// Uses the four-slot layout with AllianceInfo as Content.
    /// </summary>
    public sealed class GameActionResult_AllianceInfo_Formatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.BindingModels.GameActionResult<global::Dortanix.ClientObjects.Alliances.AllianceInfo>>
    {

        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.BindingModels.GameActionResult<global::Dortanix.ClientObjects.Alliances.AllianceInfo> value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;

            writer.WriteArrayHeader(4);
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Message, options);
            writer.Write(value.IsSuccess);
            // The nil placeholder keeps Content at index 3, matching the other generic results.
            writer.WriteNil();
            formatterResolver.GetFormatterWithVerify<global::Dortanix.ClientObjects.Alliances.AllianceInfo>().Serialize(ref writer, value.Content, options);
        }

        public global::Dortanix.Shared.Commons.Networking.BindingModels.GameActionResult<global::Dortanix.ClientObjects.Alliances.AllianceInfo> Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            // Any array length is accepted. Only indices 0, 1 and 3 are stored, and the rest are
            // skipped.
            var length = reader.ReadArrayHeader();
            var __Content__ = default(global::Dortanix.ClientObjects.Alliances.AllianceInfo);
            var __Message__ = default(string);
            var __IsSuccess__ = default(bool);

            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 3:
                        // The nested alliance info is decoded by the resolver's formatter and
                        // stays null if slot 3 is absent.
                        __Content__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.ClientObjects.Alliances.AllianceInfo>().Deserialize(ref reader, options);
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

            var ____result = new global::Dortanix.Shared.Commons.Networking.BindingModels.GameActionResult<global::Dortanix.ClientObjects.Alliances.AllianceInfo>();
            ____result.Content = __Content__;
            ____result.Message = __Message__;
            ____result.IsSuccess = __IsSuccess__;
            // Restores the depth raised by DepthStep before returning.
            reader.Depth--;
            return ____result;
        }
    }

    /// <summary>
    /// Uses the four-slot layout with AllianceInvitePacket as Content.
    /// </summary>
    public sealed class GameActionResult_AllianceInvitePacket_Formatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.BindingModels.GameActionResult<global::Dortanix.ClientObjects.Alliances.AllianceInvitePacket>>
    {

        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.BindingModels.GameActionResult<global::Dortanix.ClientObjects.Alliances.AllianceInvitePacket> value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;

            writer.WriteArrayHeader(4);
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Message, options);
            writer.Write(value.IsSuccess);
            // The nil placeholder in slot 2 keeps Content at index 3.
            writer.WriteNil();
            formatterResolver.GetFormatterWithVerify<global::Dortanix.ClientObjects.Alliances.AllianceInvitePacket>().Serialize(ref writer, value.Content, options);
        }

        public global::Dortanix.Shared.Commons.Networking.BindingModels.GameActionResult<global::Dortanix.ClientObjects.Alliances.AllianceInvitePacket> Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            // Slots missing from a short array leave Content null, Message null and IsSuccess
            // false.
            var length = reader.ReadArrayHeader();
            var __Content__ = default(global::Dortanix.ClientObjects.Alliances.AllianceInvitePacket);
            var __Message__ = default(string);
            var __IsSuccess__ = default(bool);

            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 3:
                        // Slot 3 is decoded by the resolver's formatter for the invite packet.
                        __Content__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.ClientObjects.Alliances.AllianceInvitePacket>().Deserialize(ref reader, options);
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

            var ____result = new global::Dortanix.Shared.Commons.Networking.BindingModels.GameActionResult<global::Dortanix.ClientObjects.Alliances.AllianceInvitePacket>();
            ____result.Content = __Content__;
            ____result.Message = __Message__;
            ____result.IsSuccess = __IsSuccess__;
            reader.Depth--;
            return ____result;
        }
    }

    /// <summary>
    /// Uses the four-slot layout with ACache as Content, encoded by whatever formatter the resolver
    /// supplies for ACache.
    /// </summary>
    public sealed class GameActionResult_ACache_Formatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.BindingModels.GameActionResult<global::Dortanix.Commons.Entities.Caches.ACache>>
    {

        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.BindingModels.GameActionResult<global::Dortanix.Commons.Entities.Caches.ACache> value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;

            writer.WriteArrayHeader(4);
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Message, options);
            writer.Write(value.IsSuccess);
            // The nil placeholder in slot 2 keeps Content at index 3.
            writer.WriteNil();
            formatterResolver.GetFormatterWithVerify<global::Dortanix.Commons.Entities.Caches.ACache>().Serialize(ref writer, value.Content, options);
        }

        public global::Dortanix.Shared.Commons.Networking.BindingModels.GameActionResult<global::Dortanix.Commons.Entities.Caches.ACache> Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            // Content is read from index 3 only. A two-element payload leaves it null.
            var length = reader.ReadArrayHeader();
            var __Content__ = default(global::Dortanix.Commons.Entities.Caches.ACache);
            var __Message__ = default(string);
            var __IsSuccess__ = default(bool);

            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 3:
                        // The resolver's ACache formatter decides how the cached content is read
                        // back.
                        __Content__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.Commons.Entities.Caches.ACache>().Deserialize(ref reader, options);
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

            var ____result = new global::Dortanix.Shared.Commons.Networking.BindingModels.GameActionResult<global::Dortanix.Commons.Entities.Caches.ACache>();
            ____result.Content = __Content__;
            ____result.Message = __Message__;
            ____result.IsSuccess = __IsSuccess__;
            // Restores the depth raised by DepthStep, as in every Deserialize above.
            reader.Depth--;
            return ____result;
        }
    }

}

#pragma warning restore 168
#pragma warning restore 414
#pragma warning restore 612
#pragma warning restore 618
