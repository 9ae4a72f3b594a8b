using System;
using System.Collections.Generic;

namespace Dortanix
{
	/// <summary>
    /// The ActivityStatusType enumerator is used to represent the player's last active time
    /// </summary>
    public enum ActivityStatusType : byte
    {
        /// <summary>
        /// Null option required for Serialization.ProtoType due to selective processing
        /// </summary>
        None = 0,
        /// <summary>
        /// Indicates the player is actively playing the game
        /// </summary>
        Online = 20,
        /// <summary>
        /// Indicates the player has taken an action today
        /// </summary>
        Today = 40,
        /// <summary>
        /// Indicates the player has taken an action yesterday
        /// </summary>
        Yesterday = 60,
        /// <summary>
        /// Indicates the player has taken an action three days ago
        /// </summary>
        ThreeDaysAgo = 80,
        /// <summary>
        /// Indicates the player has been inactive for atleast four days
        /// </summary>
        FourOrMoreDaysAgo = 100,
    }

	    /// <summary>
    /// The Attrib enumerator provides all string literal identifiers for attribute names.
    /// </summary>
    public enum Attrib
    {
        #region Units
		/// <summary>
		/// Every member has an explicit value, so declaration order never affects numbering. 999 is
		/// used by no other member. C# accepts duplicate enum values without error, so check that a
		/// number is free before using it.
		/// </summary>
		PLACEHOLDER_ATTRIBUTE = 999,

        #region Basic1
        /// <summary>
        /// The trailing ##RANGE, ##STRING, ##HINT, ##DEV and ##RARITY markers are plain comment
        /// text with no effect on compiled values. RANGE gives inclusive bounds as [min...max].
        /// </summary>
        UNIT_FIREPOWER = 0,//##RANGE=[0...999999]
        UNIT_SUPPRESSION_FIREPOWER = 2,//##RANGE=[0...2000]
        UNIT_BOMB = 8,//##RANGE=[0...999999]
        UNIT_STATION_CAPTURE = 9,
        UNIT_HP = 10,//##RANGE=[0...999999]
        /// <summary>
        /// The bounds are fractional, so this attribute's value is not limited to whole numbers.
        /// </summary>
        UNIT_SPD = 11,//##RANGE=[0.001...3.0], ##STRING(percent_to_speed), ##HINT([float_0 +] % / round trip travel time reduction), ##RARITY([Mythic, Epic, Legendary, Rare, Common])
		UNIT_FSIZE = 12,//##RANGE=[1...999999]
        UNIT_CARGO = 13,//##RANGE=[0...999999]
        UNIT_SCANSTR = 14,//##RANGE=[0...999999]
		UNIT_SIGINT = 18,//##RANGE=[0...999999]
		UNIT_FUEL = 19,//##RANGE=[0...999999]
        #endregion

        #region Experience1
        /// <summary>
        /// Numbers in this block are not contiguous, for example 20 then 21, then 23 in the next
        /// region. Leave gaps unused unless the whole enum has been checked.
        /// </summary>
        UNIT_XPVAL = 20,//##RANGE=[0...15]

        UNIT_XP = 21,//##RANGE=[0...999999]
        #endregion

        #region Basic2
		UNIT_SUPPRESSION_IMMUNITY = 23,//##RANGE=[0...100], ##STRING(fraction_to_percent, percent_to_fraction), ##HINT(% / Suppression), ##DEV(100)
		UNIT_CARD_SPACE = 24,//##RANGE=[0.0...9.0]
		UNIT_PROBE_LIFETIME = 25,//##RANGE=[0...99]
		#endregion

		#region Experience2
		UNIT_XP_GAIN = 26,//##RANGE=[0.5...4.0]
		#endregion

		#region Basic3
		UNIT_SPD_RETURN = 27,//##RANGE=[0.3...3.0], ##STRING(percent_to_speed), ##HINT([float_0 - ]%), ##DEV(1)

		/// <summary>
		/// This range lists allowed values one by one instead of giving a span.
		/// </summary>
		UNIT_ESCORT_COUNT = 29,//##RANGE=[0,1,2]

		UNIT_PLASMA_HARVESTING = 30,//##RANGE=[0...999999]

        UNIT_SHIELDS = 37,//##RANGE=[0...999999]

		/// <summary>
		/// These members all share the 0 to 1 range.
		/// </summary>
		UNIT_MIMIC_ROLE_OFFENSE = 50,//##RANGE=[0...1]
		UNIT_MIMIC_ROLE_DEFENSE = 51,//##RANGE=[0...1]
		UNIT_MIMIC_ROLE_INDUSTRIAL = 52,//##RANGE=[0...1]
		UNIT_MIMIC_ROLE_RECON = 53,//##RANGE=[0...1]
		UNIT_FSIZE_LEVEL_MOD = 54,//##RANGE=[0...1]
		UNIT_IN_ASSAULT = 55,//##RANGE=[0...1]
		UNIT_IN_RAID = 56,//##RANGE=[0...1], ##STRING(fraction_to_percent, percent_to_fraction), ##HINT(% / Raid), ##DEV(1)
		UNIT_SCAN_RADIUS = 57,//##RANGE=[1...999], ##DEV(200)
		UNIT_BONUS_SCANSTR = 58,//##RANGE=[0...999999]
		UNIT_TACTIC_EFFICIENCY = 59,//##RANGE=[0...1], ##STRING(fraction_to_percent, percent_to_fraction), ##HINT(% / Tactic Efficiency), ##DEV(1)
		#endregion

