/*
 * Converts eleven network response types to and from MessagePack, each as a positional array whose
 * slot order is the contract between writer and reader. Serialize writes nil for a null object;
 * otherwise it writes an array header with the slot count and then each member in slot order,
 * handing nested objects, arrays, strings, nullables and enums to formatters taken from
 * options.Resolver. Deserialize reverses this: nil gives null; otherwise it reads the header,
 * fills locals by slot index, skips slots past the known ones, and leaves missing slots at their
 * defaults before it builds the object. Before reading members it raises the reader's depth
 * counter, and it lowers it afterwards, so nesting such as JoinGameResponse holding a
 * JoinGameTournamentEligibilityResponse counts against the depth limit in the options.
 */
using System;
using MessagePack;
using Dortanix.Shared.Commons.Networking.Responses;

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Networking.Responses
{
    /// <summary>
    /// Maps EmpireChallengeProfileUpdatedResponse to a three-slot array: slot 0 ChallengeUpdates,
    /// slot 1 AdditionalChallengeUpdates, slot 2 RecycledToday. It uses the same challenge-array
    /// layout as GetEmpireChallengeProfileResponseFormatter but has no EmpireId slot, so every slot
    /// index here is one lower than in that formatter.
    /// </summary>
    public sealed class EmpireChallengeProfileUpdatedResponseFormatter : IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.Responses.EmpireChallengeProfileUpdatedResponse>
    {
        /// <summary>
        /// Writing order must match the case numbers in Deserialize, because the reader identifies
        /// members only by their position in the array.
        /// </summary>
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.Responses.EmpireChallengeProfileUpdatedResponse value, MessagePackSerializerOptions options)
        {
            // A null response becomes a single nil token, and Deserialize's TryReadNil turns that
            // back into null.
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            // Caches the resolver once, so each member lookup below reads from the same resolver
            // the caller configured.
            IFormatterResolver formatterResolver = options.Resolver;
            // The header count of 3 must equal the number of values written below; a mismatch
            // would shift every following value into the wrong slot for the reader.
            writer.WriteArrayHeader(3);
            // GetFormatterWithVerify throws if the resolver has no formatter for the challenge
            // array type. A null array goes to the array formatter and comes back as null.
            formatterResolver.GetFormatterWithVerify<global::Dortanix.DailyChallenges.EmpireDailyChallenge[]>().Serialize(ref writer, value.ChallengeUpdates, options);
            formatterResolver.GetFormatterWithVerify<global::Dortanix.DailyChallenges.EmpireDailyChallenge[]>().Serialize(ref writer, value.AdditionalChallengeUpdates, options);
            // An int is written in the shortest MessagePack integer form that fits, so small
            // counts take a single byte.
            writer.Write(value.RecycledToday);
        }

        /// <summary>
        /// Rebuilds the response from a positional array. Missing trailing slots keep defaults: for
        /// example, a two-element array leaves RecycledToday at 0. Extra trailing slots are read
        /// past.
        /// </summary>
        public global::Dortanix.Shared.Commons.Networking.Responses.EmpireChallengeProfileUpdatedResponse Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            // TryReadNil consumes the nil token only when it is present, so the non-null path
            // still starts at the array header.
            if (reader.TryReadNil())
            {
                return null;
            }

            // Raises reader.Depth and throws once it passes the maximum set in the security
            // options. Nested challenge objects read below are counted from this level.
            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            // The sender's slot count drives the loop, not the three members known here, so
            // payloads with more or fewer slots still parse.
            int __propertyCount = reader.ReadArrayHeader();
            // Locals hold the values until every slot has been read, and the object is built only
            // afterwards. Slots that never arrive leave null arrays and a zero count.
            global::Dortanix.DailyChallenges.EmpireDailyChallenge[] __ChallengeUpdates__ = null;
            global::Dortanix.DailyChallenges.EmpireDailyChallenge[] __AdditionalChallengeUpdates__ = null;
            int __RecycledToday__ = default(int);

            for (int __i__ = 0; __i__ < __propertyCount; ++__i__)
            {
                // Dispatches on the position in the array. Slot numbers are the wire keys and must
                // not be renumbered without changing every writer and reader of this type.
                switch (__i__)
                {
                    case 0:
                        __ChallengeUpdates__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.DailyChallenges.EmpireDailyChallenge[]>().Deserialize(ref reader, options);
                        break;
                    case 1:
                        __AdditionalChallengeUpdates__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.DailyChallenges.EmpireDailyChallenge[]>().Deserialize(ref reader, options);
                        break;
                    case 2:
                        __RecycledToday__ = reader.ReadInt32();
                        break;
                    default:
                        // Skip reads past a whole value, including any nested arrays or maps, so a
                        // slot added after index 2 is passed over without breaking the read of
                        // later data.
                        reader.Skip();
                        break;
                }
            }

            // Built with the parameterless constructor and filled through setters, so the type
            // must keep a public no-argument constructor and writable properties.
            var ____result = new global::Dortanix.Shared.Commons.Networking.Responses.EmpireChallengeProfileUpdatedResponse();
            ____result.ChallengeUpdates = __ChallengeUpdates__;
            ____result.AdditionalChallengeUpdates = __AdditionalChallengeUpdates__;
            ____result.RecycledToday = __RecycledToday__;
            // Balances the DepthStep at the start. It runs only on the success path, once every
            // member has been read.
            reader.Depth--;
            return ____result;
        }
    }

    /// <summary>
    /// Maps GetAllianceMemberListResponse to a three-slot array: slot 0 AllianceId, slot 1 Roles,
    /// slot 2 MemberEmpireIds.
    /// </summary>
    public sealed class GetAllianceMemberListResponseFormatter : IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.Responses.GetAllianceMemberListResponse>
    {
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.Responses.GetAllianceMemberListResponse value, MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            IFormatterResolver formatterResolver = options.Resolver;
            // AllianceId is written first because it is slot 0, even though Deserialize declares
            // it last. Position, not declaration order, decides the mapping.
            writer.WriteArrayHeader(3);
            writer.Write(value.AllianceId);
            // Roles and MemberEmpireIds are two separate arrays. Nothing here checks that they
            // have matching lengths, so any pairing between them is up to the caller.
            formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Entities.Alliances.AllianceRole[]>().Serialize(ref writer, value.Roles, options);
            formatterResolver.GetFormatterWithVerify<int[]>().Serialize(ref writer, value.MemberEmpireIds, options);
        }

        /// <summary>
        /// Reads the three alliance slots back. With a one-element payload only AllianceId is set
        /// and both arrays stay null.
        /// </summary>
        public global::Dortanix.Shared.Commons.Networking.Responses.GetAllianceMemberListResponse Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            int __propertyCount = reader.ReadArrayHeader();
            global::Dortanix.Shared.Commons.Entities.Alliances.AllianceRole[] __Roles__ = null;
            int[] __MemberEmpireIds__ = null;
            int __AllianceId__ = default(int);

            for (int __i__ = 0; __i__ < __propertyCount; ++__i__)
            {
                // The cases are listed as 1, 2, 0, but a switch matches by value, so the slot read
                // at each position is the same as if they were listed in order.
                switch (__i__)
                {
                    case 1:
                        __Roles__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Entities.Alliances.AllianceRole[]>().Deserialize(ref reader, options);
                        break;
                    case 2:
                        __MemberEmpireIds__ = formatterResolver.GetFormatterWithVerify<int[]>().Deserialize(ref reader, options);
                        break;
                    case 0:
                        // ReadInt32 accepts any MessagePack integer encoding whose value fits in
                        // an int, and throws on a value that does not fit.
                        __AllianceId__ = reader.ReadInt32();
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            // Properties are assigned only after the loop, so the object never exists in a partly
            // read state.
            var ____result = new global::Dortanix.Shared.Commons.Networking.Responses.GetAllianceMemberListResponse();
            ____result.Roles = __Roles__;
            ____result.MemberEmpireIds = __MemberEmpireIds__;
            ____result.AllianceId = __AllianceId__;
            // Undoes the depth increase from the start of this method.
            reader.Depth--;
            return ____result;
        }
    }

    /// <summary>
    /// Maps GetEmpireChallengeProfileResponse to a four-slot array: slot 0 EmpireId, then the same
    /// three members as the profile-updated response, each one slot higher.
    /// </summary>
    public sealed class GetEmpireChallengeProfileResponseFormatter : IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.Responses.GetEmpireChallengeProfileResponse>
    {
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.Responses.GetEmpireChallengeProfileResponse value, MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            IFormatterResolver formatterResolver = options.Resolver;
            // Four slots: EmpireId takes slot 0, which moves ChallengeUpdates to 1,
            // AdditionalChallengeUpdates to 2 and RecycledToday to 3.
            writer.WriteArrayHeader(4);
            writer.Write(value.EmpireId);
            formatterResolver.GetFormatterWithVerify<global::Dortanix.DailyChallenges.EmpireDailyChallenge[]>().Serialize(ref writer, value.ChallengeUpdates, options);
            formatterResolver.GetFormatterWithVerify<global::Dortanix.DailyChallenges.EmpireDailyChallenge[]>().Serialize(ref writer, value.AdditionalChallengeUpdates, options);
            // RecycledToday is the last slot, so it is the first member to fall back to 0 when a
            // shorter array is read.
            writer.Write(value.RecycledToday);
        }

        /// <summary>
        /// Reads the four profile slots. For example, a three-element array sets EmpireId and both
        /// challenge arrays and leaves RecycledToday at 0; a five-element array skips the fifth
        /// value.
        /// </summary>
        public global::Dortanix.Shared.Commons.Networking.Responses.GetEmpireChallengeProfileResponse Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // Nested EmpireDailyChallenge entries are read one level deeper than this call, so the
            // depth limit bounds how deep they can nest.
            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            int __propertyCount = reader.ReadArrayHeader();
            // EmpireId defaults to 0 when the array is empty, so a zero here cannot be told apart
            // from a missing slot.
            int __EmpireId__ = default(int);
            global::Dortanix.DailyChallenges.EmpireDailyChallenge[] __ChallengeUpdates__ = null;
            global::Dortanix.DailyChallenges.EmpireDailyChallenge[] __AdditionalChallengeUpdates__ = null;
            int __RecycledToday__ = default(int);

            for (int __i__ = 0; __i__ < __propertyCount; ++__i__)
            {
                switch (__i__)
                {
                    case 0:
                        __EmpireId__ = reader.ReadInt32();
                        break;
                    case 1:
                        __ChallengeUpdates__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.DailyChallenges.EmpireDailyChallenge[]>().Deserialize(ref reader, options);
                        break;
                    case 2:
                        __AdditionalChallengeUpdates__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.DailyChallenges.EmpireDailyChallenge[]>().Deserialize(ref reader, options);
                        break;
                    case 3:
                        __RecycledToday__ = reader.ReadInt32();
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.Shared.Commons.Networking.Responses.GetEmpireChallengeProfileResponse();
            ____result.EmpireId = __EmpireId__;
            ____result.ChallengeUpdates = __ChallengeUpdates__;
            ____result.AdditionalChallengeUpdates = __AdditionalChallengeUpdates__;
            ____result.RecycledToday = __RecycledToday__;
            // Restores the depth counter before the finished object is handed back.
            reader.Depth--;
            return ____result;
        }
    }

    /// <summary>
    /// Maps GetEmpireInfoResponse to a one-slot array holding only Profile. The wrapping array is
    /// still written, so a new member can be added at slot 1 without breaking readers that expect
    /// slot 0.
    /// </summary>
    public sealed class GetEmpireInfoResponseFormatter : IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.Responses.GetEmpireInfoResponse>
    {
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.Responses.GetEmpireInfoResponse value, MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            IFormatterResolver formatterResolver = options.Resolver;
            // Even a single member is wrapped in a one-element array rather than written on its
            // own, which keeps the layout the same as the other formatters.
            writer.WriteArrayHeader(1);
            // The nested EmpireInformationProfile is written by its own resolver formatter, and a
            // null profile goes through that formatter rather than being handled here.
            formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Entities.Empires.EmpireInformationProfile>().Serialize(ref writer, value.Profile, options);
        }

        /// <summary>
        /// Reads the single Profile slot. An empty array gives a response whose Profile is null,
        /// and any slots after the first are skipped.
        /// </summary>
        public global::Dortanix.Shared.Commons.Networking.Responses.GetEmpireInfoResponse Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // The profile formatter called in the loop adds its own depth step on top of this one.
            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            int __propertyCount = reader.ReadArrayHeader();
            global::Dortanix.Shared.Commons.Entities.Empires.EmpireInformationProfile __Profile__ = null;

            for (int __i__ = 0; __i__ < __propertyCount; ++__i__)
            {
                switch (__i__)
                {
                    case 0:
                        __Profile__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Entities.Empires.EmpireInformationProfile>().Deserialize(ref reader, options);
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.Shared.Commons.Networking.Responses.GetEmpireInfoResponse();
            ____result.Profile = __Profile__;
            // Matches the DepthStep above, so the caller's depth returns to its value before this
            // call.
            reader.Depth--;
            return ____result;
        }
    }

    /// <summary>
    /// Maps GetMessageHeadersResponse to a five-slot array: Filter, PagesTotal, Page, PerPage,
    /// Headers. The three paging integers travel as separate slots next to the header array.
    /// </summary>
    public sealed class GetMessageHeadersResponseFormatter : IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.Responses.GetMessageHeadersResponse>
    {
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.Responses.GetMessageHeadersResponse value, MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            IFormatterResolver formatterResolver = options.Resolver;
            // Five slots in the fixed order the reader's switch expects.
            writer.WriteArrayHeader(5);
            // The MessageType enum goes through the resolver's enum formatter rather than a direct
            // integer write, so its wire form follows that formatter.
            formatterResolver.GetFormatterWithVerify<global::Dortanix.MessageType>().Serialize(ref writer, value.Filter, options);
            // PagesTotal, Page and PerPage are written as plain integers with no range check, so
            // Page beyond PagesTotal or a zero PerPage is sent unchanged.
            writer.Write(value.PagesTotal);
            writer.Write(value.Page);
            writer.Write(value.PerPage);
            formatterResolver.GetFormatterWithVerify<global::Dortanix.Messages.MessageHeader[]>().Serialize(ref writer, value.Headers, options);
        }

        /// <summary>
        /// Rebuilds the message page. An empty array leaves Filter at MessageType.All, all paging
        /// values at 0 and Headers null.
        /// </summary>
        public global::Dortanix.Shared.Commons.Networking.Responses.GetMessageHeadersResponse Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            int __propertyCount = reader.ReadArrayHeader();
            // Filter starts at MessageType.All rather than default(MessageType), so a payload
            // without slot 0 reads as All even if All is not the enum's zero value.
            global::Dortanix.MessageType __Filter__ = global::Dortanix.MessageType.All;
            int __PagesTotal__ = default(int);
            int __Page__ = default(int);
            int __PerPage__ = default(int);
            global::Dortanix.Messages.MessageHeader[] __Headers__ = null;

            for (int __i__ = 0; __i__ < __propertyCount; ++__i__)
            {
                switch (__i__)
                {
                    case 0:
                        // The enum formatter reads slot 0 back into MessageType.
                        __Filter__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.MessageType>().Deserialize(ref reader, options);
                        break;
                    case 1:
                        __PagesTotal__ = reader.ReadInt32();
                        break;
                    case 2:
                        __Page__ = reader.ReadInt32();
                        break;
                    case 3:
                        __PerPage__ = reader.ReadInt32();
                        break;
                    case 4:
                        // Headers is the last slot. A four-element payload leaves it null while
                        // the paging values are still set.
                        __Headers__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.Messages.MessageHeader[]>().Deserialize(ref reader, options);
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.Shared.Commons.Networking.Responses.GetMessageHeadersResponse();
            ____result.Filter = __Filter__;
            ____result.PagesTotal = __PagesTotal__;
            ____result.Page = __Page__;
            ____result.PerPage = __PerPage__;
            ____result.Headers = __Headers__;
            // Closes the depth scope opened before the header array was read.
            reader.Depth--;
            return ____result;
        }
    }

    /// <summary>
    /// Maps GetPlayerCreationInfoResponse to a seven-slot array: SectorInfos, PlayerDisplayName,
    /// PlayersJoined, PlayersMax, Version, Status, IsServerFull.
    /// </summary>
    public sealed class GetPlayerCreationInfoResponseFormatter : IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.Responses.GetPlayerCreationInfoResponse>
    {
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.Responses.GetPlayerCreationInfoResponse value, MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            IFormatterResolver formatterResolver = options.Resolver;
            // Seven slots. Slots 0 to 6 must stay in the order below to match the reader's cases.
            writer.WriteArrayHeader(7);
            formatterResolver.GetFormatterWithVerify<global::Dortanix.Commons.SectorInfo[]>().Serialize(ref writer, value.SectorInfos, options);
            // Strings go through the resolver's string formatter, which writes nil for a null
            // string, so PlayerDisplayName and Version can arrive as null.
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.PlayerDisplayName, options);
            writer.Write(value.PlayersJoined);
            // PlayersJoined, PlayersMax and IsServerFull are sent as separate values, and nothing
            // here checks that they agree with each other.
            writer.Write(value.PlayersMax);
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Version, options);
            // ServerStatus is an enum written through its resolver formatter, the same way Filter
            // is in the message-headers formatter.
            formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.ApiClientServer.Models.Response.ServerStatus>().Serialize(ref writer, value.Status, options);
            writer.Write(value.IsServerFull);
        }

        /// <summary>
        /// Reads the seven creation-info slots. A five-element payload, for example, fills slots 0
        /// to 4 and leaves Status at ServerStatus.Unknown and IsServerFull false.
        /// </summary>
        public global::Dortanix.Shared.Commons.Networking.Responses.GetPlayerCreationInfoResponse Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            int __propertyCount = reader.ReadArrayHeader();
            global::Dortanix.Commons.SectorInfo[] __SectorInfos__ = null;
            string __PlayerDisplayName__ = null;
            int __PlayersJoined__ = default(int);
            int __PlayersMax__ = default(int);
            string __Version__ = null;
            // Status starts at ServerStatus.Unknown, so a missing slot 5 reads as Unknown rather
            // than as the enum's zero value.
            global::Dortanix.Shared.ApiClientServer.Models.Response.ServerStatus __Status__ = global::Dortanix.Shared.ApiClientServer.Models.Response.ServerStatus.Unknown;
            // IsServerFull defaults to false when slot 6 is absent.
            bool __IsServerFull__ = default(bool);

            for (int __i__ = 0; __i__ < __propertyCount; ++__i__)
            {
                switch (__i__)
                {
                    case 0:
                        __SectorInfos__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.Commons.SectorInfo[]>().Deserialize(ref reader, options);
                        break;
                    case 1:
                        __PlayerDisplayName__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    case 2:
                        __PlayersJoined__ = reader.ReadInt32();
                        break;
                    case 3:
                        __PlayersMax__ = reader.ReadInt32();
                        break;
                    case 4:
                        __Version__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    case 5:
                        __Status__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.ApiClientServer.Models.Response.ServerStatus>().Deserialize(ref reader, options);
                        break;
                    case 6:
                        // ReadBoolean expects a MessagePack true or false token and throws on any
                        // other type, for example an integer.
                        __IsServerFull__ = reader.ReadBoolean();
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.Shared.Commons.Networking.Responses.GetPlayerCreationInfoResponse();
            ____result.SectorInfos = __SectorInfos__;
            ____result.PlayerDisplayName = __PlayerDisplayName__;
            ____result.PlayersJoined = __PlayersJoined__;
            ____result.PlayersMax = __PlayersMax__;
            ____result.Version = __Version__;
            ____result.Status = __Status__;
            ____result.IsServerFull = __IsServerFull__;
            // Restores the depth counter after all seven slots have been handled.
            reader.Depth--;
            return ____result;
        }
    }

    /// <summary>
    /// Maps GetPlayerInfoResponseModel to a six-slot array: IsActiveInGame, EmpireName,
    /// StationCount, CapitalSectorId, CapitalSectorName, AvatarAssembly.
    /// </summary>
    public sealed class GetPlayerInfoResponseModelFormatter : IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.Responses.GetPlayerInfoResponseModel>
    {
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.Responses.GetPlayerInfoResponseModel value, MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            IFormatterResolver formatterResolver = options.Resolver;
            // Six slots. The booleans and integers keep fixed positions even when their value is
            // nil.
            writer.WriteArrayHeader(6);
            writer.Write(value.IsActiveInGame);
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.EmpireName, options);
            // StationCount and CapitalSectorId are int?, so they go through the nullable
            // formatter, which writes nil for no value and an integer otherwise. This keeps "no
            // value" separate from 0.
            formatterResolver.GetFormatterWithVerify<int?>().Serialize(ref writer, value.StationCount, options);
            formatterResolver.GetFormatterWithVerify<int?>().Serialize(ref writer, value.CapitalSectorId, options);
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.CapitalSectorName, options);
            // The nested AvatarAssembly is written by its own resolver formatter, and a null
            // assembly goes to that formatter.
            formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Entities.Avatars.AvatarAssembly>().Serialize(ref writer, value.AvatarAssembly, options);
        }

        /// <summary>
        /// Reads the six player-info slots. Nullable slots that hold nil come back as null, and
        /// slots missing from a short array also stay null, or false for IsActiveInGame.
        /// </summary>
        public global::Dortanix.Shared.Commons.Networking.Responses.GetPlayerInfoResponseModel Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            int __propertyCount = reader.ReadArrayHeader();
            bool __IsActiveInGame__ = default(bool);
            string __EmpireName__ = null;
            // default(int?) is null, so StationCount stays null both when its slot is absent and
            // when it holds nil.
            int? __StationCount__ = default(int?);
            int? __CapitalSectorId__ = default(int?);
            string __CapitalSectorName__ = null;
            global::Dortanix.Shared.Commons.Entities.Avatars.AvatarAssembly __AvatarAssembly__ = null;

            for (int __i__ = 0; __i__ < __propertyCount; ++__i__)
            {
                switch (__i__)
                {
                    case 0:
                        __IsActiveInGame__ = reader.ReadBoolean();
                        break;
                    case 1:
                        __EmpireName__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    case 2:
                        // The nullable formatter turns a nil token into null and an integer into a
                        // value; a direct ReadInt32 here would throw on nil.
                        __StationCount__ = formatterResolver.GetFormatterWithVerify<int?>().Deserialize(ref reader, options);
                        break;
                    case 3:
                        __CapitalSectorId__ = formatterResolver.GetFormatterWithVerify<int?>().Deserialize(ref reader, options);
                        break;
                    case 4:
                        __CapitalSectorName__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    case 5:
                        // AvatarAssembly is read one depth level below this response.
                        __AvatarAssembly__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Entities.Avatars.AvatarAssembly>().Deserialize(ref reader, options);
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.Shared.Commons.Networking.Responses.GetPlayerInfoResponseModel();
            ____result.IsActiveInGame = __IsActiveInGame__;
            ____result.EmpireName = __EmpireName__;
            ____result.StationCount = __StationCount__;
            ____result.CapitalSectorId = __CapitalSectorId__;
            ____result.CapitalSectorName = __CapitalSectorName__;
            ____result.AvatarAssembly = __AvatarAssembly__;
            // Balances the depth step taken before the slots were read.
            reader.Depth--;
            return ____result;
        }
    }

    /// <summary>
    /// Maps JoinGameResponse to a three-slot array: PlayerId, PlayerPreferences,
    /// TournamentEligibility. The last slot is itself an array written by
    /// JoinGameTournamentEligibilityResponseFormatter.
    /// </summary>
    public sealed class JoinGameResponseFormatter : IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.Responses.JoinGameResponse>
    {
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.Responses.JoinGameResponse value, MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            IFormatterResolver formatterResolver = options.Resolver;
            writer.WriteArrayHeader(3);
            // PlayerId is a short, written in the smallest integer encoding that holds its value.
            writer.Write(value.PlayerId);
            formatterResolver.GetFormatterWithVerify<global::Dortanix.Commons.ClientObjects.Players.PlayerPreferences>().Serialize(ref writer, value.PlayerPreferences, options);
            // The nested eligibility response goes through the resolver, which hands it to
            // JoinGameTournamentEligibilityResponseFormatter if that formatter is registered
            // there.
            formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Networking.Responses.JoinGameTournamentEligibilityResponse>().Serialize(ref writer, value.TournamentEligibility, options);
        }

        /// <summary>
        /// Reads the three join slots. The nested eligibility read takes its own depth step, so
        /// this response and its eligibility object use two levels of the depth limit.
        /// </summary>
        public global::Dortanix.Shared.Commons.Networking.Responses.JoinGameResponse Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            int __propertyCount = reader.ReadArrayHeader();
            // PlayerId is a short to match the property, so the reader below must use the 16-bit
            // read.
            short __PlayerId__ = default(short);
            global::Dortanix.Commons.ClientObjects.Players.PlayerPreferences __PlayerPreferences__ = null;
            global::Dortanix.Shared.Commons.Networking.Responses.JoinGameTournamentEligibilityResponse __TournamentEligibility__ = null;

            for (int __i__ = 0; __i__ < __propertyCount; ++__i__)
            {
                switch (__i__)
                {
                    case 0:
                        // ReadInt16 accepts any integer encoding but throws if the value falls
                        // outside the short range, for example 40000.
                        __PlayerId__ = reader.ReadInt16();
                        break;
                    case 1:
                        __PlayerPreferences__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.Commons.ClientObjects.Players.PlayerPreferences>().Deserialize(ref reader, options);
                        break;
                    case 2:
                        // Calls back into the resolver for the nested type. A nil in this slot
                        // gives a null TournamentEligibility.
                        __TournamentEligibility__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Networking.Responses.JoinGameTournamentEligibilityResponse>().Deserialize(ref reader, options);
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.Shared.Commons.Networking.Responses.JoinGameResponse();
            ____result.PlayerId = __PlayerId__;
            ____result.PlayerPreferences = __PlayerPreferences__;
            ____result.TournamentEligibility = __TournamentEligibility__;
            // Restores depth only after the nested eligibility read has lowered its own increase.
            reader.Depth--;
            return ____result;
        }
    }

    /// <summary>
    /// Maps JoinGameTournamentEligibilityResponse to a one-slot array holding TimeUntilKickedOut.
    /// </summary>
    public sealed class JoinGameTournamentEligibilityResponseFormatter : IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.Responses.JoinGameTournamentEligibilityResponse>
    {
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.Responses.JoinGameTournamentEligibilityResponse value, MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            IFormatterResolver formatterResolver = options.Resolver;
            writer.WriteArrayHeader(1);
            // TimeUntilKickedOut is TimeSpan?, so a missing value is written as nil; a present
            // value is written by the resolver's TimeSpan formatter.
            formatterResolver.GetFormatterWithVerify<TimeSpan?>().Serialize(ref writer, value.TimeUntilKickedOut, options);
        }

        /// <summary>
        /// Reads the single nullable TimeSpan slot. An empty array or a nil slot both give a null
        /// TimeUntilKickedOut.
        /// </summary>
        public global::Dortanix.Shared.Commons.Networking.Responses.JoinGameTournamentEligibilityResponse Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            int __propertyCount = reader.ReadArrayHeader();
            // default(TimeSpan?) is null, not TimeSpan.Zero, so "no deadline" stays separate from
            // a zero-length one.
            TimeSpan? __TimeUntilKickedOut__ = default(TimeSpan?);

            for (int __i__ = 0; __i__ < __propertyCount; ++__i__)
            {
                switch (__i__)
                {
                    case 0:
                        __TimeUntilKickedOut__ = formatterResolver.GetFormatterWithVerify<TimeSpan?>().Deserialize(ref reader, options);
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.Shared.Commons.Networking.Responses.JoinGameTournamentEligibilityResponse();
            ____result.TimeUntilKickedOut = __TimeUntilKickedOut__;
            // Lowers the depth raised at the start of this read.
            reader.Depth--;
            return ____result;
        }
    }

    /// <summary>
    /// Maps StationOwnershipChangedResponse to a three-slot array: StationId, EmpireId, NewStation.
    /// </summary>
    public sealed class StationOwnershipChangedResponseFormatter : IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.Responses.StationOwnershipChangedResponse>
    {
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.Responses.StationOwnershipChangedResponse value, MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            IFormatterResolver formatterResolver = options.Resolver;
            // Three slots. StationId and EmpireId are plain ints written before the nested station
            // model.
            writer.WriteArrayHeader(3);
            writer.Write(value.StationId);
            writer.Write(value.EmpireId);
            // NewStation is a StationDataModel written by its resolver formatter, which is shared
            // with SuperStructureOwnershipChangedResponseFormatter's SuperStructure slot.
            formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Networking.DataModels.StationDataModel>().Serialize(ref writer, value.NewStation, options);
        }

        /// <summary>
        /// Reads the three ownership slots. A two-element payload leaves NewStation null while both
        /// ids are set.
        /// </summary>
        public global::Dortanix.Shared.Commons.Networking.Responses.StationOwnershipChangedResponse Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            int __propertyCount = reader.ReadArrayHeader();
            // Both ids default to 0 when their slots are missing.
            int __StationId__ = default(int);
            int __EmpireId__ = default(int);
            global::Dortanix.Shared.Commons.Networking.DataModels.StationDataModel __NewStation__ = null;

            for (int __i__ = 0; __i__ < __propertyCount; ++__i__)
            {
                switch (__i__)
                {
                    case 0:
                        __StationId__ = reader.ReadInt32();
                        break;
                    case 1:
                        __EmpireId__ = reader.ReadInt32();
                        break;
                    case 2:
                        // The nested station model is read one depth level below this response.
                        __NewStation__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Networking.DataModels.StationDataModel>().Deserialize(ref reader, options);
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.Shared.Commons.Networking.Responses.StationOwnershipChangedResponse();
            ____result.StationId = __StationId__;
            ____result.EmpireId = __EmpireId__;
            ____result.NewStation = __NewStation__;
            // Balances the depth step before the result is returned.
            reader.Depth--;
            return ____result;
        }
    }

    /// <summary>
    /// Maps SuperStructureOwnershipChangedResponse to a three-slot array: EmpireId, StationId,
    /// SuperStructure. The order of the two ids is the reverse of StationOwnershipChangedResponse.
    /// </summary>
    public sealed class SuperStructureOwnershipChangedResponseFormatter : IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.Responses.SuperStructureOwnershipChangedResponse>
    {
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.Responses.SuperStructureOwnershipChangedResponse value, MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            IFormatterResolver formatterResolver = options.Resolver;
            writer.WriteArrayHeader(3);
            // EmpireId is slot 0 here, while StationOwnershipChangedResponse has StationId first,
            // so these two layouts cannot be read with each other's formatter.
            writer.Write(value.EmpireId);
            // StationId is int? and goes through the nullable formatter, which writes nil when it
            // has no value.
            formatterResolver.GetFormatterWithVerify<int?>().Serialize(ref writer, value.StationId, options);
            formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Networking.DataModels.StationDataModel>().Serialize(ref writer, value.SuperStructure, options);
        }

        /// <summary>
        /// Reads the three super-structure slots. A nil in slot 1 gives a null StationId, and a
        /// missing slot 2 leaves SuperStructure null.
        /// </summary>
        public global::Dortanix.Shared.Commons.Networking.Responses.SuperStructureOwnershipChangedResponse Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            int __propertyCount = reader.ReadArrayHeader();
            int __EmpireId__ = default(int);
            // Starts as null, so a short array and an explicit nil both leave StationId without a
            // value.
            int? __StationId__ = default(int?);
            global::Dortanix.Shared.Commons.Networking.DataModels.StationDataModel __SuperStructure__ = null;

            for (int __i__ = 0; __i__ < __propertyCount; ++__i__)
            {
                switch (__i__)
                {
                    case 0:
                        __EmpireId__ = reader.ReadInt32();
                        break;
                    case 1:
                        // The nullable formatter is needed because this slot can hold nil, which
                        // ReadInt32 would reject.
                        __StationId__ = formatterResolver.GetFormatterWithVerify<int?>().Deserialize(ref reader, options);
                        break;
                    case 2:
                        __SuperStructure__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Networking.DataModels.StationDataModel>().Deserialize(ref reader, options);
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.Shared.Commons.Networking.Responses.SuperStructureOwnershipChangedResponse();
            ____result.EmpireId = __EmpireId__;
            ____result.StationId = __StationId__;
            ____result.SuperStructure = __SuperStructure__;
            // Restores the depth counter after the nested StationDataModel has been read.
            reader.Depth--;
            return ____result;
        }
    }
}
