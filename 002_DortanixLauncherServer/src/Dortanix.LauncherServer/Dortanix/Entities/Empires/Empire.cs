/*
 * Holds a player's empire state on the server: level and XP, operatives, boosts and prestige, each
 * backed by a generator object that accrues points, plus capital, protection flags and per-level
 * fleet event time debt. IgnoreMember getters derive values from the generators or look up the
 * owning player, fleets, capital and sector through managers by stored ids rather than holding
 * references. Mutators go through the generators, while caps such as MaxBoosts and MaxOperatives
 * are stored separately and applied only when reading. Relation, protection and permission checks
 * combine player flags, game rules and alliance or coalition state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using MongoDB.Bson.Serialization.Options;
using Dortanix.Commons;
using Dortanix.Commons.Board;
using Dortanix.Commons.Entities;
using Dortanix.Commons.GamePieces;
using Dortanix.Commons.Rules;
using Dortanix.Entities.Alliances;
using Dortanix.Entities.Coalitions;
using Dortanix.Entities.Stations;
using Dortanix.GamePieces;
using Dortanix.Shared.Commons.FleetCaps;

namespace Dortanix.Entities.Empires
{
    [BsonIgnoreExtraElements]
    public class Empire : AEmpire
    {

        public List<FleetCapProvider> FleetCapProviders { get; set; } = new List<FleetCapProvider>();

        /// <summary>
        /// Stored as an array of key/value pairs because the MongoDB driver's document form needs
        /// string keys and these are int levels; a level with no entry reads as zero debt.
        /// </summary>
        [BsonDictionaryOptions(DictionaryRepresentation.ArrayOfArrays)]
        public Dictionary<int, double> fleetEventPendingTimeDebtInMinutes = new Dictionary<int, double>();

        public short PlayerId { get; set; }
        public bool IsActive { get; set; }
        public bool IsAway { get; set; }
        public bool HasRelocatedCapital { get; set; }
        public int CapitalId { get; set; }
        public LevelGenerator LevelGenerator { get; set; }
        public PointGenerator OperativeGenerator { get; set; }
        public double MaxOperatives { get; set; }
        public bool IsDroppedProtection { get; set; }
        public PointGenerator BoostGenerator { get; set; }
        public double MaxBoosts { get; set; }
        public double OperativeStrength { get; set; }
        public double InfrastructurePointsFromAchievements { get; set; }
        public PointGenerator PrestigeGenerator { get; set; }

        public Empire(string empireName) : this()
        {
            EmpireName = empireName;
        }

        /// <summary>
        /// Chains through Empire(short) and then the parameterless constructor, so defaults are set
        /// first and PlayerId is assigned twice with the same value.
        /// </summary>
        public Empire(Player player) : this(player.Id)
        {
            PlayerId = player.Id;
        }

        public Empire(short playerId) : this()
        {
            PlayerId = playerId;
        }

        /// <summary>
        /// Every generator starts at zero points; recorded yields are 1 for operatives and prestige
        /// and 0.25 for boosts, and the reserved release time starts at DateTime.MinValue.
        /// </summary>
        public Empire()
        {
            LevelGenerator = new LevelGenerator(0.0);
            OperativeGenerator = new PointGenerator(0.0) { PointsRecorded = 0, YieldRecorded = 1 };
            PrestigeGenerator = new PointGenerator(0d) { PointsRecorded = 0, YieldRecorded = 1 };
            BoostGenerator = new PointGenerator(0d) { PointsRecorded = 0, YieldRecorded = 0.25 };
            IsActive = true;
            EmpireName = "Unnamed";
            InfrastructurePointsReservedReleaseTime = DateTime.MinValue;

        }

        public override bool IsPlayer() => !IsNpc();

        /// <summary>
        /// Resolved through the Player lookup, so PlayerId must match a player known to
        /// PlayerManager.
        /// </summary>
        public override bool IsNpc() => Player.IsNpc;

        /// <summary>
        /// Not cached: each access calls PlayerManager.GetById, and the dependent properties below
        /// repeat that lookup.
        /// </summary>
        [IgnoreMember]
        public virtual Player Player => PlayerManager.GetById(PlayerId);

        [IgnoreMember]
        public string PlayerName => Player?.Name;

        [IgnoreMember]
        public DateTime DateJoined => Player.DateJoined;

        [IgnoreMember]
        public IEnumerable<Fleet> Fleets => FleetManager.GetFor(this);

        [IgnoreMember]
        public AStation Capital => Dortanix.GamePieces.Structures.StationManager.WithId(CapitalId);

        /// <summary>
        /// Gives an empty string when the map service finds no sector for SectorId.
        /// </summary>
        [IgnoreMember]
        public string SectorName => MapServiceDelegate.GetSectorByID(SectorId)?.Name ?? "";

        /// <summary>
        /// An unknown level returns 0 without adding an entry.
        /// </summary>
        public double GetFleetEventTimeDebtInMinutesFor(int level)
        {
            if (!fleetEventPendingTimeDebtInMinutes.ContainsKey(level))
                return 0;
            return fleetEventPendingTimeDebtInMinutes[level];
        }

        /// <summary>
        /// Accumulates: two calls with 3 and 2 for level 1 leave 5 pending minutes.
        /// </summary>
        public void AddFleetEventTimeDebtInMinutesFor(int level, double debtInMinutes)
        {
            if (!fleetEventPendingTimeDebtInMinutes.ContainsKey(level))
            {
                fleetEventPendingTimeDebtInMinutes.Add(level, debtInMinutes);
            }
            else
                fleetEventPendingTimeDebtInMinutes[level] += debtInMinutes;
        }

        /// <summary>
        /// Only zeroes an existing entry; it never removes the key or creates one.
        /// </summary>
        public void ResetFleetEventTimeDebtInMinutes(int level)
        {
            if (fleetEventPendingTimeDebtInMinutes.ContainsKey(level))
            {
                fleetEventPendingTimeDebtInMinutes[level] = 0;
            }
        }

        /// <summary>
        /// Overwrites rather than adds, creating the entry if the level is new.
        /// </summary>
        public void SetFleetEventTimeDebtInMinutes(int level, double totalDebtInMinutes)
        {
            if (!fleetEventPendingTimeDebtInMinutes.ContainsKey(level))
            {
                fleetEventPendingTimeDebtInMinutes.Add(level, totalDebtInMinutes);
            }
            else
                fleetEventPendingTimeDebtInMinutes[level] = totalDebtInMinutes;
        }

        /// <summary>
        /// XP and level figures all delegate to LevelGenerator and are left out of MessagePack
        /// serialization.
        /// </summary>
        [IgnoreMember]
        public double XpTowardsTheNextLevel => LevelGenerator.XPTowardsTheNextLevel();

        [IgnoreMember]
        public double TotalXpNeededForNextLevel => LevelGenerator.TotalXPNeededForNextLevel();

        [IgnoreMember]
        public double XPToCompleteThisLevel => LevelGenerator.XPToCompleteThisLevel();

        [IgnoreMember]
        public int Level => LevelGenerator.Level.Level;

        [IgnoreMember]
        public double Xp => LevelGenerator.XP;

        [IgnoreMember]
        public override double XpYield => LevelGenerator.Yield;

        [IgnoreMember]
        public double PercentageCompletedForNextLevel => LevelGenerator.GetPercentageCompleteForNextLevel();

        [IgnoreMember]
        public TimeSpan EstimatedTimeForNextLevel => LevelGenerator.GetEstimatedTimeOfNextLevel();

        public void AddXP(double v) => LevelGenerator.AddXP(v);

        public int LevelUp() => LevelGenerator.IncrementLevel();

        /// <summary>
        /// Sums Amount over every provider; an empty list gives 0.
        /// </summary>
        public int FleepCapFromProviders() => FleetCapProviders.Sum(x => x.Amount);

        /// <summary>
        /// The cap is applied at read time, not written into the generator: Points 3.7 with
        /// MaxBoosts 5 gives 3, Points 7.2 gives 5.
        /// </summary>
        [IgnoreMember]
        public double Boosts => Math.Floor(Math.Min(BoostGenerator.Points, MaxBoosts));

        /// <summary>
        /// Same cap without flooring, so 3.7 points stay 3.7.
        /// </summary>
        [IgnoreMember]
        public double BoostsWithProgress => Math.Min(BoostGenerator.Points, MaxBoosts);

        public void UpdateBoostYield(double boostYield)
        {
            BoostGenerator.UpdateYield(boostYield);
        }

        /// <summary>
        /// Adds to the generator's points; MaxBoosts is not checked here, only when reading Boosts.
        /// </summary>
        public void RefundBoostPoint(int amount)
        {
            BoostGenerator.AddPoints(amount);
        }

        public void SetBoosts(double count)
        {
            BoostGenerator.UpdatePoints(count);
        }

        public void UpdateMaxBoosts(double maxBoosts)
        {
            MaxBoosts = maxBoosts;
        }

        /**
         * Update max operatives
         */
        public void UpdateMaxOperatives(double maxOperatives)
        {
            MaxOperatives = maxOperatives;
        }

        public void UpdateOperativeStrength(double operativeStrength)
        {
            OperativeStrength = operativeStrength;
        }
        /// <summary>
        /// Mirrors Boosts: floored and capped by MaxOperatives at read time.
        /// </summary>
        [IgnoreMember]
        public double Operatives => Math.Floor(Math.Min(OperativeGenerator.Points, MaxOperatives));

        [BsonIgnore]
        [IgnoreMember]
        public double OperativesWithProgress => Math.Min(OperativeGenerator.Points, MaxOperatives);

        public void UpdateOperativesYield(double operativeYield)
        {
            OperativeGenerator.UpdateYield(operativeYield);
        }

        public void SetOperatives(double count)
        {
            OperativeGenerator.UpdatePoints(count);
        }

        /// <summary>
        /// The cast truncates fractional points toward zero.
        /// </summary>
        [BsonIgnore]
        [IgnoreMember]
        public int Prestige => (int)PrestigeGenerator.Points;

        [BsonIgnore]
        [IgnoreMember]
        public int PrestigeWithProgress => (int)PrestigeGenerator.Points;

        /// <summary>
        /// Clamped at zero so prestige never goes negative: Points 10 plus -15 stores 0.
        /// </summary>
        public void AddPrestige(int amount)
        {
            PrestigeGenerator.UpdatePoints(Math.Max(0, PrestigeGenerator.Points + amount));
        }

        /// <summary>
        /// Points 10 minus 15 stores 0 rather than -5.
        /// </summary>
        public void RemovePrestige(int amount)
        {
            PrestigeGenerator.UpdatePoints(Math.Max(0, PrestigeGenerator.Points - amount));
        }

        public void SetPrestige(int amount)
        {
            PrestigeGenerator.UpdatePoints(Math.Max(0, amount));
        }

        public void SetPrestigeYield(double yield)
        {
            PrestigeGenerator.UpdateYield(yield);
        }

        public override void UpdatePrestigeYield(double prestigeYield)
        {
            SetPrestigeYield(prestigeYield);
        }

        /// <summary>
        /// Influence yield is applied to LevelGenerator, so here it drives XP accrual.
        /// </summary>
        public override void UpdateInfluenceYield(double influenceYield) => LevelGenerator.SetYield(influenceYield);

        /// <summary>
        /// Achievement points are added on top of the base infrastructure points.
        /// </summary>
        public override double GetInfrastructurePointsProvided() => InfrastructurePointsBase + InfrastructurePointsFromAchievements;

        public void SetCapital(AStation station) => CapitalId = station.Id;

        public void SetHasChangedCapital(bool value)
        {
            HasRelocatedCapital = value;
        }
        /// <summary>
        /// True only while all hold: protection not dropped, player not an NPC, protection enabled
        /// in GameRules, and fewer than EsaProtectionPeriod days since the player's join date by
        /// StarTime. With a period of 7, a player who joined 6.5 days ago is protected.
        /// </summary>
        public override bool IsProtected() =>
            !IsDroppedProtection
            && !Player.IsNpc
            && GameRules.EsaProtectionEnabled
            && ((StarTime.Now - DateJoined).TotalDays < GameRules.EsaProtectionPeriod);

        /// <summary>
        /// Writes to the looked-up Player object rather than the empire, so DateJoined and
        /// IsProtected change through it.
        /// </summary>
        public void SetDateJoined(DateTime dateTime)
        {
            Player.DateJoined = dateTime;
        }

        /// <summary>
        /// Checks run in order: a null other, an admin owner or an NPC other each give Neutral;
        /// otherwise the base class decides.
        /// </summary>
        public override PlayerType GetRelationsWith(AEmpire other)
        {
            if (other == null)
                return PlayerType.Neutral;
            if (Player.IsAdmin)
                return PlayerType.Neutral; // All admin are neutral by default
            if (other == null || other.IsNpc())
                return PlayerType.Neutral;
            return base.GetRelationsWith(other);
        }

        /// <summary>
        /// Wraps the player name in style and link tags pointing to playerProfile with PlayerId.
        /// </summary>
        public override string NamedLink(string style = "primary") => $"<style=\"{style}\"><link=\"playerProfile({PlayerId})\">{PlayerName}</link></style>";

        public override string GetName()
        {
            return PlayerName;
        }

        /// <summary>
        /// Short-circuit order matters: Coalition and Alliance are only touched after HasAlliance
        /// passes, and the empire must belong to the coalition's leading alliance and also hold the
        /// permission in its own alliance.
        /// </summary>
        public override bool HasCoalitionPermission(AllianceMemberPermission permission)
        {
            return HasAlliance && Coalition != null && Coalition.IsMemberOfLeadingAlliance(this) && Alliance.HasPlayerPermission(this, permission);
        }

        public override string ToString()
        {
            return $"Empire [{EmpireName}]";
        }
    }
}
