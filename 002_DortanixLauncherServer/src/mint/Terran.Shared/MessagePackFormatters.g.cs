using MessagePack;
using System;


// ReSharper disable RedundantNameQualifier
// ReSharper disable SuggestVarOrType_Elsewhere
// ReSharper disable SuggestVarOrType_SimpleTypes

namespace MessagePack.Formatters.Dortanix.Shared.Commons.GameMessages
{
    public sealed class SabotageReportHeaderFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.GameMessages.SabotageReportHeader>
    {
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Commons.GameMessages.SabotageReportHeader value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;
            writer.WriteArrayHeader(26);
            writer.Write(value.Id);
            formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Serialize(ref writer, value.DateCreated, options);
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Title, options);
            writer.Write(value.ResultId);
            formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.CombatSystem.Combat.Results.CombatOutcomeType>().Serialize(ref writer, value.CombatOutcomeType, options);
            formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Serialize(ref writer, value.Date, options);
            writer.Write(value.Read);
            formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.CombatSystem.CombatType>().Serialize(ref writer, value.CombatType, options);
            writer.Write(value.AttackerEmpireId);
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.AttackerName, options);
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.AttackerLocationName, options);
            writer.Write(value.DefenderEmpireId);
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.DefenderName, options);
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.DefenderLocationName, options);
            writer.Write(value.DefenderHealth);
            writer.Write(value.AttackerHealth);
            writer.Write(value.RecipientIsAttacker);
            writer.Write(value.IsStealthed);
            writer.Write(value.AttackerIsAnonymous);
            writer.Write(value.DefenderIsAnonymous);
            writer.Write(value.WentOffline);
            writer.Write(value.MinorBoostLost);
            writer.Write(value.MajorBoostLost);
            writer.Write(value.DurationMinutes);
            writer.Write(value.CardsLost);
            writer.Write(value.SabotageSuccess);
        }

        public global::Dortanix.Shared.Commons.GameMessages.SabotageReportHeader Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            var length = reader.ReadArrayHeader();
            var __AttackerIsAnonymous__ = default(bool);
            var __DefenderIsAnonymous__ = default(bool);
            var __WentOffline__ = default(bool);
            var __MinorBoostLost__ = default(bool);
            var __MajorBoostLost__ = default(bool);
            var __DurationMinutes__ = default(int);
            var __CardsLost__ = default(int);
            var __SabotageSuccess__ = default(bool);
            var __Title__ = default(string);
            var __ResultId__ = default(int);
            var __CombatOutcomeType__ = default(global::Dortanix.Shared.Commons.CombatSystem.Combat.Results.CombatOutcomeType);
            var __Date__ = default(global::System.DateTime);
            var __Read__ = default(bool);
            var __CombatType__ = default(global::Dortanix.Shared.Commons.CombatSystem.CombatType);
            var __AttackerEmpireId__ = default(int);
            var __AttackerName__ = default(string);
            var __AttackerLocationName__ = default(string);
            var __DefenderEmpireId__ = default(int);
            var __DefenderName__ = default(string);
            var __DefenderLocationName__ = default(string);
            var __DefenderHealth__ = default(float);
            var __AttackerHealth__ = default(float);
            var __RecipientIsAttacker__ = default(bool);
            var __IsStealthed__ = default(bool);
            var __Id__ = default(int);
            var __DateCreated__ = default(global::System.DateTime);

            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 18:
                        __AttackerIsAnonymous__ = reader.ReadBoolean();
                        break;
                    case 19:
                        __DefenderIsAnonymous__ = reader.ReadBoolean();
                        break;
                    case 20:
                        __WentOffline__ = reader.ReadBoolean();
                        break;
                    case 21:
                        __MinorBoostLost__ = reader.ReadBoolean();
                        break;
                    case 22:
                        __MajorBoostLost__ = reader.ReadBoolean();
                        break;
                    case 23:
                        __DurationMinutes__ = reader.ReadInt32();
                        break;
                    case 24:
                        __CardsLost__ = reader.ReadInt32();
                        break;
                    case 25:
                        __SabotageSuccess__ = reader.ReadBoolean();
                        break;
                    case 2:
                        __Title__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    case 3:
                        __ResultId__ = reader.ReadInt32();
                        break;
                    case 4:
                        __CombatOutcomeType__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.CombatSystem.Combat.Results.CombatOutcomeType>().Deserialize(ref reader, options);
                        break;
                    case 5:
                        __Date__ = formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Deserialize(ref reader, options);
                        break;
                    case 6:
                        __Read__ = reader.ReadBoolean();
                        break;
                    case 7:
                        __CombatType__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.CombatSystem.CombatType>().Deserialize(ref reader, options);
                        break;
                    case 8:
                        __AttackerEmpireId__ = reader.ReadInt32();
                        break;
                    case 9:
                        __AttackerName__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    case 10:
                        __AttackerLocationName__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    case 11:
                        __DefenderEmpireId__ = reader.ReadInt32();
                        break;
                    case 12:
                        __DefenderName__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    case 13:
                        __DefenderLocationName__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    case 14:
                        __DefenderHealth__ = reader.ReadSingle();
                        break;
                    case 15:
                        __AttackerHealth__ = reader.ReadSingle();
                        break;
                    case 16:
                        __RecipientIsAttacker__ = reader.ReadBoolean();
                        break;
                    case 17:
                        __IsStealthed__ = reader.ReadBoolean();
                        break;
                    case 0:
                        __Id__ = reader.ReadInt32();
                        break;
                    case 1:
                        __DateCreated__ = formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Deserialize(ref reader, options);
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.Shared.Commons.GameMessages.SabotageReportHeader();
            ____result.AttackerIsAnonymous = __AttackerIsAnonymous__;
            ____result.DefenderIsAnonymous = __DefenderIsAnonymous__;
            ____result.WentOffline = __WentOffline__;
            ____result.MinorBoostLost = __MinorBoostLost__;
            ____result.MajorBoostLost = __MajorBoostLost__;
            ____result.DurationMinutes = __DurationMinutes__;
            ____result.CardsLost = __CardsLost__;
            ____result.SabotageSuccess = __SabotageSuccess__;
            ____result.Title = __Title__;
            ____result.ResultId = __ResultId__;
            ____result.CombatOutcomeType = __CombatOutcomeType__;
            ____result.Date = __Date__;
            ____result.Read = __Read__;
            ____result.CombatType = __CombatType__;
            ____result.AttackerEmpireId = __AttackerEmpireId__;
            ____result.AttackerName = __AttackerName__;
            ____result.AttackerLocationName = __AttackerLocationName__;
            ____result.DefenderEmpireId = __DefenderEmpireId__;
            ____result.DefenderName = __DefenderName__;
            ____result.DefenderLocationName = __DefenderLocationName__;
            ____result.DefenderHealth = __DefenderHealth__;
            ____result.AttackerHealth = __AttackerHealth__;
            ____result.RecipientIsAttacker = __RecipientIsAttacker__;
            ____result.IsStealthed = __IsStealthed__;
            ____result.Id = __Id__;
            ____result.DateCreated = __DateCreated__;
            reader.Depth--;
            return ____result;
        }
    }
}