        #region Operational
		UNIT_PLUNDER = 70,//##RANGE=[0...999999]
        UNIT_TACTIC_BOOST = 71,//##RANGE=[0...999999]
        #endregion
        #endregion

        #region Stats

        #region Shipyard
        /// <summary>
        /// Stats start at 100, apart from unit attributes, which stay below 100.
        /// </summary>
        STAT_BUILDING_CONSTRUCTION_TIME = 100,//##RANGE=[0...999]
		STAT_SHIP_PRODUCTION_TIME = 101,//##RANGE=[0...999]
		STAT_SHIP_PRODUCTION_TIME_SMALL = 102,//##RANGE=[0...999]
		STAT_SHIP_PRODUCTION_TIME_LARGE = 103,//##RANGE=[0...999]
		#endregion

		#region OPScanner
		STAT_SIGINT = 104,//##RANGE=[0...999999]
		STAT_SCANSTR = 105,//##RANGE=[0...999999]
		#endregion

		#region OpDepot
		STAT_PRODQ = 106,//##RANGE=[0...999]
		STAT_CONSTRQ = 107,//##RANGE=[0...999]
		STAT_FLEETLIM = 108,//##RANGE=[0...9]
		/// <summary>
		/// Obsolete without the error flag: references still compile and only warn. The member
		/// still holds 109.
		/// </summary>
		[System.Obsolete] STAT_SUPPLEFF = 109,//##RANGE=[0...30000] // DEPRECATED
		STAT_OCT = 110,//##RANGE=[0...2]
		#endregion

		#region Fed
		STAT_SSPACE = 111,//##RANGE=[0...999]
		STAT_FREIGHTCOUNT = 115,//##RANGE=[0...999]
		STAT_OP_BUILDCOST = 116,//##RANGE=[0...0.99]
		STAT_OP_UPGRCOST = 117,//##RANGE=[0...0.99]
		STAT_OP_REPAIRCOST = 118,//##RANGE=[0...0.99]
		STAT_RESHIDDEN = 119,
		STAT_B_HP = 120,//##RANGE=[0...999999]
		#endregion

		#region Inf
		STAT_INFLTHRESH = 121,//##RANGE=[0...999999]
		S_CLAIMSTR = 122,//##RANGE=[0...999999] NOT USED
		STAT_INFLRADIUS = 128,//##RANGE=[0...50]
		STAT_DEFBOOST = 134,//##RANGE=[0...999999]
		STAT_RESOURCE_YIELD_BONUS = 139,//##RANGE=[0...9999]

		STAT_FLEET_STARMISSION_CARGO = 141, //##RANGE=[0...999999]
		/// <summary>
		/// The error flag turns any reference into a compile error. The member still holds 142, so
		/// do not reuse that number.
		/// </summary>
		[System.Obsolete("No longer used", true)] STAT_FLEET_RETAINED_XP_MULTIPLIER = 142, //##RANGE=[0...2]
		STAT_FLEET_OUTPOSTOPERATION_SPD = 143,//##RANGE=[
		STAT_FLEET_OUTPOSTOPERATION_CARGO = 144,//##RANGE=[0...999999]
		STAT_LOCAL_HARVEST_MODIFIER = 146,//##RANGE=[0...0.99]
		STAT_LABOR_MULTIPLIER = 148,//##RANGE=[0...0.99]
		STAT_RESOURCE_EXCHANGE_RATE = 149,//##RANGE=[0...10]
		STAT_FREIGHTER_SPD = 150,//##RANGE=[0...3]
		STAT_FREIGHTER_CARGO = 151,//##RANGE=[0...9]
		STAT_FREIGHTER_SIGINT = 152,//##RANGE=[0...0.40]
		STAT_CLAIMRADIUS = 153,//##RANGE=[0...50]
		STAT_SABOTAGE_PROTECTION = 155,//##RANGE=[0...1]
		STAT_LOCAL_HARVEST_METAL_MODIFIER = 156,//##RANGE=[0...0.99]
		STAT_LOCAL_HARVEST_CRYSTAL_MODIFIER = 157,//##RANGE=[0...0.99]
		STAT_LOCAL_HARVEST_GAS_MODIFIER = 158,//##RANGE=[0...0.99]
		STAT_LOCAL_HARVEST_ICE_MODIFIER = 159,//##RANGE=[0...0.99]
		STAT_CONSTRUCT_SMALL_SHIPS = 160,//##RANGE=[0...2]
		STAT_CONSTRUCT_HEAVY_SHIPS = 161,//##RANGE=[0...2]
		STAT_CONSTRUCT_CAPITAL_SHIPS = 162,//##RANGE=[0...2]
		STAT_HANGAR_HIDDEN_SHIPS_PER_UNIT = 163,//##RANGE=[0...2]
		STAT_SCAN_RADIUS = 164,//##RANGE=[0...200]
		STAT_FLEET_STARTING_RANK = 165,//##RANGE=[0...10]
		STAT_ALLIED_DEPLOYMENT_BOOST = 166,//##RANGE=[0...0.99]
		STAT_TACTIC_BOOST_CAP = 167,//##RANGE=[0...999999]
		STAT_FIREPOWER = 170,//##RANGE=[0...999999]
		STAT_CAPTURE_DEFENSE = 171,//##RANGE=[0...999999]
		STAT_CAPTURE_DEFENSE_REGENERATION = 172,//##RANGE=[0...999999]
		STAT_COALITION_DEPLOYMENT_BOOST = 173,//##RANGE=[0...0.99]
		STAT_INC_RAID_NULLIFIED = 174,//##STRING(number_to_percent, percent_to_number), ##HINT(% / Raid), ##RANGE=[0...0.99]
		#endregion

