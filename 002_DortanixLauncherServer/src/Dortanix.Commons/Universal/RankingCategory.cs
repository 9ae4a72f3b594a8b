namespace Dortanix.Shared.Universal
{
    /// <summary>
    /// Ranking category.
    /// </summary>
    public enum RankingCategory : byte
	{
		/// <summary>
		/// Unknown.
		/// </summary>
        Unknown = 0,
		/// <summary>
		/// The empire's influence.
		/// </summary>
		Influence = 1,
		/// <summary>
		/// The empire's loot representing credits and commodities.
		/// </summary>
		Loot = 2,
		/// <summary>
		/// The amount of missions an empire has completed.
		/// </summary>
		Missions = 3,
		/// <summary>
		/// The empire's claims.
		/// </summary>
		Claim = 4,
		/// <summary>
		/// The empire's strategic points.
		/// </summary>
		StrategicPoints = 7,
		/// <summary>
		/// The number of stations that has been destroyed by the empire.
		/// </summary>
		StationsDestroyed = 8,
		/// <summary>
		/// The number of outposts that has been sabotaged by the empire.
		/// </summary>
		OutpostsSabotaged = 9,
		/// <summary>
		/// The number of outposts that has been boosted by the empire.
		/// </summary>
		OutpostsBoosted = 10,
		/// <summary>
		/// Current level of the empire's dyson sphere
		/// </summary>
		DysonSphereLevel = 11,
		/// <summary>
		/// The number of active empires in the server.
		/// </summary>
		NumberOfEmpires = 14,
		/// <summary>
		/// The number of alliance in the server.
		/// </summary>
		NumberOfAlliances = 15,
		/// <summary>
		/// The number of territorial victories.
		/// </summary>
		TerritorialVictoryClaims = 16,
		/// <summary>
		/// Victory points.
		/// </summary>
        VictoryPoints = 50,
		/// <summary>
		/// Number of achievements completed.
		/// </summary>
		AchievementsCompleted = 60,
		/// <summary>
		/// The navy points.
		/// </summary>
		NavyPoints = 70,
		/// <summary>
		/// The solar flare harvest.
		/// </summary>
		SolarFlareHarvest = 80,
        /// <summary>
        /// An empire's level (XP).
        /// </summary>
		EmpireLevel = 90,
		/// <summary>
		/// The amount of stations the empire has.
		/// </summary>
		StationCount=100,
		/// <summary>
		/// The attack damage done by players.
		/// </summary>
		AttackDamage=200,
		/// <summary>
		/// The sabotage damage done by players.
		/// </summary>
		SabotageDamage=205,
		/// <summary>
		/// The defense damage done by players.
		/// </summary>
		DefenseDamage=210,
		/// <summary>
		/// The number of ships destroyed by players.
		/// </summary>
		ShipsDestroyed=220,
		/// <summary>
		/// Bombard damages done by players.
		/// </summary>
		BombingDamage=230
	}
}