namespace MessagePack.Formatters.Dortanix.Shared.Commons.GameMessages
{
    public sealed class SpyReportHeaderFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.GameMessages.SpyReportHeader>
    {
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Commons.GameMessages.SpyReportHeader value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;
            writer.WriteArrayHeader(6);
            writer.Write(value.Id);
            formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Serialize(ref writer, value.DateCreated, options);
            writer.Write(value.EmpireId);
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Location, options);
            formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Serialize(ref writer, value.Date, options);
            writer.Write(value.MessageId);
        }

        public global::Dortanix.Shared.Commons.GameMessages.SpyReportHeader Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            var length = reader.ReadArrayHeader();
            var __EmpireId__ = default(int);
            var __Location__ = default(string);
            var __Date__ = default(global::System.DateTime);
            var __MessageId__ = default(int);
            var __Id__ = default(int);
            var __DateCreated__ = default(global::System.DateTime);

            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 2:
                        __EmpireId__ = reader.ReadInt32();
                        break;
                    case 3:
                        __Location__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    case 4:
                        __Date__ = formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Deserialize(ref reader, options);
                        break;
                    case 5:
                        __MessageId__ = reader.ReadInt32();
                        break;
                    case 0:
                        __Id__ = reader.ReadInt32();
                        break;
                    case 1:
                        __DateCreated__ = formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Deserialize(ref reader, options);
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            var __result = new global::Dortanix.Shared.Commons.GameMessages.SpyReportHeader();
            __result.EmpireId = __EmpireId__;
            __result.Location = __Location__;
            __result.Date = __Date__;
            __result.MessageId = __MessageId__;
            __result.Id = __Id__;
            __result.DateCreated = __DateCreated__;
            reader.Depth--;
            return __result;
        }
    }
}