		#region Op - modifications appeared in the manifest/statlist
        /// <summary>
        /// Values in this region are grouped by prefix, not sorted. 229, 226, 232, 233 and 236 sit
        /// among lower numbers. In 200–241, only 207 and 227 are unused.
        /// </summary>
        OP_STACKPENALTY = 200,//##RANGE=[0...9]
		OP_SG_MOVESPDBOOST = 201,//##RANGE=[0...2]
		OP_SG_SPGPERCELL = 202,
		OP_FORT_DEFBOOST = 203,//##RANGE=[1...2]
		OP_FORT_INTCEPTCHANGE = 204,//##RANGE=[1...9]
		OP_NAVY_DEFMOD = 205,//##RANGE=[1...2]
		OP_NAVY_DEF = 206,//##RANGE=[1...3]
		OP_MOP_YIELD = 208,//##RANGE=[0...9]
		OP_TRDP_HARVEST_MULTIPLIER = 209,
		OP_TRDP_STREAMING_MULTIPLIER = 229,
		OP_MC_DISCRATE = 210,//##RANGE=[0...1]
		OP_MC_YIELD = 226,//##RANGE=[0...5]
		OP_INTSPH_TIMEOFFSET = 211,//##RANGE=[0...10]
		OP_OPERATIONAL = 212,//##RANGE=[0...1]
		OP_SCAN_SCANSTR = 213,//##RANGE=[0...999999]
		OP_SCAN_RECONSTR = 214,//##RANGE=[0...999999]
		OP_HITPOINTS = 215,//##RANGE=[0...999999]
		OP_HABIT_OUTPOST_MAX_COUNT = 216,//##RANGE=[0...9]
		OP_SUPPLY_DEPOT_MAX_COUNT = 217,//##RANGE=[0...9]
		OP_SUPPLY_DEPOT_STORAGE = 218,//##RANGE=[0...150000]
		OP_MBAT_LETHAL_RATIO = 219,//##RANGE=[0...1]
		OP_MBAT_SDEF = 220,//##RANGE=[0...5000]
		OP_MBAT_HARVEST_ENABLED = 232,//##RANGE=[0...1]
		OP_MBAT_HARVEST_YIELD = 233,//##RANGE=[0...50]
		OP_MBAT_FIREPOWER = 236,//##RANGE=[0...999999]
		OP_CLAIM_STR = 221,//##RANGE=[0...999999]
		OP_RADIUS = 222,//##RANGE=[0...50]
		OP_STATION_LABOR = 223,//##RANGE=[0...999999]
		OP_SCANNER_STRENGTH = 224,//##RANGE=[0...999999]
		OP_SIGINT = 225,//##RANGE=[0...999999]
		OP_FORT_COMBAT_HPBONUS = 228,//##RANGE=[0...999999999]
		OP_CLAIM_RADIUS = 230,//##RANGE=[0...100]
		OP_MOVE_TIMECAP = 231,//##RANGE=[0...259200]
		OP_MC_HARVEST_EVERYTHING = 234,//##RANGE=[0...1]
		OP_MC_RESOURCE_FIELD_YIELD = 235,//##RANGE=[0...20]
		OP_STREAMING_FREIGHTERS = 237,//##RANGE=[0...5]
		OP_SCANNER_STAT_SIGINT_ENABLE = 238,
		OP_SCANNER_STAT_SIGINT = 239,
		OP_HD_STREAMING_ENABLED = 240,//##RANGE=[0...1]
		OP_HD_HARVEST_YIELD = 241,//##RANGE=[0.001...99.999]
		#endregion

