/*
 * Holds empire state for MessagePack as an abstract base with the fields that every empire kind
 * shares, plus a union that tags each concrete type. A serialized AEmpireDataModel carries tag 0
 * for EmpireDataModel or tag 1 for AllianceEmpireDataModel, so it is read back as the right
 * subclass. The base uses keys 0 to 9 and EmpireDataModel goes on from 10 to 24, so keys must not
 * overlap anywhere in the hierarchy.
 */
using MessagePack;
using Dortanix.Commons.Entities;
using Dortanix.Commons.GamePieces;
using Dortanix.Entities.Empires;

using System;
using System.Collections.Generic;
using Dortanix.Shared.Commons.FleetCaps;

namespace Dortanix.Shared.Commons.Networking.DataModels
{
    /// <summary>
    /// The union numbers are written into the payload, so changing or reusing one breaks decoding
    /// of data written with the old numbering.
    /// </summary>
    [MessagePackObject, Union(0, typeof(EmpireDataModel)), Union(1, typeof(AllianceEmpireDataModel))]
    public abstract class AEmpireDataModel
    {
        [Key(0)] public int Id { get; set; }

        [Key(1)] public string EmpireName { get; set; }

        [Key(2)] public int? AllianceId { get; set; }

        [Key(3)] public List<HexIndex> HexesDropped { get; set; }

        [Key(4)] public double InfrastructurePointsBase { get; set; }
        [Key(5)] public double InfrastructurePointsReserved { get; set; }
        [Key(6)] public DateTime InfrastructurePointsReservedReleaseTime { get; set; }
        [Key(7)] public double OperativeRandomFactor { get; set; }
        [Key(8)] public double InfrastructurePointsSpent { get; set; }

        [Key(9)] public int SectorId { get; set; }
    }

    [MessagePackObject]
    public class EmpireDataModel : AEmpireDataModel
    {
        /// <summary>
        /// Keys start at 10 so they follow the base's 0 to 9; a new base field would have to pick a
        /// number that avoids this range.
        /// </summary>
        [Key(10)] public short PlayerId { get; set; }
        [Key(11)] public bool IsActive { get; set; }
        [Key(12)] public bool HasRelocatedCapital { get; set; }
        [Key(13)] public int CapitalId { get; set; }
        [Key(14)] public LevelGenerator LevelGenerator { get; set; }
        [Key(15)] public PointGenerator OperativeGenerator { get; set; }
        [Key(16)] public PointGenerator PrestigeGenerator { get; set; }
        [Key(17)] public PointGenerator BoostGenerator { get; set; }
        [Key(18)] public double MaxOperatives { get; set; }
        [Key(19)] public bool IsDroppedProtection { get; set; }
        [Key(20)] public double MaxBoosts { get; set; }
        [Key(21)] public double OperativeStrength { get; set; }
        [Key(22)] public double InfrastructurePointsFromAchievements { get; set; }

        [Key(23)] public List<FleetCapProvider> FleetCapProviders { get; set; }

        /// <summary>
        /// Serialized as a MessagePack map from an int key to a minutes value.
        /// </summary>
        [Key(24)] public Dictionary<int, double> FleetEventPendingTimeDebtInMinutes { get; set; }
    }
}