namespace MessagePack.Formatters.Dortanix.Shared.Commons.GameMessages
{
    public sealed class StationCombatReportHeaderFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Commons.GameMessages.StationCombatReportHeader>
    {
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Shared.Commons.GameMessages.StationCombatReportHeader value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;
            writer.WriteArrayHeader(26);
            writer.Write(value.Id);
            formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Serialize(ref writer, value.DateCreated, options);
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Title, options);
            writer.Write(value.ResultId);
            formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.CombatSystem.Combat.Results.CombatOutcomeType>().Serialize(ref writer, value.CombatOutcomeType, options);
            formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Serialize(ref writer, value.Date, options);
            writer.Write(value.Read);
            formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.CombatSystem.CombatType>().Serialize(ref writer, value.CombatType, options);
            writer.Write(value.AttackerEmpireId);
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.AttackerName, options);
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.AttackerLocationName, options);
            writer.Write(value.DefenderEmpireId);
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.DefenderName, options);
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.DefenderLocationName, options);
            writer.Write(value.DefenderHealth);
            writer.Write(value.AttackerHealth);
            writer.Write(value.RecipientIsAttacker);
            writer.Write(value.IsStealthed);
            formatterResolver.GetFormatterWithVerify<global::Dortanix.DynamicResource>().Serialize(ref writer, value.Resources, options);
            formatterResolver.GetFormatterWithVerify<global::Dortanix.Commons.Entities.Caches.ACache>().Serialize(ref writer, value.Cache, options);
            writer.Write(value.BuildingsDamaged);
            writer.Write(value.ConquestPoints);
            writer.Write(value.CargoSpace);
            writer.Write(value.StationDefenseDown);
            writer.Write(value.StationCaptured);
            writer.Write(value.StationDestroyed);
        }

        public global::Dortanix.Shared.Commons.GameMessages.StationCombatReportHeader Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            var length = reader.ReadArrayHeader();
            var __Resources__ = default(global::Dortanix.DynamicResource);
            var __Cache__ = default(global::Dortanix.Commons.Entities.Caches.ACache);
            var __BuildingsDamaged__ = default(bool);
            var __ConquestPoints__ = default(int);
            var __CargoSpace__ = default(double);
            var __StationDefenseDown__ = default(bool);
            var __StationCaptured__ = default(bool);
            var __StationDestroyed__ = default(bool);
            var __Title__ = default(string);
            var __ResultId__ = default(int);
            var __CombatOutcomeType__ = default(global::Dortanix.Shared.Commons.CombatSystem.Combat.Results.CombatOutcomeType);
            var __Date__ = default(global::System.DateTime);
            var __Read__ = default(bool);
            var __CombatType__ = default(global::Dortanix.Shared.Commons.CombatSystem.CombatType);
            var __AttackerEmpireId__ = default(int);
            var __AttackerName__ = default(string);
            var __AttackerLocationName__ = default(string);
            var __DefenderEmpireId__ = default(int);
            var __DefenderName__ = default(string);
            var __DefenderLocationName__ = default(string);
            var __DefenderHealth__ = default(float);
            var __AttackerHealth__ = default(float);
            var __RecipientIsAttacker__ = default(bool);
            var __IsStealthed__ = default(bool);
            var __Id__ = default(int);
            var __DateCreated__ = default(global::System.DateTime);

            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 18:
                        __Resources__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.DynamicResource>().Deserialize(ref reader, options);
                        break;
                    case 19:
                        __Cache__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.Commons.Entities.Caches.ACache>().Deserialize(ref reader, options);
                        break;
                    case 20:
                        __BuildingsDamaged__ = reader.ReadBoolean();
                        break;
                    case 21:
                        __ConquestPoints__ = reader.ReadInt32();
                        break;
                    case 22:
                        __CargoSpace__ = reader.ReadDouble();
                        break;
                    case 23:
                        __StationDefenseDown__ = reader.ReadBoolean();
                        break;
                    case 24:
                        __StationCaptured__ = reader.ReadBoolean();
                        break;
                    case 25:
                        __StationDestroyed__ = reader.ReadBoolean();
                        break;
                    case 2:
                        __Title__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    case 3:
                        __ResultId__ = reader.ReadInt32();
                        break;
                    case 4:
                        __CombatOutcomeType__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.CombatSystem.Combat.Results.CombatOutcomeType>().Deserialize(ref reader, options);
                        break;
                    case 5:
                        __Date__ = formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Deserialize(ref reader, options);
                        break;
                    case 6:
                        __Read__ = reader.ReadBoolean();
                        break;
                    case 7:
                        __CombatType__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.CombatSystem.CombatType>().Deserialize(ref reader, options);
                        break;
                    case 8:
                        __AttackerEmpireId__ = reader.ReadInt32();
                        break;
                    case 9:
                        __AttackerName__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    case 10:
                        __AttackerLocationName__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    case 11:
                        __DefenderEmpireId__ = reader.ReadInt32();
                        break;
                    case 12:
                        __DefenderName__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    case 13:
                        __DefenderLocationName__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    case 14:
                        __DefenderHealth__ = reader.ReadSingle();
                        break;
                    case 15:
                        __AttackerHealth__ = reader.ReadSingle();
                        break;
                    case 16:
                        __RecipientIsAttacker__ = reader.ReadBoolean();
                        break;
                    case 17:
                        __IsStealthed__ = reader.ReadBoolean();
                        break;
                    case 0:
                        __Id__ = reader.ReadInt32();
                        break;
                    case 1:
                        __DateCreated__ = formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Deserialize(ref reader, options);
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            var ____result = new global::Dortanix.Shared.Commons.GameMessages.StationCombatReportHeader();
            ____result.Resources = __Resources__;
            ____result.Cache = __Cache__;
            ____result.BuildingsDamaged = __BuildingsDamaged__;
            ____result.ConquestPoints = __ConquestPoints__;
            ____result.CargoSpace = __CargoSpace__;
            ____result.StationDefenseDown = __StationDefenseDown__;
            ____result.StationCaptured = __StationCaptured__;
            ____result.StationDestroyed = __StationDestroyed__;
            ____result.Title = __Title__;
            ____result.ResultId = __ResultId__;
            ____result.CombatOutcomeType = __CombatOutcomeType__;
            ____result.Date = __Date__;
            ____result.Read = __Read__;
            ____result.CombatType = __CombatType__;
            ____result.AttackerEmpireId = __AttackerEmpireId__;
            ____result.AttackerName = __AttackerName__;
            ____result.AttackerLocationName = __AttackerLocationName__;
            ____result.DefenderEmpireId = __DefenderEmpireId__;
            ____result.DefenderName = __DefenderName__;
            ____result.DefenderLocationName = __DefenderLocationName__;
            ____result.DefenderHealth = __DefenderHealth__;
            ____result.AttackerHealth = __AttackerHealth__;
            ____result.RecipientIsAttacker = __RecipientIsAttacker__;
            ____result.IsStealthed = __IsStealthed__;
            ____result.Id = __Id__;
            ____result.DateCreated = __DateCreated__;
            reader.Depth--;
            return ____result;
        }
    }
}