		#region Cost
		/// <summary>
		/// Cost attributes occupy 300–308.
		/// </summary>
		COST_TIME = 300,//##RANGE=[0...999999]
		COST_UPKEEP = 301,//##RANGE=[0...999999]
		COST_MAT = 302,//##RANGE=[0...999999]
		COST_MTL = 303,//##RANGE=[0...999999]
		COST_GAS = 304,//##RANGE=[0...999999]
		COST_CRS = 305,//##RANGE=[0...999999]

		COST_SP = 306,//##RANGE=[0...999999]
		COST_UPKEEP_FLAT = 307,//##RANGE=[0...999999]
		COST_TIME_DOWNGRADE = 308,//##RANGE=[0...99999]
		#endregion

		#region Production
        /// <summary>
        /// PROD_ members are 400–407. Their STAT_PROD_ counterparts follow at 408–414.
        /// </summary>
        PROD_ENERGY = 400,//##RANGE=[0...999999]
        PROD_MTL = 401,//##RANGE=[0...999999]
        PROD_GAS = 402,//##RANGE=[0...999999]
        PROD_CRS = 403,//##RANGE=[0...999999]
        PROD_RPG = 404,//##RANGE=[0...999999]
        PROD_SPG = 405,//##RANGE=[0...999999]
        PROD_CAP = 406,//This is not a string id type. It's a fake id use as a Column Header//##RANGE=[0...999999]
        PROD_EFFMOD = 407,//This is not a string id type. It's a fake id use as a Column Header//##RANGE=[0...999999]
		
		STAT_PROD_ENERGY = 408,//##RANGE=[0...999999]
		STAT_PROD_MTL = 409,//##RANGE=[0...999999]
		STAT_PROD_GAS = 410,//##RANGE=[0...999999]
		STAT_PROD_CRS = 411,//##RANGE=[0...999999]
		STAT_PROD_RPG = 412,//##RANGE=[0...999999]
		STAT_PROD_SPG = 413,//##RANGE=[0...999999]
		STAT_PROD_CAP = 414,//##RANGE=[0...999999]
		/// <summary>
		/// 415 is unused before this run, and 423 is unused after it.
		/// </summary>
		OP_PROD_ENERGY = 416,//##RANGE=[0...5]
		OP_PROD_MTL = 417,//##RANGE=[0...5]
		OP_PROD_GAS = 418,//##RANGE=[0...5]
		OP_PROD_CRS = 419,//##RANGE=[0...5]
		OP_PROD_RPG = 420,//##RANGE=[0...5]
		OP_PROD_SPG = 421,//##RANGE=[0...5]
		OP_PROD_CAP = 422,//##RANGE=[0...5]
		STAT_STREAM_PROD_MTL = 424,//##RANGE=[0...5]
		STAT_STREAM_PROD_GAS = 425,//##RANGE=[0...5]
		STAT_STREAM_PROD_CRS = 426,//##RANGE=[0...5]
		STAT_STREAM_PROD_ICE = 427,//##RANGE=[0...5]
		/// <summary>
		/// Declared before 428 and 429 but holds 430. Position in the source does not matter
		/// because all values are explicit.
		/// </summary>
		OFFLINE_PROD_MODIFIER = 430,// ##RANGE=[0...60], ##STRING(, secsToDate), ##HINT(), ##DEV(30)
		OP_HEAVY_MOON_HARVEST_DIVISOR = 428,
		OP_CAPITAL_MOON_HARVEST_DIVISOR = 429,
		#endregion

		#region Gameplay
		#region Genearl
		GE_REQUIRED_ESCORT_MODIFIER = 500,
		GE_MISSION_RECOMMENDED_TOTAL_MODIFIER = 501,
		GE_FLEETEVENT_RECOMMENDED_TOTAL_MODIFIER = 502,
		GE_STRATEGICPOINTS_MULTIPLIER = 503,//##RANGE=[]
		#endregion

		#region Empire
		#region Operatives
		/// <summary>
		/// The empire region runs from 600 up to 821 with gaps between sub-blocks.
		/// </summary>
		OPERATIVES_COUNT = 600,//##RANGE=[0...99]
		OPERATIVES_STRENGTH = 601,//##RANGE=[0...99]
		OPERATIVES_RANDOM_FACTOR = 602,//##RANGE=[0...100]
		OPERATIVES_POINT_REGEN_MODIFIER = 603,//##RANGE=[0...0.99]
		#endregion

		#region Boosts
		BOOST_OUTPOST_POINTS_COUNT = 650,//##RANGE=[0...99]
		BOOST_OUTPOST_POINT_REGEN_MODIFIER = 651,//##RANGE=[0...0.99]
		#endregion

		MERCENARY_FLEETEVENT_PENDING_TIME_REDUCTION = 700,//##RANGE=[0...1], ##STRING(fraction_to_percent, percent_to_fraction), ##HINT(% / Duration), ##DEV(1)
		MERCENARY_FLEETEVENT_LEVEL_COMPLETION = 701,//##RANGE=[0...1]

