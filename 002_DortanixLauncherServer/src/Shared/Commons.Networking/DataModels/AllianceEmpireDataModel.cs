/*
 * Maps AllianceEmpire entities to and from a MessagePack-serializable data model, field by field.
 * Each direction exists as an expression tree and as a delegate compiled from that tree. The
 * delegates are built once, when the class is first used, so callers can run either mapping in
 * memory without compiling it again. The data model adds CompanyCount on top of its base class.
 */
using Dortanix.Commons.Entities;
using Dortanix.Entities.Empires;
using System;
using System.Linq.Expressions;
using MessagePack;

namespace Dortanix.Shared.Commons.Networking.DataModels
{
    public static class AllianceEmpireDataModelConverter
    {
        public static readonly Expression<Func<AllianceEmpire, AllianceEmpireDataModel>> ToModel = empire => new AllianceEmpireDataModel()
        {
            Id = empire.Id,
            EmpireName = empire.EmpireName,
            AllianceId = empire.AllianceId,
            HexesDropped = empire.HexesDropped,
            InfrastructurePointsBase = empire.InfrastructurePointsBase,
            InfrastructurePointsReserved = empire.InfrastructurePointsReserved,
            InfrastructurePointsReservedReleaseTime = empire.InfrastructurePointsReservedReleaseTime,
            InfrastructurePointsSpent = empire.InfrastructurePointsSpent,
            OperativeRandomFactor = empire.OperativeRandomFactor,
            SectorId = empire.SectorId,
            CompanyCount = empire.CompanyCount,
        };

        public static readonly Expression<Func<AllianceEmpireDataModel, AllianceEmpire>> ToEntity = dm => new AllianceEmpire()
        {
            Id = dm.Id,
            EmpireName = dm.EmpireName,
            AllianceId = dm.AllianceId,
            HexesDropped = dm.HexesDropped,
            InfrastructurePointsBase = dm.InfrastructurePointsBase,
            InfrastructurePointsReserved = dm.InfrastructurePointsReserved,
            InfrastructurePointsReservedReleaseTime = dm.InfrastructurePointsReservedReleaseTime,
            InfrastructurePointsSpent = dm.InfrastructurePointsSpent,
            OperativeRandomFactor = dm.OperativeRandomFactor,
            SectorId = dm.SectorId,
            CompanyCount = dm.CompanyCount,
        };

        /// <summary>
        /// Static fields initialize in textual order, so these lines must stay below ToModel and
        /// ToEntity. If they were moved above them, Compile would be called on null and the class
        /// would fail to initialize.
        /// </summary>
        public static readonly Func<AllianceEmpire, AllianceEmpireDataModel> ToModelFunc = ToModel.Compile();
        public static readonly Func<AllianceEmpireDataModel, AllianceEmpire> ToEntityFunc = ToEntity.Compile();
    }


    [MessagePackObject]
    public class AllianceEmpireDataModel : AEmpireDataModel
    {
        /// <summary>
        /// Integer-keyed MessagePack objects put base and derived members in one array, so key 10
        /// must differ from every key the base class uses.
        /// </summary>
        [Key(10)]
        public int CompanyCount { get; set; }
    }
}
