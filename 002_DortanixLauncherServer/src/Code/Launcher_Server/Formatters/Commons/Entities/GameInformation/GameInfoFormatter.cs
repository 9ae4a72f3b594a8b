/*
 * Converts GameInfo objects to and from an eleven-element MessagePack array, with each field tied
 * to a fixed index from MyEmpireId at 0 to EmpireJoinDate at 10. Serialize writes nil for a null
 * object. Otherwise it writes the header and then each field in index order, using the resolver
 * for nullable, DateTime, string and ServerPolicies values and direct writes for ints. Deserialize
 * mirrors that order: it reads each index into a local and then copies all locals into a new
 * GameInfo. Whenever a field is added or moved, both methods must change together.
 */
using System;
using MessagePack;
using MessagePack.Formatters;
using Dortanix.Commons.Rules;
using Dortanix.Shared.Commons.Entities.GameInformation;

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Entities.GameInformation
{
    public sealed class GameInfoFormatter : IMessagePackFormatter<GameInfo>
    {
        public void Serialize(ref MessagePackWriter writer, GameInfo value, MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            IFormatterResolver formatterResolver = options.Resolver;

            // Eleven must equal the number of values written below. A mismatch would leave the
            // reader out of step with the stream.
            writer.WriteArrayHeader(11);
            // The nullable formatter writes nil when MyEmpireId has no value, so the slot is still
            // present and later indices keep their positions.
            formatterResolver.GetFormatterWithVerify<global::System.Nullable<int>>().Serialize(ref writer, value.MyEmpireId, options);
            formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Serialize(ref writer, value.ServerStartTime, options);
            writer.Write(value.GameDurationDays);
            formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Serialize(ref writer, value.GameEndDate, options);
            writer.Write(value.AllianceLockInDaysBeforeEndDate);
            writer.Write(value.CoalitionLockInDaysBeforeEndDate);
            writer.Write(value.OmegaSectorOpensDaysAfterGameStart);
            writer.Write(value.GameId);
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.GameName, options);
            // ServerPolicies is encoded by whatever formatter the resolver holds for it, so its
            // layout is defined there rather than here.
            formatterResolver.GetFormatterWithVerify<global::Dortanix.Commons.Rules.ServerPolicies>().Serialize(ref writer, value.ServerPolicies, options);
            formatterResolver.GetFormatterWithVerify<global::System.Nullable<global::System.DateTime>>().Serialize(ref writer, value.EmpireJoinDate, options);
        }

        public GameInfo Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // Raises the reader depth against the security limit. The decrement before returning
            // balances it.
            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            int num = reader.ReadArrayHeader();
            // These are the values kept for any index the incoming array lacks: null for the
            // nullable fields and the name, zero for the counts, and default(DateTime) for the
            // dates.
            int? myEmpireId = default(int?);
            global::System.DateTime serverStartTime = default(global::System.DateTime);
            int gameDurationDays = default(int);
            global::System.DateTime gameEndDate = default(global::System.DateTime);
            int allianceLockInDaysBeforeEndDate = default(int);
            int coalitionLockInDaysBeforeEndDate = default(int);
            int omegaSectorOpensDaysAfterGameStart = default(int);
            int gameId = default(int);
            string gameName = default(string);
            ServerPolicies serverPolicies = default(ServerPolicies);
            global::System.DateTime? empireJoinDate = default(global::System.DateTime?);
            // Each index is matched to its own case, and unknown indices are skipped. An array
            // with more than eleven elements therefore still reads, with its extra values ignored.
            for (int i = 0; i < num; i++)
            {
                int num2 = i;
                switch (num2)
                {
                    case 0:
                        myEmpireId = formatterResolver.GetFormatterWithVerify<global::System.Nullable<int>>().Deserialize(ref reader, options);
                        break;
                    case 1:
                        serverStartTime = formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Deserialize(ref reader, options);
                        break;
                    case 2:
                        gameDurationDays = reader.ReadInt32();
                        break;
                    case 3:
                        gameEndDate = formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Deserialize(ref reader, options);
                        break;
                    case 4:
                        allianceLockInDaysBeforeEndDate = reader.ReadInt32();
                        break;
                    case 5:
                        coalitionLockInDaysBeforeEndDate = reader.ReadInt32();
                        break;
                    case 6:
                        omegaSectorOpensDaysAfterGameStart = reader.ReadInt32();
                        break;
                    case 7:
                        gameId = reader.ReadInt32();
                        break;
                    case 8:
                        gameName = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    case 9:
                        serverPolicies = formatterResolver.GetFormatterWithVerify<global::Dortanix.Commons.Rules.ServerPolicies>().Deserialize(ref reader, options);
                        break;
                    case 10:
                        // Nil at this index yields a null EmpireJoinDate, matching how Serialize
                        // writes a missing date.
                        empireJoinDate = formatterResolver.GetFormatterWithVerify<global::System.Nullable<global::System.DateTime>>().Deserialize(ref reader, options);
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            // All fields are set through property setters after reading, so the object is built
            // only once the whole array has been consumed.
            GameInfo result = new GameInfo();
            result.MyEmpireId = myEmpireId;
            result.ServerStartTime = serverStartTime;
            result.GameDurationDays = gameDurationDays;
            result.GameEndDate = gameEndDate;
            result.AllianceLockInDaysBeforeEndDate = allianceLockInDaysBeforeEndDate;
            result.CoalitionLockInDaysBeforeEndDate = coalitionLockInDaysBeforeEndDate;
            result.OmegaSectorOpensDaysAfterGameStart = omegaSectorOpensDaysAfterGameStart;
            result.GameId = gameId;
            result.GameName = gameName;
            result.ServerPolicies = serverPolicies;
            result.EmpireJoinDate = empireJoinDate;
            reader.Depth--;
            return result;
        }
    }
}