		BUILDER_CONSTRUCTION_TIME_REDUCTION = 702,//##RANGE=[0...1], ##STRING(fraction_to_percent, percent_to_fraction), ##HINT(% / Duration), ##DEV(1)
		
		TRADER_EXCHANGE_RESOURCE_UNIT_MAXIMUM = 703,//##RANGE=[0...999999]

		#region Experience
		EMPIRE_XP_YIELD = 800,//##STRING(number_to_percent, percent_to_number),
		#endregion

		#region Prestige
		/// <summary>
		/// Carries an OP_ prefix but is numbered with the empire prestige block at 801.
		/// </summary>
		OP_TP_PRESTIGE_YIELD = 801,//##RANGE=[0...1], ##STRING(fraction_to_percent, percent_to_fraction), ##HINT(% / Tertiary Prestige Yield), ##DEV(0)
		EMPIRE_PRESTIGE_YIELD = 802,//##STRING(number_to_percent, percent_to_number),
		EMPIRE_PRESTIGE_BREAKDOWN_MULTIPLIER = 803,//##RANGE=[0...1], ##STRING(fraction_to_percent, percent_to_fraction), ##HINT(% / Survey Prestige Breakdown), ##DEV(1)
		#endregion
		#endregion

		#region Stations
		EMPIRE_STATION_SABOTAGE_DURATION_MODIFIER_SELF = 804,//##RANGE=[0...9.99]
		EMPIRE_STATION_SABOTAGE_DURATION_RIVAL = 805,//##RANGE=[0...9.99]
		#endregion

		#region Bombers
		EMPIRE_BOMBER_TARGET_COUNT = 810,//##RANGE=[0...10]
		EMPIRE_BOMBER_PREFER_PRODUCTION_BUILDINGS = 811,//##RANGE=[0...1]
		#endregion

		#region Queues
		EMPIRE_CONSTR_Q = 812,//##RANGE=[0...10]
		EMPIRE_PROD_Q = 813,//##RANGE=[0...10]
		#endregion

		#region Movement
		EMPIRE_MOVEMENT_SPEEDBOOST_CHARGES_MAX = 820,//##RANGE=[0...99]
		EMPIRE_MOVEMENT_SPEEDBOOST_MODIFIER = 821,//##RANGE=[0.01...99.99]
		#endregion
		#endregion

		#region Coalition
		COALITION_SIZE = 900,//##RANGE=[0...999]
		COALITION_VICTORY_POINTS = 901,//##RANGE=[0...999]
		#endregion

		#region FOB
		FOB_LOCAL_JUMP_RANGE = 1000,//##RANGE=[0...5]
		FOB_GT_JUMP_RANGE = 1001,//##RANGE=[0...9]
		FOB_JUMP_PREP_TIME = 1002,//##RANGE=[0...999999999]
		FOB_MAX_COUNT = 1003,//##RANGE=[0...5]
		#endregion

		#region Alliance
		ALLIANCE_MAX_OPERATIONS_PER_TYPE = 1100,//##RANGE=[0...9]
		ALLIANCE_MAX_PARTICIPANTS_PER_ASSAULT = 1101,//##RANGE=[0...99]
		ALLIANCE_MAX_PARTICIPANTS_PER_BUILD = 1102,//##RANGE=[0...99]
		ALLIANCE_MAX_PARTICIPANTS_PER_MISSION = 1103,//##RANGE=[0...99]
		ALLIANCE_MAX_FLEETS_PER_OPERATION = 1104,//##RANGE=[0...99]
		ALLIANCE_OPERATION_SPEED_BOOST = 1105,//##RANGE=[0...1]
		ALLIANCE_EXTRA_MAX_OPERATIONS_ASSAULT = 1106,//##RANGE=[0...5]
		#endregion
		#endregion

		#region planet categories
		/// <summary>
		/// Planet, moon, field and stream categories take four consecutive values each, in the
		/// order ice, metal, gas, crystal: 1200, 1204, 1208, 1212.
		/// </summary>
		PLANET_ICE = 1200,
		PLANET_METAL = 1201,
		PLANET_GAS = 1202,
		PLANET_CRYSTAL = 1203,

		MOON_ICE = 1204,
		MOON_METAL = 1205,
		MOON_GAS = 1206,
		MOON_CRYSTAL = 1207,

		FIELD_ICE = 1208,
		FIELD_METAL = 1209,
		FIELD_GAS = 1210,
		FIELD_CRYSTAL = 1211,

		STREAM_ICE = 1212,
		STREAM_METAL = 1213,
		STREAM_GAS = 1214,
		STREAM_CRYSTAL = 1215,

		/// <summary>
		/// Slot kinds continue straight on from the resource categories, at 1216–1220.
		/// </summary>
		GENERAL_SLOT = 1216,
		UNIQUE_SLOT = 1217,
		ORGANIZATION_SLOT = 1218,
		PRODUCTION_SLOT = 1219,
		OUTPOST_SLOT = 1220,
		#endregion

