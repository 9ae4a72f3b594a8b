/*
 * Converts a set of request models to and from MessagePack, encoding each one as a positional
 * array in which an element's index alone decides which property it fills. Serialize writes nil
 * for a null model; otherwise it writes an array header with the property count and then each
 * property in index order. Integers, shorts and booleans go through the writer directly, while
 * strings and enums go through formatters obtained from the options' resolver. Deserialize mirrors
 * this: nil becomes null; otherwise it reads the array header, fills locals by index, skips any
 * surplus elements, and builds the model only after the loop. Each Deserialize raises the reader's
 * depth on entry and lowers it before returning, and the index order in each Serialize must stay
 * matched to its Deserialize.
 */
using System;
using MessagePack;
using Dortanix.Shared.Commons.Networking.BindingModels;

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Networking.BindingModels
{
    /// <summary>
    /// Writes AdminOperationBindingModel as a one-element array whose element 0 is InputString.
    /// </summary>
    public sealed class AdminOperationBindingModelFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.BindingModels.AdminOperationBindingModel>
    {

        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.BindingModels.AdminOperationBindingModel value, MessagePackSerializerOptions options)
        {
            // A null model becomes a lone nil token rather than an array. Deserialize's TryReadNil
            // turns that token back into null, so null and an empty model stay distinguishable on
            // the wire.
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;
            // The header count tells a reader how many elements follow, so it must equal the
            // number of values written below. Raising it without writing a value would shift every
            // later element read from the stream.
            writer.WriteArrayHeader(1);
            // The string formatter writes a null InputString as nil inside the array. Index 0
            // therefore stays occupied, and the element count still matches the header.
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.InputString, options);
        }

        public global::Dortanix.Shared.Commons.Networking.BindingModels.AdminOperationBindingModel Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            // TryReadNil consumes the token only when it is nil. Otherwise the reader stays where
            // it was, and the next call reads the array header from the same position.
            if (reader.TryReadNil())
            {
                return null;
            }

            // DepthStep raises reader.Depth and throws once it passes the security options'
            // maximum object graph depth. Reading stops before deeply nested input can exhaust the
            // stack. The decrement just before the return undoes this step.
            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            // The element count comes from the incoming data, not from the model. If fewer
            // elements arrive, the remaining properties keep their defaults; if more arrive, the
            // default branch skips the extras.
            var length = reader.ReadArrayHeader();
            // If the array is empty, the loop never runs and InputString stays null.
            var __InputString__ = default(string);

            // Each pass consumes exactly one element, so after the loop the reader sits just past
            // the whole array whatever its length.
            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        __InputString__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    default:
                        // Skip consumes an entire element, including any nested array or map, so
                        // the reader stays aligned with the data. For example, a three-element
                        // array sets InputString from element 0 and skips elements 1 and 2.
                        reader.Skip();
                        break;
                }
            }

            // The model is created only after every element has been read. A read that throws
            // partway through therefore leaves no half-filled object behind.
            var ____result = new global::Dortanix.Shared.Commons.Networking.BindingModels.AdminOperationBindingModel();
            ____result.InputString = __InputString__;
            // Restores the depth raised at the top, so objects read later at the same nesting
            // level are measured from the same starting depth.
            reader.Depth--;
            return ____result;
        }
    }

    /// <summary>
    /// Writes AdminReleasePlayerBindingModel as an empty array, because the model carries no
    /// properties on the wire.
    /// </summary>
    public sealed class AdminReleasePlayerBindingModelFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.BindingModels.AdminReleasePlayerBindingModel>
    {

        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.BindingModels.AdminReleasePlayerBindingModel value, MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;
            // A zero-length header still produces a real array token. A present model thus differs
            // from the nil written for null, and Deserialize returns a new instance instead of
            // null.
            writer.WriteArrayHeader(0);
        }

        public global::Dortanix.Shared.Commons.Networking.BindingModels.AdminReleasePlayerBindingModel Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            var length = reader.ReadArrayHeader();

            // Every element is surplus here, so the loop only skips. For example, an incoming
            // two-element array is skipped twice and yields an empty model.
            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    default:
                        reader.Skip();
                        break;
                }
            }

            // Nothing is read into the model; it is returned with whatever its constructor sets.
            var ____result = new global::Dortanix.Shared.Commons.Networking.BindingModels.AdminReleasePlayerBindingModel();

            reader.Depth--;
            return ____result;
        }
    }

    /// <summary>
    /// Writes AdminRemoveCardFromPlayerBindingModel as a two-element array, with EmpireId at index
    /// 0 and CardId at index 1.
    /// </summary>
    public sealed class AdminRemoveCardFromPlayerBindingModelFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.BindingModels.AdminRemoveCardFromPlayerBindingModel>
    {

        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.BindingModels.AdminRemoveCardFromPlayerBindingModel value, MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;
            writer.WriteArrayHeader(2);
            // Write(int) picks the shortest integer encoding that holds the value, for example a
            // single byte for 5. Larger ids simply take more bytes, and ReadInt32 accepts any of
            // these encodings.
            writer.Write(value.EmpireId);
            // CardId must follow EmpireId, because Deserialize assigns by position only. Swapping
            // these two lines would swap the ids on the receiving side without any error.
            writer.Write(value.CardId);
        }

        public global::Dortanix.Shared.Commons.Networking.BindingModels.AdminRemoveCardFromPlayerBindingModel Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            var length = reader.ReadArrayHeader();
            // Both ids start at 0, which is the value a caller sees for any index missing from a
            // short array.
            var __EmpireId__ = default(int);
            var __CardId__ = default(int);

            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    // With input [7, 12], EmpireId becomes 7 and CardId becomes 12. With input
                    // [7], CardId stays 0.
                    case 0:
                        // ReadInt32 throws if the element is not an integer or does not fit in 32
                        // bits, instead of truncating the value.
                        __EmpireId__ = reader.ReadInt32();
                        break;
                    case 1:
                        __CardId__ = reader.ReadInt32();
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.Shared.Commons.Networking.BindingModels.AdminRemoveCardFromPlayerBindingModel();
            ____result.EmpireId = __EmpireId__;
            ____result.CardId = __CardId__;
            reader.Depth--;
            return ____result;
        }
    }

    /// <summary>
    /// Writes AdminRemoveNpcStationBindingModel as a one-element array holding StationId.
    /// </summary>
    public sealed class AdminRemoveNpcStationBindingModelFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.BindingModels.AdminRemoveNpcStationBindingModel>
    {

        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.BindingModels.AdminRemoveNpcStationBindingModel value, MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;
            writer.WriteArrayHeader(1);
            // StationId is written at index 0, the only index that Deserialize maps to a property.
            writer.Write(value.StationId);
        }

        public global::Dortanix.Shared.Commons.Networking.BindingModels.AdminRemoveNpcStationBindingModel Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            var length = reader.ReadArrayHeader();
            // An empty array leaves StationId at 0.
            var __StationId__ = default(int);

            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        // The integer is read straight from the reader without a resolver lookup.
                        // It throws on a non-integer element or on a value outside the int range.
                        __StationId__ = reader.ReadInt32();
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.Shared.Commons.Networking.BindingModels.AdminRemoveNpcStationBindingModel();
            ____result.StationId = __StationId__;
            reader.Depth--;
            return ____result;
        }
    }

    /// <summary>
    /// Writes AdminSendMessageBindingModel as a one-element array holding Message.
    /// </summary>
    public sealed class AdminSendMessageBindingModelFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.BindingModels.AdminSendMessageBindingModel>
    {

        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.BindingModels.AdminSendMessageBindingModel value, MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;
            writer.WriteArrayHeader(1);
            // A null Message is written as nil at index 0 and comes back as null, so the array
            // length stays 1 either way.
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Message, options);
        }

        public global::Dortanix.Shared.Commons.Networking.BindingModels.AdminSendMessageBindingModel Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            var length = reader.ReadArrayHeader();
            // Message stays null when the array is empty, the same result as an explicit nil
            // element.
            var __Message__ = default(string);

            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        // The string formatter must come from the same resolver on both sides so
                        // that nil and string tokens are read back as they were written.
                        __Message__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.Shared.Commons.Networking.BindingModels.AdminSendMessageBindingModel();
            ____result.Message = __Message__;
            reader.Depth--;
            return ____result;
        }
    }

    /// <summary>
    /// Writes AdminTakeOverBindingModel as a one-element array holding EmpireId.
    /// </summary>
    public sealed class AdminTakeOverBindingModelFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.BindingModels.AdminTakeOverBindingModel>
    {

        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.BindingModels.AdminTakeOverBindingModel value, MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;
            writer.WriteArrayHeader(1);
            // EmpireId occupies index 0. A reader given a longer array keeps index 0 and skips the
            // rest.
            writer.Write(value.EmpireId);
        }

        public global::Dortanix.Shared.Commons.Networking.BindingModels.AdminTakeOverBindingModel Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            var length = reader.ReadArrayHeader();
            // With an empty array, EmpireId stays 0.
            var __EmpireId__ = default(int);

            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        // Reads index 0 as a 32-bit integer. It throws on any other token type
                        // instead of falling back to the default.
                        __EmpireId__ = reader.ReadInt32();
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.Shared.Commons.Networking.BindingModels.AdminTakeOverBindingModel();
            ____result.EmpireId = __EmpireId__;
            reader.Depth--;
            return ____result;
        }
    }

    /// <summary>
    /// Writes AdminToggleRudeBindingModel as a one-element array holding PlayerId, a 16-bit value.
    /// </summary>
    public sealed class AdminToggleRudeBindingModelFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.BindingModels.AdminToggleRudeBindingModel>
    {

        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.BindingModels.AdminToggleRudeBindingModel value, MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;
            writer.WriteArrayHeader(1);
            // The short is written with the same compact integer encoding as an int. On the wire
            // it is just an integer; only the read below limits its range.
            writer.Write(value.PlayerId);
        }

        public global::Dortanix.Shared.Commons.Networking.BindingModels.AdminToggleRudeBindingModel Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            var length = reader.ReadArrayHeader();
            // PlayerId defaults to 0 when index 0 is absent.
            var __PlayerId__ = default(short);

            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        // ReadInt16 throws when the stored integer lies outside the short range.
                        // For example, 40000 is rejected because it exceeds 32767.
                        __PlayerId__ = reader.ReadInt16();
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.Shared.Commons.Networking.BindingModels.AdminToggleRudeBindingModel();
            ____result.PlayerId = __PlayerId__;
            reader.Depth--;
            return ____result;
        }
    }

    /// <summary>
    /// Writes AdminUpgradeOutpostBindingModel as a two-element array, with OutpostId at index 0 and
    /// UpgradeType at index 1.
    /// </summary>
    public sealed class AdminUpgradeOutpostBindingModelFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.BindingModels.AdminUpgradeOutpostBindingModel>
    {

        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.BindingModels.AdminUpgradeOutpostBindingModel value, MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;
            writer.WriteArrayHeader(2);
            writer.Write(value.OutpostId);
            // The enum is encoded by whichever formatter the resolver supplies for
            // OutpostUpgradeType. Deserialize has to use a resolver that maps the enum in the same
            // way.
            formatterResolver.GetFormatterWithVerify<global::Dortanix.OutpostUpgradeType>().Serialize(ref writer, value.UpgradeType, options);
        }

        public global::Dortanix.Shared.Commons.Networking.BindingModels.AdminUpgradeOutpostBindingModel Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            var length = reader.ReadArrayHeader();
            var __OutpostId__ = default(int);
            // When index 1 is missing, UpgradeType is the enum's default, the member whose
            // underlying value is 0.
            var __UpgradeType__ = default(global::Dortanix.OutpostUpgradeType);

            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        __OutpostId__ = reader.ReadInt32();
                        break;
                    case 1:
                        // Index 1 is read with the resolver's enum formatter rather than a raw
                        // integer read, matching how Serialize wrote it.
                        __UpgradeType__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.OutpostUpgradeType>().Deserialize(ref reader, options);
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.Shared.Commons.Networking.BindingModels.AdminUpgradeOutpostBindingModel();
            ____result.OutpostId = __OutpostId__;
            ____result.UpgradeType = __UpgradeType__;
            reader.Depth--;
            return ____result;
        }
    }

    /// <summary>
    /// Writes AllianceApplicationDecisionBindingModel as a three-element array: AllianceId,
    /// ApplicantEmpireId, then Decision.
    /// </summary>
    public sealed class AllianceApplicationDecisionBindingModelFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.BindingModels.AllianceApplicationDecisionBindingModel>
    {

        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.BindingModels.AllianceApplicationDecisionBindingModel value, MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;
            writer.WriteArrayHeader(3);
            writer.Write(value.AllianceId);
            writer.Write(value.ApplicantEmpireId);
            // Decision is written as a single true or false token at index 2.
            writer.Write(value.Decision);
        }

        public global::Dortanix.Shared.Commons.Networking.BindingModels.AllianceApplicationDecisionBindingModel Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            var length = reader.ReadArrayHeader();
            var __AllianceId__ = default(int);
            var __ApplicantEmpireId__ = default(int);
            // When fewer than three elements arrive, Decision defaults to false. For example, [3,
            // 9] gives AllianceId 3, ApplicantEmpireId 9 and Decision false.
            var __Decision__ = default(bool);

            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        __AllianceId__ = reader.ReadInt32();
                        break;
                    case 1:
                        __ApplicantEmpireId__ = reader.ReadInt32();
                        break;
                    case 2:
                        // ReadBoolean accepts only a true or false token. An integer such as 1 at
                        // this index makes it throw.
                        __Decision__ = reader.ReadBoolean();
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.Shared.Commons.Networking.BindingModels.AllianceApplicationDecisionBindingModel();
            ____result.AllianceId = __AllianceId__;
            ____result.ApplicantEmpireId = __ApplicantEmpireId__;
            ____result.Decision = __Decision__;
            reader.Depth--;
            return ____result;
        }
    }

    /// <summary>
    /// Writes AllianceCancelApplicationBindingModel as a two-element array, with AllianceId at
    /// index 0 and EmpireId at index 1.
    /// </summary>
    public sealed class AllianceCancelApplicationBindingModelFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.BindingModels.AllianceCancelApplicationBindingModel>
    {

        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.BindingModels.AllianceCancelApplicationBindingModel value, MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;
            writer.WriteArrayHeader(2);
            writer.Write(value.AllianceId);
            // EmpireId must stay at index 1, because Deserialize places values purely by position.
            writer.Write(value.EmpireId);
        }

        public global::Dortanix.Shared.Commons.Networking.BindingModels.AllianceCancelApplicationBindingModel Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            var length = reader.ReadArrayHeader();
            var __AllianceId__ = default(int);
            var __EmpireId__ = default(int);

            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        // Input [2, 8] yields AllianceId 2 and EmpireId 8. A one-element array
                        // leaves EmpireId at 0.
                        __AllianceId__ = reader.ReadInt32();
                        break;
                    case 1:
                        __EmpireId__ = reader.ReadInt32();
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.Shared.Commons.Networking.BindingModels.AllianceCancelApplicationBindingModel();
            ____result.AllianceId = __AllianceId__;
            ____result.EmpireId = __EmpireId__;
            reader.Depth--;
            return ____result;
        }
    }

    /// <summary>
    /// Writes AllianceCancelInviteBindingModel as a one-element array holding InvitedEmpireId.
    /// </summary>
    public sealed class AllianceCancelInviteBindingModelFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.BindingModels.AllianceCancelInviteBindingModel>
    {

        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.BindingModels.AllianceCancelInviteBindingModel value, MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;
            writer.WriteArrayHeader(1);
            // Only InvitedEmpireId travels on the wire, at index 0.
            writer.Write(value.InvitedEmpireId);
        }

        public global::Dortanix.Shared.Commons.Networking.BindingModels.AllianceCancelInviteBindingModel Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            var length = reader.ReadArrayHeader();
            var __InvitedEmpireId__ = default(int);

            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        // An empty array leaves InvitedEmpireId at 0. Extra elements after index 0
                        // are skipped.
                        __InvitedEmpireId__ = reader.ReadInt32();
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.Shared.Commons.Networking.BindingModels.AllianceCancelInviteBindingModel();
            ____result.InvitedEmpireId = __InvitedEmpireId__;
            reader.Depth--;
            return ____result;
        }
    }

    /// <summary>
    /// Writes AllianceInviteDecisionBindingModel as a two-element array, with InvitationId at index
    /// 0 and Decision at index 1.
    /// </summary>
    public sealed class AllianceInviteDecisionBindingModelFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.BindingModels.AllianceInviteDecisionBindingModel>
    {

        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.BindingModels.AllianceInviteDecisionBindingModel value, MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;
            writer.WriteArrayHeader(2);
            writer.Write(value.InvitationId);
            // Decision is written as a boolean token after the id, and Deserialize reads it back
            // from index 1.
            writer.Write(value.Decision);
        }

        public global::Dortanix.Shared.Commons.Networking.BindingModels.AllianceInviteDecisionBindingModel Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            var length = reader.ReadArrayHeader();
            var __InvitationId__ = default(int);
            // A missing Decision defaults to false. For example, [4] gives InvitationId 4 and
            // Decision false.
            var __Decision__ = default(bool);

            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        __InvitationId__ = reader.ReadInt32();
                        break;
                    case 1:
                        // Throws if index 1 holds anything other than a boolean token.
                        __Decision__ = reader.ReadBoolean();
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.Shared.Commons.Networking.BindingModels.AllianceInviteDecisionBindingModel();
            ____result.InvitationId = __InvitationId__;
            ____result.Decision = __Decision__;
            reader.Depth--;
            return ____result;
        }
    }

    /// <summary>
    /// Writes AllianceSendApplicationBindingModel as a three-element array: AllianceId,
    /// MessageTitle, then MessageBody.
    /// </summary>
    public sealed class AllianceSendApplicationBindingModelFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.BindingModels.AllianceSendApplicationBindingModel>
    {

        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.BindingModels.AllianceSendApplicationBindingModel value, MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;
            writer.WriteArrayHeader(3);
            writer.Write(value.AllianceId);
            // Title precedes body on the wire. Both pass through the resolver's string formatter,
            // so either may be null and still holds its index.
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.MessageTitle, options);
            // Swapping this line with the previous one would exchange title and body on the
            // reading side, because both are strings and no check would catch it.
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.MessageBody, options);
        }

        public global::Dortanix.Shared.Commons.Networking.BindingModels.AllianceSendApplicationBindingModel Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            var length = reader.ReadArrayHeader();
            var __AllianceId__ = default(int);
            var __MessageTitle__ = default(string);
            // Strings left unread stay null. For example, [6, "t"] gives a title but a null
            // MessageBody.
            var __MessageBody__ = default(string);

            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        __AllianceId__ = reader.ReadInt32();
                        break;
                    case 1:
                        // Index 1 fills the title and index 2 the body, matching the write order
                        // above.
                        __MessageTitle__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    case 2:
                        __MessageBody__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.Shared.Commons.Networking.BindingModels.AllianceSendApplicationBindingModel();
            ____result.AllianceId = __AllianceId__;
            ____result.MessageTitle = __MessageTitle__;
            ____result.MessageBody = __MessageBody__;
            reader.Depth--;
            return ____result;
        }
    }

    /// <summary>
    /// Writes AllianceSendInviteBindingModel as a three-element array: RecipientEmpireId,
    /// MessageTitle, then MessageBody. The shape matches the application model, but index 0 holds
    /// the recipient's id.
    /// </summary>
    public sealed class AllianceSendInviteBindingModelFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.BindingModels.AllianceSendInviteBindingModel>
    {

        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.BindingModels.AllianceSendInviteBindingModel value, MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;
            writer.WriteArrayHeader(3);
            // RecipientEmpireId sits at index 0, ahead of the two strings.
            writer.Write(value.RecipientEmpireId);
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.MessageTitle, options);
            // The body is written last. A reader given only two elements therefore gets a null
            // MessageBody.
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.MessageBody, options);
        }

        public global::Dortanix.Shared.Commons.Networking.BindingModels.AllianceSendInviteBindingModel Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            var length = reader.ReadArrayHeader();
            var __RecipientEmpireId__ = default(int);
            var __MessageTitle__ = default(string);
            var __MessageBody__ = default(string);

            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        // Index 0 must be an integer that fits in 32 bits, or the read throws.
                        __RecipientEmpireId__ = reader.ReadInt32();
                        break;
                    case 1:
                        __MessageTitle__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    case 2:
                        __MessageBody__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.Shared.Commons.Networking.BindingModels.AllianceSendInviteBindingModel();
            ____result.RecipientEmpireId = __RecipientEmpireId__;
            ____result.MessageTitle = __MessageTitle__;
            ____result.MessageBody = __MessageBody__;
            reader.Depth--;
            return ____result;
        }
    }

    /// <summary>
    /// Writes AssembleFleetBindingModel as a four-element array: StationId, Type, Name, then Count.
    /// </summary>
    public sealed class AssembleFleetBindingModelFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.BindingModels.AssembleFleetBindingModel>
    {

        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.BindingModels.AssembleFleetBindingModel value, MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;
            writer.WriteArrayHeader(4);
            writer.Write(value.StationId);
            // Type goes through the resolver's UnitType formatter, so its encoding depends on the
            // resolver in the options. The same resolver is needed when reading.
            formatterResolver.GetFormatterWithVerify<global::Dortanix.UnitType>().Serialize(ref writer, value.Type, options);
            // A null Name is written as nil at index 2, keeping Count at index 3.
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Name, options);
            // Count is the last element. Deserialize fills it only when the array has at least
            // four elements.
            writer.Write(value.Count);
        }

        public global::Dortanix.Shared.Commons.Networking.BindingModels.AssembleFleetBindingModel Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            var length = reader.ReadArrayHeader();
            var __StationId__ = default(int);
            var __Type__ = default(global::Dortanix.UnitType);
            var __Name__ = default(string);
            // Count defaults to 0. For example, [1, <type>, "a"] leaves Count at 0 and yields a
            // model with no units requested.
            var __Count__ = default(int);

            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        __StationId__ = reader.ReadInt32();
                        break;
                    case 1:
                        // Index 1 is decoded by the resolver's UnitType formatter and does not
                        // have to be a plain integer read.
                        __Type__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.UnitType>().Deserialize(ref reader, options);
                        break;
                    case 2:
                        __Name__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    case 3:
                        // Count is read as a 32-bit integer, so negative values pass the read
                        // unchanged; this method applies no range check.
                        __Count__ = reader.ReadInt32();
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.Shared.Commons.Networking.BindingModels.AssembleFleetBindingModel();
            ____result.StationId = __StationId__;
            ____result.Type = __Type__;
            ____result.Name = __Name__;
            ____result.Count = __Count__;
            reader.Depth--;
            return ____result;
        }
    }

    /// <summary>
    /// Writes AssignAvatarImageBindingModel as a three-element array: PortraitId, BackgroundId,
    /// then IsEffectOn.
    /// </summary>
    public sealed class AssignAvatarImageBindingModelFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.BindingModels.AssignAvatarImageBindingModel>
    {

        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.BindingModels.AssignAvatarImageBindingModel value, MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;
            writer.WriteArrayHeader(3);
            // PortraitId and BackgroundId are strings written through the resolver, so either can
            // be nil on the wire without shifting later elements.
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.PortraitId, options);
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.BackgroundId, options);
            // IsEffectOn is written as a boolean token at index 2.
            writer.Write(value.IsEffectOn);
        }

        public global::Dortanix.Shared.Commons.Networking.BindingModels.AssignAvatarImageBindingModel Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            var length = reader.ReadArrayHeader();
            var __PortraitId__ = default(string);
            var __BackgroundId__ = default(string);
            // Missing elements leave both ids null and IsEffectOn false. For example, ["p"] sets
            // only PortraitId.
            var __IsEffectOn__ = default(bool);

            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        // Index 0 fills PortraitId and index 1 fills BackgroundId, the same order
                        // as the writes in Serialize.
                        __PortraitId__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    case 1:
                        __BackgroundId__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    case 2:
                        // ReadBoolean throws if index 2 holds anything other than true or false.
                        __IsEffectOn__ = reader.ReadBoolean();
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.Shared.Commons.Networking.BindingModels.AssignAvatarImageBindingModel();
            ____result.PortraitId = __PortraitId__;
            ____result.BackgroundId = __BackgroundId__;
            ____result.IsEffectOn = __IsEffectOn__;
            // Restores the depth raised at the start of this method, just as every Deserialize
            // above does before returning its model.
            reader.Depth--;
            return ____result;
        }
    }
}
