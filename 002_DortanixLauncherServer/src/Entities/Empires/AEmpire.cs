/*
 * Forms the abstract base of every empire kind, holding the persisted fields that are copied field
 * by field from an AEmpireDataModel. Alliance, coalition and stations are not stored; they are
 * looked up through their managers on each access, keyed by AllianceId or the empire itself.
 * Infrastructure points available are derived from the provided points, less those spent and any
 * reservation still before its release time. Relations between empires are derived from alliance
 * membership and the relation stored on this empire's alliance.
 */
using System;
using System.Collections.Generic;
using Dortanix.Commons;
using Dortanix.Commons.Entities;
using Dortanix.Entities.Alliances;
using Dortanix.Entities.Coalitions;
using Dortanix.Entities.Stations;
using Dortanix.GamePieces.Structures;
using Dortanix.Managers;
using Dortanix.Shared.Commons.Networking.DataModels;
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;

namespace Dortanix.Entities.Empires
{
    public abstract class AEmpire : AEntity<int>
    {
        public string EmpireName { get; set; }
        public int? AllianceId { get; set; }
        public List<HexIndex> HexesDropped { get; set; } = new List<HexIndex>();
        public double InfrastructurePointsBase { get; set; }
        public double InfrastructurePointsReserved { get; set; }
        public DateTime InfrastructurePointsReservedReleaseTime { get; set; }
        public double OperativeRandomFactor { get; set; }
        public double InfrastructurePointsSpent { get; set; }
        public int SectorId { get; set; }

        protected AEmpire()
        {
        }

        /// <summary>
        /// Copies every persisted field from the model, including Id, so the entity keeps the
        /// model's identity.
        /// </summary>
        protected AEmpire(AEmpireDataModel model)
        {
            Id = model.Id;
            EmpireName = model.EmpireName;
            AllianceId = model.AllianceId;
            HexesDropped = model.HexesDropped;
            InfrastructurePointsBase = model.InfrastructurePointsBase;
            InfrastructurePointsReserved = model.InfrastructurePointsReserved;
            InfrastructurePointsReservedReleaseTime = model.InfrastructurePointsReservedReleaseTime;
            OperativeRandomFactor = model.OperativeRandomFactor;
            InfrastructurePointsSpent = model.InfrastructurePointsSpent;
            SectorId = model.SectorId;
        }

        [BsonIgnore]
        [IgnoreMember]
        public bool HasAlliance => AllianceId.HasValue;

        /// <summary>
        /// This is resolved through AllianceManager on every read, and is null when AllianceId has
        /// no value; the ignore attributes keep it out of both BSON and MessagePack output.
        /// </summary>
        [BsonIgnore]
        [IgnoreMember]
        public Alliance Alliance => HasAlliance ? AllianceManager.GetAlliance(AllianceId.Value) : null;

        [BsonIgnore]
        [IgnoreMember]
        public Coalition Coalition => HasAlliance ? CoalitionManager.GetCoalitionFor(AllianceId.Value) : null;

        [BsonIgnore]
        [IgnoreMember]
        public IEnumerable<AStation> Stations => StationManager.GetStationsFor(this);

        [IgnoreMember]
        public abstract double XpYield { get; }

        public abstract bool IsPlayer();

        public abstract bool IsNpc();

        public abstract bool IsProtected();

        public abstract string GetName();

        public abstract string NamedLink(string style = "primary");

        public abstract void UpdatePrestigeYield(double prestigeYield);

        public abstract void UpdateInfluenceYield(double influenceYield);

        /// <summary>
        /// Virtual, so subclasses can add to the base points; the available-points calculation uses
        /// this, not the raw base.
        /// </summary>
        public virtual double GetInfrastructurePointsProvided() => InfrastructurePointsBase;

        /// <summary>
        /// Points provided less those spent and those still reserved.
        /// </summary>
        public double GetInfrastructurePointsAvailable()
        {
            // A reservation only counts until its release time. With provided 100, spent 30 and
            // reserved 20 before release, the result is 50; after release it is 70.
            var reserved = StarTime.Now < InfrastructurePointsReservedReleaseTime ? InfrastructurePointsReserved : 0;
            return GetInfrastructurePointsProvided() - InfrastructurePointsSpent - reserved;
        }

        /// <summary>
        /// The relation between two empires follows the relation between their alliances.
        /// </summary>
        public virtual PlayerType GetRelationsWith(AEmpire other)
        {
            // The order matters: a null other is neutral, and the same empire is an ally even
            // without an alliance.
            if (other == null)
                return PlayerType.Neutral;
            if (other.Id == Id)
                return PlayerType.Ally;
            // An empire with no alliance is neutral to everyone except itself.
            if (!HasAlliance || !other.HasAlliance)
                return PlayerType.Neutral;
            if (AllianceId == other.AllianceId)
                return PlayerType.Ally;

            // This reads this empire's alliance's relation table only; a relation stored only on
            // the other alliance is not consulted.
            switch (Alliance.GetRelationWith(other.AllianceId.Value))
            {
                case AllianceRelationType.Confederacy: return PlayerType.Confederate;
                case AllianceRelationType.NonAggressionPact: return PlayerType.NonAggressionPact;
                case AllianceRelationType.AtWar: return PlayerType.Enemy;
                case AllianceRelationType.Alliance: return PlayerType.Ally;
                default: return PlayerType.Neutral;
            }
        }

        /// <summary>
        /// The base grants no coalition permission; only overrides can grant one.
        /// </summary>
        public virtual bool HasCoalitionPermission(AllianceMemberPermission permission) => false;
    }
}