        #region Debug
        /// <summary>
        /// Placed far above every other value so it cannot clash with any block below.
        /// </summary>
        DEBUG_ARTIFICIAL_UPKEEP = 3000
		#endregion
    }

	    /// <summary>
    /// BuildingBranch specifies the building's category.
    /// </summary>
    /// <remarks>This tag is specified in config/buildings.xml in the property "buildingBranch".</remarks>
    public enum BuildingBranch
    {
        /// <summary>
        /// Identifies a building as a [[Category:General Buildings|general building]].
        /// </summary>
        General = 0,
        /// <summary>
        /// Identifies a building as a [[Category:Military Buildings|military building]].
        /// </summary>
        Military = 1,
        /// <summary>
        /// Identifies a building as a [[Category:Domain Buildings|domain building]].
        /// </summary>
        Domain = 2,
        /// <summary>
        /// Identifies a building as a [[Category:Industrial Buildings|industry building]].
        /// </summary>
        Industrial = 3
    }

	/// <summary>
    /// BuildingState specifies the state of the building slot.
    /// </summary>
    public enum BuildingState : byte
    {
        /// <summary>
        /// Indicates the building slot doesn't contain a building.
        /// </summary>
        EmptySlot = 0,
        /// <summary>
        /// Indicates that the building slot contains a building which is still under construction.
        /// </summary>
        UnderConstruction = 1,
        /// <summary>
        /// Indicates that the building slot contains a building and the building is constructed.
        /// </summary>
        OccupiedSlot = 2,
        /// <summary>
        /// Indicates that the building slot contains a building which is being demolished.
        /// </summary>
        BeingDemolished = 3,
    }

	/// <summary>
    /// BuildingType represents the building identifier.
    /// </summary>
    public enum BuildingType
    {
        /// <summary>
        /// Indicates a non-recognizable building.
        /// </summary>
        Unknown = -1,
        /// <summary>
        /// Indicates the command center (reference to "cmdctr_general")
        /// </summary>
        CommandCenter = 0,
        /// <summary>
        /// Indicates the living quarters (residential area/domain center) tier 1 (reference to "livqtrs_general_tier1")
        /// </summary>
        LivingQuartersTier1 = 1,
        /// <summary>
        /// Indicates an metalosic compressor (metal refinery) at tier 1 (reference to "mtlref_general_tier1")
        /// </summary>
        MetalRefineryTier1 = 2,
        /// <summary>
        /// Indicates an plasma refinery at tier 1 (reference to "gasref_general_tier1")
        /// </summary>
        GasRefineryTier1 = 3,
        /// <summary>
        /// Indicates an vortaline refinery at tier 1 (reference to "crsref_general_tier1")
        /// </summary>
        CrystalRefineryTier1 = 4,

        /// <summary>
        /// Values are explicit, unordered and sparse. The zero value is CommandCenter, not Unknown
        /// (-1), so an uninitialized BuildingType reads as CommandCenter.
        /// </summary>
        Warehouse = 105,
		Shipyard = 92,
		CommunicationArray = 310,
		AstroFarm = 320,
		MerchantHouse = 107,
		AdministrationOffice = 331,
		HarvestOffice = 411,
		SmeltingPlant = 100,
		ShippingZone = 91,
		IndustrialComplex = 108,
		SurveyDepartment = 103,
		OuterCasing = 820
	}

    /// <summary>
    /// Each name spells its value's bits, most significant first. For example, _0011_1000 is 56
    /// (0x38). The groups are single bits, runs of 2, 3 and 4 adjacent bits, and the complements of
    /// bits and runs, used to clear bits with &amp;. x &amp; _1110_1111 clears bit 4. Some
    /// constants share values, for example FOUR and _0000_0100. Being const, they are copied into
    /// callers at compile time, so changing one requires rebuilding every dependent assembly.
    /// </summary>
    public static class ByteConstants
    {
        //Optimization based on Zero
        public const byte
            ZERO = 0,
            ONE = 1,
            TWO = 2,
            THREE = 3,
            FOUR = 4,
            FIVE = 5,
            SIX = 6,
            SEVEN = 7,
            EIGHT = 8,

            //Optimization based on 1
            _1000_0000 = 0x80,
            _0100_0000 = 0x40,
            _0010_0000 = 0x20,
            _0001_0000 = 0x10,
            _0000_1000 = 0x08,
            _0000_0100 = 4,
            _0000_0010 = 2,
            _0000_0001 = 1,

            //Commune 2 Bits
            _1100_0000 = 0xC0,
            _0110_0000 = 0x60,
            _0011_0000 = 0x30,
            _0001_1000 = 0x18,
            _0000_1100 = 0x0C,
            _0000_0110 = 6,
            _0000_0011 = 3,

            //Commune 3 Bits
            _1110_0000 = 224,
            _0111_0000 = 112,
            _0011_1000 = 56,
            _0001_1100 = 28,
            _0000_1110 = 14,
            _0000_0111 = 7,

            //Commune 4 Bits
            _1111_0000 = 0xF0,
            _0111_1000 = 0x78,
            _0011_1100 = 0x3C,
            _0001_1110 = 0x1E,
            _0000_1111 = 0x0F,

            //Rejections
            _0111_1111 = 0x7f,
            _1011_1111 = 0xbf,
            _1101_1111 = 223,
            _1110_1111 = 239,
            _1111_0111 = 0xF7,
            _1111_1011 = 0xFB,
            _1111_1101 = 253,
            _1111_1110 = 254,
            _0011_1111 = 63,
            _1001_1111 = 0x9f,
            _1100_1111 = 207,
            _1110_0111 = 231,
            _1111_0011 = 0xF3,
            _1111_1001 = 0xF9,
            _1111_1100 = 0xFC,
            _0001_1111 = 31,
            _1000_1111 = 0x8f,
            _1100_0111 = 0xC7,
            _1110_0011 = 227,
            _1111_0001 = 0xF1,
            _1111_1000 = 0xf8,

            _1111_1111 = 0xFF;

    }

	/// <summary>
    /// FleetLevelTermType defines the type of regular fleets.
    /// </summary>
    public enum FleetLevelTermType
    {
        /// <summary>
        /// Novice level fleets.
        /// </summary>
        Novice = 0,
        /// <summary>
        /// Seasoned level fleets.
        /// </summary>
        Seasoned = 1,
        /// <summary>
        /// Veteran level fleets.
        /// </summary>
        Veteran = 2,
        /// <summary>
        /// Elite level fleets.
        /// </summary>
        Elite = 3
    }

    /// <summary>
    /// The offset is passed by ref, so after Write the caller's index holds whatever position the
    /// implementation left. Do not assume it is unchanged.
    /// </summary>
    public interface IByteWriter
    {
        int ByteCount { get; }
        void Write(byte[] bytes, ref int i);
    }

	/// <summary>
	/// Player ids are short here, matching IPlayerHandler.Number, while empire ids are int.
	/// </summary>
	public interface IEmpireHandler
	{
        Entities.Empires.AEmpire Get(int id);
		Entities.Empires.Empire GetByOwner(Player rule);
		Entities.Empires.Empire GetByOwner(short playerId);
        int AvailableFreighters(int empireId);
	}

	public interface IFOBJumpHandler
	{
        bool HasIncomingJump(HexIndex position);
	}

	/// <summary>
	/// Looks up fleets by id, by hex position, or by owning empire or station.
	/// </summary>
	public interface IFleetHandler
	{
        Fleet WithId(int id);

        IEnumerable<Fleet> GetFleetsAt(HexIndex pos);
		IEnumerable<Fleet> GetFor(Entities.Empires.AEmpire empire);
		IEnumerable<Fleet> GetFor(Entities.Stations.AStation station);
	}

    /// <summary>
    /// Provides a single method for retrieving a name
    /// </summary>
    public interface IHazName
    {
        string Name { get; }
    }

    public interface IMessage
    {
        MessageType Type { get; }
        string Title { get; }
        DateTime TimeCreated { get; }

        void Destroy();
    }

    public interface IPlayerHandler
    {
        /// <summary>
        /// Ids are short, so they are limited to -32768 to 32767.
        /// </summary>
        Player Number(short id);
        Player Named(string playerName);
        IEnumerable<Player> AllPlayers { get; }
    }

    /// <summary>
    /// The MessageType specifies the category of a mail message.
    /// </summary>
    [Serializable]
    public enum MessageType : byte
    {
        /// <summary>
        /// Indicates the "All" category. It is never stored in a message itself, but used for filtering purposes.
        /// </summary>
        All = 0,
        /// <summary>
        /// Indicates player-to-player communication.
        /// </summary>
        Mail = 1,
        /// <summary>
        /// Indicates a player-generated report.
        /// </summary>
        Reports = 2,
        /// <summary>
        /// Indicates a player-generated intel.
        /// </summary>
        Intel = 3,
        /// <summary>
        /// Indicates a message that was received from an in-game alliance.
        /// </summary>
        Alliance = 4,
        /// <summary>
        /// Indicates that the message was generated by the server.
        /// </summary>
        System = 5,
        /// <summary>
        /// Indicates a combat report.
        /// </summary>
        Combat = 6,
        /// <summary>
        /// Indicates a spy report.
        /// </summary>
        Spy = 7
    }

	/// <summary>
    /// OutpostUpgradeType identifies the upgrade type.
    /// </summary>
	///<remarks>Used with outpost type CORE</remarks>
	public enum OutpostUpgradeType : byte
	{
		/// <summary>
        /// The upgrade value indicates that the outpost is being upgraded.
        /// </summary>
		Upgrade = 0,
		/// <summary>
        /// The upgrade value indicates that the outpost is being downgraded.
        /// </summary>
		Downgrade = 1,
		/// <summary>
        /// The upgrade value indicates that the outpost is being recycled.
        /// </summary>
		Recycle = 2,
		/// <summary>
        /// The upgrade value indicates that the outpost is being repaired.
        /// </summary>
		Repair = 3,
		/// <summary>
        /// The upgrade value indicates that the outpost or one or more of its attached cards is being salvaged.
        /// </summary>
		Salvage = 4
	}

	/// <summary>
	/// Explicit byte values. Neutral is 0 and therefore the default.
	/// </summary>
	public enum PlayerType : byte
    {
        Neutral = 0,
        Confederate = 1,
        NonAggressionPact = 2,
        Enemy = 3,
        Ally = 4
    }

	/// <summary>
    /// The ResourceType specifies all possible resource used in a game.
    /// </summary>    
    /// <remarks>
    /// ResourceType.Metal specifies [[Metal]] resource<br />
    /// ResourceType.Gas specifies [[Plasma]] resource<br />
    /// ResourceType.Crystal specifies [[Vortaline]] resource<br />
    /// ResourceType.Labor specifies [[Labor]] resource
    /// </remarks>
    public enum ResourceType
    {
        /// <summary>
        /// Specifies the metal resource type. Maps to string literal "metalosic".</summary>
        Metal = 0,

        /// <summary>
        /// Specifies the plasma resource type. Maps to string literal "plasma".
        /// </summary>
        Gas = 1,

        /// <summary>
        /// Specifies the vortaline resource type. Maps to string literal "vortaline".
        /// </summary>
        Crystal = 2,
        /// <summary>
        /// Explicit values 0–3. Labor has no string-literal mapping in these docs, unlike the
        /// others.
        /// </summary>
        Labor = 3
    }

	/// <summary>
    /// UnitGroup specifies a group of units or to specify which group a unit (or ship) belongs to.
    /// </summary>
    public enum UnitGroup
    {
        /// <summary>
        /// Specifies the unit group index for commanders.
        /// </summary>
        Commander = 0,
        /// <summary>
        /// Specifies the unit group index for combat ships.
        /// </summary>
        Combat = 1,
        /// <summary>
        /// Specifies the unit group index for recon ships.
        /// </summary>
        Recon = 2,
        /// <summary>
        /// Specifies the unit group index for industrial (industry) units.
        /// </summary>
        Industry = 3
    }

	/// <summary>
    /// UnitRole specifies a unit role.
    /// </summary>
    [Flags]
	public enum UnitRole : byte
	{
		None = 0,
		RaiderFleets = 1,
		AssaultFleets = 2,
		IndustrialFleets = 3,
		ReconFleets = 4
	}

	/// <summary>
	/// Undefined is 0 and the default. Values rise with hull size from Light to Capital.
	/// </summary>
	public enum UnitSize
    {
        Undefined = 0,
        Light = 1,
        Heavy = 2,
		Capital = 3
    }

	/// <summary>
    /// UnitType specifies the type of a fleet
    /// </summary>
    public enum UnitType : byte
    {
        /// <summary>
        /// Specifies unrecognizable type; may indicate a destroyed fleet
        /// </summary>
        Unknown = 0,
        /// <summary>
        /// Indicates a Fighter
        /// </summary>
        LightAssault = 1,
        /// <summary>
        /// Indicates a Corvette
        /// </summary>
        LightDefense = 2,
        /// <summary>
        /// Indicates a Bomber
        /// </summary>
        HeavyAssault = 3,
        /// <summary>
        /// Indicates a Destroyer
        /// </summary>
        HeavyDefense = 4,
        /// <summary>
        /// Indicates a Battleship
        /// </summary>
        Dreadnought = 5,
        /// <summary>
        /// Indicates a Fleet Carrier
        /// </summary>
        Carrier = 6,
        /// <summary>
        /// Indicates a Assault Laser
        /// </summary>
        Bomber = 7,
        /// <summary>
        /// Indicates a Troop Carrier
        /// </summary>
        TroopCarrier = 8,
        /// <summary>
        /// Indicates an Industrial
        /// </summary>
        Industrial = 9,
        /// <summary>
        /// Indicates a Drone
        /// </summary>
        Scout = 10,
        /// <summary>
        /// Scout is 10 and this is 12. 11 is not assigned.
        /// </summary>
        HeavyScout = 12,
        /// <summary>
        /// Indicates a Command and Control
        /// </summary>
        Commander = 13,
        /// <summary>
        /// Not used
        /// </summary>
        Freighter = 14,
        /// <summary>
        /// Indicates an Astro Transport
        /// </summary>
        Harvester = 15
    }

    /// <summary>
    /// NoInputSpecified is 0, the default. The other values run from Invalid (1) to Valid (4).
    /// </summary>
    public enum ValidatorMessageType
    {
        NoInputSpecified = 0,
        Invalid = 1,
        Warning = 2,
        Validating = 3,
        Valid = 4
    }
}
