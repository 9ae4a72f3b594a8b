/*
 * Supplies fixed key strings as named constants, grouped into nested static classes inside
 * ScriptTerms. Callers can write a member such as ScriptTerms.Attributes_name.UNIT_HP instead of
 * typing the path "Attributes/name/UNIT_HP". Each nested class covers one slash-separated path
 * prefix and stores it in ROOT_KEY. Every other constant in that class equals ROOT_KEY followed by
 * the constant's own name, with the case unchanged. The file holds only const fields, so it keeps
 * no state and needs no calls in any order.
 */
namespace I2.Loc
{
    public static partial class ScriptTerms
    {
        /// <summary>
        /// Keys under the "Attributes/name/" prefix, one constant per name, in upper case with
        /// underscores. The class name is the path with its slashes replaced by underscores and the
        /// trailing slash dropped. That mapping can't be reversed by turning each underscore into a
        /// slash, because names like BuildingPlanner_assign_accelerant_dialog keep underscores
        /// inside one path segment.
        /// </summary>
        public static class Attributes_name
        {
            /// <summary>
            /// The shared prefix of every key in this class, ending in a slash. ROOT_KEY +
            /// "UNIT_HP" gives "Attributes/name/UNIT_HP", which is the same string as UNIT_HP
            /// below. Since both parts are constants, that concatenation is itself a compile-time
            /// constant and can appear in switch cases or attribute arguments.
            /// </summary>
            public const string ROOT_KEY = "Attributes/name/";

            /// <summary>
            /// Constants are listed in ordinal order of their names. Here
            /// ALLIANCE_MAX_FLEETS_PER_OPERATION comes before ALLIANCE_MAX_OPERATIONS_PER_TYPE
            /// because 'F' sorts before 'O'. A new entry placed by that rule keeps the list
            /// searchable by eye.
            /// </summary>
            public const string ALLIANCE_MAX_FLEETS_PER_OPERATION = "Attributes/name/ALLIANCE_MAX_FLEETS_PER_OPERATION";
            public const string ALLIANCE_MAX_OPERATIONS_PER_TYPE = "Attributes/name/ALLIANCE_MAX_OPERATIONS_PER_TYPE";
            public const string ALLIANCE_MAX_PARTICIPANTS_PER_ASSAULT = "Attributes/name/ALLIANCE_MAX_PARTICIPANTS_PER_ASSAULT";
            public const string ALLIANCE_MAX_PARTICIPANTS_PER_BUILD = "Attributes/name/ALLIANCE_MAX_PARTICIPANTS_PER_BUILD";
            public const string ALLIANCE_MAX_PARTICIPANTS_PER_MISSION = "Attributes/name/ALLIANCE_MAX_PARTICIPANTS_PER_MISSION";
            public const string ALLIANCE_OPERATION_SPEED_BOOST = "Attributes/name/ALLIANCE_OPERATION_SPEED_BOOST";
            /// <summary>
            /// BOOST_OUTPOST_POINTS_COUNT sorts ahead of BOOST_OUTPOST_POINT_REGEN_MODIFIER because
            /// ordinal order puts 'S' (0x53) before '_' (0x5F).
            /// </summary>
            public const string BOOST_OUTPOST_POINTS_COUNT = "Attributes/name/BOOST_OUTPOST_POINTS_COUNT";
            public const string BOOST_OUTPOST_POINT_REGEN_MODIFIER = "Attributes/name/BOOST_OUTPOST_POINT_REGEN_MODIFIER";
            public const string BUILDER_CONSTRUCTION_TIME_REDUCTION = "Attributes/name/BUILDER_CONSTRUCTION_TIME_REDUCTION";
            public const string COALITION_SIZE = "Attributes/name/COALITION_SIZE";
            public const string COALITION_VICTORY_POINTS = "Attributes/name/COALITION_VICTORY_POINTS";
            /// <summary>
            /// Seven COST_ keys are followed by COST_UPKEEP_FLAT. COST_UPKEEP is a leading
            /// substring of COST_UPKEEP_FLAT, so a prefix test such as StartsWith(COST_UPKEEP) is
            /// true for both, while an equality test tells them apart.
            /// </summary>
            public const string COST_CRS = "Attributes/name/COST_CRS";
            public const string COST_GAS = "Attributes/name/COST_GAS";
            public const string COST_MAT = "Attributes/name/COST_MAT";
            public const string COST_MTL = "Attributes/name/COST_MTL";
            public const string COST_SP = "Attributes/name/COST_SP";
            public const string COST_TIME = "Attributes/name/COST_TIME";
            public const string COST_UPKEEP = "Attributes/name/COST_UPKEEP";
            public const string COST_UPKEEP_FLAT = "Attributes/name/COST_UPKEEP_FLAT";
            /// <summary>
            /// The EMPIRE_ keys mix suffix lengths. For example,
            /// EMPIRE_STATION_SABOTAGE_DURATION_MODIFIER_SELF and
            /// EMPIRE_STATION_SABOTAGE_DURATION_RIVAL are separate keys, and neither is a prefix of
            /// the other.
            /// </summary>
            public const string EMPIRE_BOMBER_PREFER_PRODUCTION_BUILDINGS = "Attributes/name/EMPIRE_BOMBER_PREFER_PRODUCTION_BUILDINGS";
            public const string EMPIRE_BOMBER_TARGET_COUNT = "Attributes/name/EMPIRE_BOMBER_TARGET_COUNT";
            public const string EMPIRE_CONSTR_Q = "Attributes/name/EMPIRE_CONSTR_Q";
            public const string EMPIRE_PRESTIGE_BREAKDOWN_MULTIPLIER = "Attributes/name/EMPIRE_PRESTIGE_BREAKDOWN_MULTIPLIER";
            public const string EMPIRE_PRESTIGE_YIELD = "Attributes/name/EMPIRE_PRESTIGE_YIELD";
            public const string EMPIRE_PROD_Q = "Attributes/name/EMPIRE_PROD_Q";
            public const string EMPIRE_STATION_SABOTAGE_DURATION_MODIFIER_SELF = "Attributes/name/EMPIRE_STATION_SABOTAGE_DURATION_MODIFIER_SELF";
            public const string EMPIRE_STATION_SABOTAGE_DURATION_RIVAL = "Attributes/name/EMPIRE_STATION_SABOTAGE_DURATION_RIVAL";
            public const string EMPIRE_XP_YIELD = "Attributes/name/EMPIRE_XP_YIELD";
            /// <summary>
            /// FIELD_, MOON_, PLANET_ and STREAM_ each carry the same four suffixes: CRYSTAL, GAS,
            /// ICE and METAL. So 16 keys differ only by their first segment, and picking the wrong
            /// prefix still gives a well-formed key.
            /// </summary>
            public const string FIELD_CRYSTAL = "Attributes/name/FIELD_CRYSTAL";
            public const string FIELD_GAS = "Attributes/name/FIELD_GAS";
            public const string FIELD_ICE = "Attributes/name/FIELD_ICE";
            public const string FIELD_METAL = "Attributes/name/FIELD_METAL";
            public const string FOB_GT_JUMP_RANGE = "Attributes/name/FOB_GT_JUMP_RANGE";
            public const string FOB_JUMP_PREP_TIME = "Attributes/name/FOB_JUMP_PREP_TIME";
            public const string FOB_LOCAL_JUMP_RANGE = "Attributes/name/FOB_LOCAL_JUMP_RANGE";
            public const string FOB_MAX_COUNT = "Attributes/name/FOB_MAX_COUNT";
            /// <summary>
            /// GENERAL_SLOT precedes the GE_ keys because, after the shared "GE", 'N' (0x4E) sorts
            /// before '_' (0x5F). The same rule places OPERATIVES_ ahead of OP_ further down.
            /// </summary>
            public const string GENERAL_SLOT = "Attributes/name/GENERAL_SLOT";
            public const string GE_FLEETEVENT_RECOMMENDED_TOTAL_MODIFIER = "Attributes/name/GE_FLEETEVENT_RECOMMENDED_TOTAL_MODIFIER";
            public const string GE_MISSION_RECOMMENDED_TOTAL_MODIFIER = "Attributes/name/GE_MISSION_RECOMMENDED_TOTAL_MODIFIER";
            public const string GE_REQUIRED_ESCORT_MODIFIER = "Attributes/name/GE_REQUIRED_ESCORT_MODIFIER";
            public const string GE_STRATEGICPOINTS_MULTIPLIER = "Attributes/name/GE_STRATEGICPOINTS_MULTIPLIER";
            public const string MERCENARY_FLEETEVENT_LEVEL_COMPLETION = "Attributes/name/MERCENARY_FLEETEVENT_LEVEL_COMPLETION";
            public const string MERCENARY_FLEETEVENT_PENDING_TIME_REDUCTION = "Attributes/name/MERCENARY_FLEETEVENT_PENDING_TIME_REDUCTION";
            public const string MOON_CRYSTAL = "Attributes/name/MOON_CRYSTAL";
            public const string MOON_GAS = "Attributes/name/MOON_GAS";
            public const string MOON_ICE = "Attributes/name/MOON_ICE";
            public const string MOON_METAL = "Attributes/name/MOON_METAL";
            /// <summary>
            /// The four OPERATIVES_ keys share no prefix with the OP_ keys beyond "OP", so a
            /// StartsWith("OP_") test selects the OP_ group without picking these up.
            /// </summary>
            public const string OPERATIVES_COUNT = "Attributes/name/OPERATIVES_COUNT";
            public const string OPERATIVES_POINT_REGEN_MODIFIER = "Attributes/name/OPERATIVES_POINT_REGEN_MODIFIER";
            public const string OPERATIVES_RANDOM_FACTOR = "Attributes/name/OPERATIVES_RANDOM_FACTOR";
            public const string OPERATIVES_STRENGTH = "Attributes/name/OPERATIVES_STRENGTH";
            /// <summary>
            /// The OP_ group runs up to OP_TRDP_STREAMING_MULTIPLIER. Several of its sub-families,
            /// such as OP_PROD_, repeat suffixes used elsewhere under other prefixes, so the full
            /// name is needed to tell them apart.
            /// </summary>
            public const string OP_CLAIM_RADIUS = "Attributes/name/OP_CLAIM_RADIUS";
            public const string OP_CLAIM_STR = "Attributes/name/OP_CLAIM_STR";
            public const string OP_FORT_COMBAT_HPBONUS = "Attributes/name/OP_FORT_COMBAT_HPBONUS";
            public const string OP_FORT_DEFBOOST = "Attributes/name/OP_FORT_DEFBOOST";
            public const string OP_FORT_INTCEPTCHANGE = "Attributes/name/OP_FORT_INTCEPTCHANGE";
            public const string OP_HABIT_OUTPOST_MAX_COUNT = "Attributes/name/OP_HABIT_OUTPOST_MAX_COUNT";
            public const string OP_HD_HARVEST_YIELD = "Attributes/name/OP_HD_HARVEST_YIELD";
            public const string OP_HD_STREAMING_ENABLED = "Attributes/name/OP_HD_STREAMING_ENABLED";
            public const string OP_HITPOINTS = "Attributes/name/OP_HITPOINTS";
            public const string OP_INTSPH_TIMEOFFSET = "Attributes/name/OP_INTSPH_TIMEOFFSET";
            public const string OP_MBAT_FIREPOWER = "Attributes/name/OP_MBAT_FIREPOWER";
            public const string OP_MBAT_HARVEST_ENABLED = "Attributes/name/OP_MBAT_HARVEST_ENABLED";
            public const string OP_MBAT_HARVEST_YIELD = "Attributes/name/OP_MBAT_HARVEST_YIELD";
            /// <summary>
            /// OP_MBAT_ has six keys. OP_MBAT_HARVEST_ENABLED and OP_MBAT_HARVEST_YIELD share the
            /// OP_MBAT_HARVEST_ stem and differ only in the final word.
            /// </summary>
            public const string OP_MBAT_LETHAL_RATIO = "Attributes/name/OP_MBAT_LETHAL_RATIO";
            public const string OP_MBAT_MAX_COUNT = "Attributes/name/OP_MBAT_MAX_COUNT";
            public const string OP_MBAT_SDEF = "Attributes/name/OP_MBAT_SDEF";
            public const string OP_MC_DISCRATE = "Attributes/name/OP_MC_DISCRATE";
            public const string OP_MC_HARVEST_EVERYTHING = "Attributes/name/OP_MC_HARVEST_EVERYTHING";
            public const string OP_MC_RESOURCE_FIELD_YIELD = "Attributes/name/OP_MC_RESOURCE_FIELD_YIELD";
            public const string OP_MC_YIELD = "Attributes/name/OP_MC_YIELD";
            public const string OP_MINING_OUTPOST_MAX_COUNT = "Attributes/name/OP_MINING_OUTPOST_MAX_COUNT";
            public const string OP_MOP_YIELD = "Attributes/name/OP_MOP_YIELD";
            public const string OP_MOVE_TIMECAP = "Attributes/name/OP_MOVE_TIMECAP";
            /// <summary>
            /// OP_NAVY_DEF is a leading substring of OP_NAVY_DEFMOD, so only an exact comparison
            /// separates them.
            /// </summary>
            public const string OP_NAVY_DEF = "Attributes/name/OP_NAVY_DEF";
            public const string OP_NAVY_DEFMOD = "Attributes/name/OP_NAVY_DEFMOD";
            public const string OP_OPERATIONAL = "Attributes/name/OP_OPERATIONAL";
            /// <summary>
            /// OP_PROD_ has the eight suffixes CAP, CRS, EFFMOD, ENERGY, GAS, MTL, RPG and SPG.
            /// PROD_ and STAT_PROD_ use the same eight, making 24 distinct keys that share these
            /// endings.
            /// </summary>
            public const string OP_PROD_CAP = "Attributes/name/OP_PROD_CAP";
            public const string OP_PROD_CRS = "Attributes/name/OP_PROD_CRS";
            public const string OP_PROD_EFFMOD = "Attributes/name/OP_PROD_EFFMOD";
            public const string OP_PROD_ENERGY = "Attributes/name/OP_PROD_ENERGY";
            public const string OP_PROD_GAS = "Attributes/name/OP_PROD_GAS";
            public const string OP_PROD_MTL = "Attributes/name/OP_PROD_MTL";
            public const string OP_PROD_RPG = "Attributes/name/OP_PROD_RPG";
            public const string OP_PROD_SPG = "Attributes/name/OP_PROD_SPG";
            public const string OP_RADIUS = "Attributes/name/OP_RADIUS";
            public const string OP_SABOTAGE_COST = "Attributes/name/OP_SABOTAGE_COST";
            /// <summary>
            /// OP_SCANNER_ sorts before OP_SCAN_ because 'N' sorts before '_'. OP_SCAN_SCANSTR and
            /// STAT_SCANSTR are separate keys.
            /// </summary>
            public const string OP_SCANNER_STAT_SIG_INT = "Attributes/name/OP_SCANNER_STAT_SIG_INT";
            public const string OP_SCANNER_STRENGTH = "Attributes/name/OP_SCANNER_STRENGTH";
            public const string OP_SCAN_RECONSTR = "Attributes/name/OP_SCAN_RECONSTR";
            public const string OP_SCAN_SCANSTR = "Attributes/name/OP_SCAN_SCANSTR";
            public const string OP_SG_MOVESPDBOOST = "Attributes/name/OP_SG_MOVESPDBOOST";
            public const string OP_SG_SPGPERCELL = "Attributes/name/OP_SG_SPGPERCELL";
            public const string OP_SIGINT = "Attributes/name/OP_SIGINT";
            public const string OP_STACKPENALTY = "Attributes/name/OP_STACKPENALTY";
            public const string OP_STATION_LABOR = "Attributes/name/OP_STATION_LABOR";
            public const string OP_STREAMING_FREIGHTERS = "Attributes/name/OP_STREAMING_FREIGHTERS";
            public const string OP_SUPPLY_DEPOT_MAX_COUNT = "Attributes/name/OP_SUPPLY_DEPOT_MAX_COUNT";
            public const string OP_SUPPLY_DEPOT_STORAGE = "Attributes/name/OP_SUPPLY_DEPOT_STORAGE";
            public const string OP_TP_PRESTIGE_YIELD = "Attributes/name/OP_TP_PRESTIGE_YIELD";
            public const string OP_TRDP_HARVEST_MULTIPLIER = "Attributes/name/OP_TRDP_HARVEST_MULTIPLIER";
            public const string OP_TRDP_STREAMING_MULTIPLIER = "Attributes/name/OP_TRDP_STREAMING_MULTIPLIER";
            /// <summary>
            /// The slot keys are spread alphabetically rather than kept together: ORGANIZATION_SLOT
            /// and OUTPOST_SLOT here, GENERAL_SLOT, PRODUCTION_SLOT and UNIQUE_SLOT elsewhere. All
            /// five end in "_SLOT", so an EndsWith("_SLOT") test over this class matches exactly
            /// those five.
            /// </summary>
            public const string ORGANIZATION_SLOT = "Attributes/name/ORGANIZATION_SLOT";
            public const string OUTPOST_SLOT = "Attributes/name/OUTPOST_SLOT";
            public const string PLACEHOLDER_ATTRIBUTE = "Attributes/name/PLACEHOLDER_ATTRIBUTE";
            public const string PLANET_CRYSTAL = "Attributes/name/PLANET_CRYSTAL";
            public const string PLANET_GAS = "Attributes/name/PLANET_GAS";
            public const string PLANET_ICE = "Attributes/name/PLANET_ICE";
            public const string PLANET_METAL = "Attributes/name/PLANET_METAL";
            /// <summary>
            /// PRODUCTION_SLOT comes before the PROD_ keys because 'U' sorts ahead of '_'. It also
            /// starts with "PROD", so a StartsWith("PROD") test would include it along with the
            /// eight PROD_ keys.
            /// </summary>
            public const string PRODUCTION_SLOT = "Attributes/name/PRODUCTION_SLOT";
            /// <summary>
            /// PROD_ carries the same eight suffixes as OP_PROD_ and STAT_PROD_. Only the first
            /// segment separates these keys.
            /// </summary>
            public const string PROD_CAP = "Attributes/name/PROD_CAP";
            public const string PROD_CRS = "Attributes/name/PROD_CRS";
            public const string PROD_EFFMOD = "Attributes/name/PROD_EFFMOD";
            public const string PROD_ENERGY = "Attributes/name/PROD_ENERGY";
            public const string PROD_GAS = "Attributes/name/PROD_GAS";
            public const string PROD_MTL = "Attributes/name/PROD_MTL";
            public const string PROD_RPG = "Attributes/name/PROD_RPG";
            public const string PROD_SPG = "Attributes/name/PROD_SPG";
            public const string SHIELD_KINETIC = "Attributes/name/SHIELD_KINETIC";
            public const string STAT_ALLIED_DEPLOYMENT_BOOST = "Attributes/name/STAT_ALLIED_DEPLOYMENT_BOOST";
            public const string STAT_BUILDING_CONSTRUCTION_TIME = "Attributes/name/STAT_BUILDING_CONSTRUCTION_TIME";
            /// <summary>
            /// STAT_B_HP follows STAT_BUILDING_CONSTRUCTION_TIME because, after "STAT_B", 'U' sorts
            /// before '_'.
            /// </summary>
            public const string STAT_B_HP = "Attributes/name/STAT_B_HP";
            public const string STAT_CAPTURE_DEFENSE = "Attributes/name/STAT_CAPTURE_DEFENSE";
            public const string STAT_CAPTURE_DEFENSE_REGENERATION = "Attributes/name/STAT_CAPTURE_DEFENSE_REGENERATION";
            public const string STAT_CARDSPACE = "Attributes/name/STAT_CARDSPACE";
            public const string STAT_CLAIMRADIUS = "Attributes/name/STAT_CLAIMRADIUS";
            public const string STAT_COALITION_DEPLOYMENT_BOOST = "Attributes/name/STAT_COALITION_DEPLOYMENT_BOOST";
            public const string STAT_COMMODITY_BREAKDOWN_MODIFIER = "Attributes/name/STAT_COMMODITY_BREAKDOWN_MODIFIER";
            /// <summary>
            /// STAT_CONSTRQ is not a prefix of the three STAT_CONSTRUCT_ keys; they part at the
            /// seventh character after "STAT_", where 'Q' sorts before 'U'.
            /// </summary>
            public const string STAT_CONSTRQ = "Attributes/name/STAT_CONSTRQ";
            public const string STAT_CONSTRUCT_CAPITAL_SHIPS = "Attributes/name/STAT_CONSTRUCT_CAPITAL_SHIPS";
            public const string STAT_CONSTRUCT_HEAVY_SHIPS = "Attributes/name/STAT_CONSTRUCT_HEAVY_SHIPS";
            public const string STAT_CONSTRUCT_SMALL_SHIPS = "Attributes/name/STAT_CONSTRUCT_SMALL_SHIPS";
            public const string STAT_DEFBOOST = "Attributes/name/STAT_DEFBOOST";
            public const string STAT_DEFENSE_DAMAGE_SOAK = "Attributes/name/STAT_DEFENSE_DAMAGE_SOAK";
            public const string STAT_FIREPOWER = "Attributes/name/STAT_FIREPOWER";
            /// <summary>
            /// STAT_FLEETLIM comes before the STAT_FLEET_ keys because 'L' sorts ahead of '_'. It
            /// also means a StartsWith("STAT_FLEET") test would include it.
            /// </summary>
            public const string STAT_FLEETLIM = "Attributes/name/STAT_FLEETLIM";
            public const string STAT_FLEET_BASEXP = "Attributes/name/STAT_FLEET_BASEXP";
            public const string STAT_FLEET_EVENT_INTERVAL = "Attributes/name/STAT_FLEET_EVENT_INTERVAL";
            /// <summary>
            /// Four STAT_FLEET_ stems each come as a CARGO and SPD pair: MISSION, OUTPOSTOPERATION,
            /// RAID and STARMISSION, giving eight keys.
            /// </summary>
            public const string STAT_FLEET_MISSION_CARGO = "Attributes/name/STAT_FLEET_MISSION_CARGO";
            public const string STAT_FLEET_MISSION_SPD = "Attributes/name/STAT_FLEET_MISSION_SPD";
            public const string STAT_FLEET_OUTPOSTOPERATION_CARGO = "Attributes/name/STAT_FLEET_OUTPOSTOPERATION_CARGO";
            public const string STAT_FLEET_OUTPOSTOPERATION_SPD = "Attributes/name/STAT_FLEET_OUTPOSTOPERATION_SPD";
            public const string STAT_FLEET_RAID_CARGO = "Attributes/name/STAT_FLEET_RAID_CARGO";
            public const string STAT_FLEET_RAID_SPD = "Attributes/name/STAT_FLEET_RAID_SPD";
            public const string STAT_FLEET_STARMISSION_CARGO = "Attributes/name/STAT_FLEET_STARMISSION_CARGO";
            public const string STAT_FLEET_STARMISSION_SPD = "Attributes/name/STAT_FLEET_STARMISSION_SPD";
            public const string STAT_FLEET_STARTING_RANK = "Attributes/name/STAT_FLEET_STARTING_RANK";
            /// <summary>
            /// STAT_FREIGHTCOUNT shares the stem STAT_FREIGHT with the three STAT_FREIGHTER_ keys
            /// but is not part of their StartsWith("STAT_FREIGHTER_") group.
            /// </summary>
            public const string STAT_FREIGHTCOUNT = "Attributes/name/STAT_FREIGHTCOUNT";
            public const string STAT_FREIGHTER_CARGO = "Attributes/name/STAT_FREIGHTER_CARGO";
            public const string STAT_FREIGHTER_SIGINT = "Attributes/name/STAT_FREIGHTER_SIGINT";
            public const string STAT_FREIGHTER_SPD = "Attributes/name/STAT_FREIGHTER_SPD";
            public const string STAT_GARRLIM = "Attributes/name/STAT_GARRLIM";
            public const string STAT_HANGAR_HIDDEN_SHIPS_PER_UNIT = "Attributes/name/STAT_HANGAR_HIDDEN_SHIPS_PER_UNIT";
            public const string STAT_INFLRADIUS = "Attributes/name/STAT_INFLRADIUS";
            public const string STAT_INFLTHRESH = "Attributes/name/STAT_INFLTHRESH";
            public const string STAT_LABOR_MULTIPLIER = "Attributes/name/STAT_LABOR_MULTIPLIER";
            /// <summary>
            /// Four resource-specific STAT_LOCAL_HARVEST_ keys end in _MODIFIER.
            /// STAT_LOCAL_HARVEST_MODIFIER is the fifth and has no resource word; it sorts after
            /// METAL because 'E' sorts before 'O'.
            /// </summary>
            public const string STAT_LOCAL_HARVEST_CRYSTAL_MODIFIER = "Attributes/name/STAT_LOCAL_HARVEST_CRYSTAL_MODIFIER";
            public const string STAT_LOCAL_HARVEST_GAS_MODIFIER = "Attributes/name/STAT_LOCAL_HARVEST_GAS_MODIFIER";
            public const string STAT_LOCAL_HARVEST_ICE_MODIFIER = "Attributes/name/STAT_LOCAL_HARVEST_ICE_MODIFIER";
            public const string STAT_LOCAL_HARVEST_METAL_MODIFIER = "Attributes/name/STAT_LOCAL_HARVEST_METAL_MODIFIER";
            public const string STAT_LOCAL_HARVEST_MODIFIER = "Attributes/name/STAT_LOCAL_HARVEST_MODIFIER";
            public const string STAT_NEIGHBOURHOODWATCH_RADIUS = "Attributes/name/STAT_NEIGHBOURHOODWATCH_RADIUS";
            public const string STAT_OCT = "Attributes/name/STAT_OCT";
            public const string STAT_OP_BUILDCOST = "Attributes/name/STAT_OP_BUILDCOST";
            public const string STAT_OP_REPAIRCOST = "Attributes/name/STAT_OP_REPAIRCOST";
            public const string STAT_OP_UPGRCOST = "Attributes/name/STAT_OP_UPGRCOST";
            /// <summary>
            /// STAT_PRODQ sorts before STAT_PROD_CAP because 'Q' sorts ahead of '_'. It starts with
            /// "STAT_PROD" but not with "STAT_PROD_".
            /// </summary>
            public const string STAT_PRODQ = "Attributes/name/STAT_PRODQ";
            public const string STAT_PROD_CAP = "Attributes/name/STAT_PROD_CAP";
            public const string STAT_PROD_CRS = "Attributes/name/STAT_PROD_CRS";
            public const string STAT_PROD_EFFMOD = "Attributes/name/STAT_PROD_EFFMOD";
            public const string STAT_PROD_ENERGY = "Attributes/name/STAT_PROD_ENERGY";
            public const string STAT_PROD_GAS = "Attributes/name/STAT_PROD_GAS";
            public const string STAT_PROD_MTL = "Attributes/name/STAT_PROD_MTL";
            public const string STAT_PROD_RPG = "Attributes/name/STAT_PROD_RPG";
            public const string STAT_PROD_SPG = "Attributes/name/STAT_PROD_SPG";
            public const string STAT_RESHIDDEN = "Attributes/name/STAT_RESHIDDEN";
            public const string STAT_RESOURCE_EXCHANGE_RATE = "Attributes/name/STAT_RESOURCE_EXCHANGE_RATE";
            public const string STAT_RESOURCE_YIELD_BONUS = "Attributes/name/STAT_RESOURCE_YIELD_BONUS";
            public const string STAT_SABOTAGE_PROTECTION = "Attributes/name/STAT_SABOTAGE_PROTECTION";
            public const string STAT_SCANSTR = "Attributes/name/STAT_SCANSTR";
            public const string STAT_SCAN_RADIUS = "Attributes/name/STAT_SCAN_RADIUS";
            /// <summary>
            /// STAT_SHIP_PRODUCTION_TIME is a leading substring of the _LARGE and _SMALL variants
            /// that follow it.
            /// </summary>
            public const string STAT_SHIP_PRODUCTION_TIME = "Attributes/name/STAT_SHIP_PRODUCTION_TIME";
            public const string STAT_SHIP_PRODUCTION_TIME_LARGE = "Attributes/name/STAT_SHIP_PRODUCTION_TIME_LARGE";
            public const string STAT_SHIP_PRODUCTION_TIME_SMALL = "Attributes/name/STAT_SHIP_PRODUCTION_TIME_SMALL";
            public const string STAT_SIGINT = "Attributes/name/STAT_SIGINT";
            public const string STAT_SSPACE = "Attributes/name/STAT_SSPACE";
            /// <summary>
            /// STAT_STREAM_PROD_ uses the suffixes CRS, GAS, ICE and MTL, while STREAM_ below uses
            /// CRYSTAL, GAS, ICE and METAL. Suffixes therefore can't be copied from one family to
            /// the other.
            /// </summary>
            public const string STAT_STREAM_PROD_CRS = "Attributes/name/STAT_STREAM_PROD_CRS";
            public const string STAT_STREAM_PROD_GAS = "Attributes/name/STAT_STREAM_PROD_GAS";
            public const string STAT_STREAM_PROD_ICE = "Attributes/name/STAT_STREAM_PROD_ICE";
            public const string STAT_STREAM_PROD_MTL = "Attributes/name/STAT_STREAM_PROD_MTL";
            public const string STAT_TACTIC_BOOST_CAP = "Attributes/name/STAT_TACTIC_BOOST_CAP";
            public const string STREAM_CRYSTAL = "Attributes/name/STREAM_CRYSTAL";
            public const string STREAM_GAS = "Attributes/name/STREAM_GAS";
            public const string STREAM_ICE = "Attributes/name/STREAM_ICE";
            public const string STREAM_METAL = "Attributes/name/STREAM_METAL";
            /// <summary>
            /// S_CLAIMSTR sorts after every ST key because '_' sorts after 'T'. It is a separate
            /// key from OP_CLAIM_STR.
            /// </summary>
            public const string S_CLAIMSTR = "Attributes/name/S_CLAIMSTR";
            public const string TRADER_EXCHANGE_RESOURCE_UNIT_MAXIMUM = "Attributes/name/TRADER_EXCHANGE_RESOURCE_UNIT_MAXIMUM";
            public const string UNIQUE_SLOT = "Attributes/name/UNIQUE_SLOT";
            public const string UNIT_AGILITY = "Attributes/name/UNIT_AGILITY";
            public const string UNIT_BOMB = "Attributes/name/UNIT_BOMB";
            public const string UNIT_BONUS_SCANSTR = "Attributes/name/UNIT_BONUS_SCANSTR";
            /// <summary>
            /// UNIT_CARD_SPACE and STAT_CARDSPACE differ in their prefix and in the underscore
            /// inside the name, so they can't be matched by substituting one prefix for the other.
            /// </summary>
            public const string UNIT_CARD_SPACE = "Attributes/name/UNIT_CARD_SPACE";
            public const string UNIT_CARGO = "Attributes/name/UNIT_CARGO";
            public const string UNIT_CLASS_BONUS = "Attributes/name/UNIT_CLASS_BONUS";
            public const string UNIT_COMBAT_SPEED = "Attributes/name/UNIT_COMBAT_SPEED";
            public const string UNIT_ESCORT_COUNT = "Attributes/name/UNIT_ESCORT_COUNT";
            public const string UNIT_FIREPOWER = "Attributes/name/UNIT_FIREPOWER";
            /// <summary>
            /// UNIT_FSIZE is a leading substring of UNIT_FSIZE_LEVEL_MOD.
            /// </summary>
            public const string UNIT_FSIZE = "Attributes/name/UNIT_FSIZE";
            public const string UNIT_FSIZE_LEVEL_MOD = "Attributes/name/UNIT_FSIZE_LEVEL_MOD";
            public const string UNIT_FUEL = "Attributes/name/UNIT_FUEL";
            public const string UNIT_HP = "Attributes/name/UNIT_HP";
            public const string UNIT_IN_ASSAULT = "Attributes/name/UNIT_IN_ASSAULT";
            public const string UNIT_IN_RAID = "Attributes/name/UNIT_IN_RAID";
            /// <summary>
            /// UNIT_MIMIC_ROLE_ has four suffixes: DEFENSE, INDUSTRIAL, OFFENSE and RECON.
            /// </summary>
            public const string UNIT_MIMIC_ROLE_DEFENSE = "Attributes/name/UNIT_MIMIC_ROLE_DEFENSE";
            public const string UNIT_MIMIC_ROLE_INDUSTRIAL = "Attributes/name/UNIT_MIMIC_ROLE_INDUSTRIAL";
            public const string UNIT_MIMIC_ROLE_OFFENSE = "Attributes/name/UNIT_MIMIC_ROLE_OFFENSE";
            public const string UNIT_MIMIC_ROLE_RECON = "Attributes/name/UNIT_MIMIC_ROLE_RECON";
            public const string UNIT_PLASMA_HARVESTING = "Attributes/name/UNIT_PLASMA_HARVESTING";
            public const string UNIT_PLUNDER = "Attributes/name/UNIT_PLUNDER";
            public const string UNIT_PROBE_LIFETIME = "Attributes/name/UNIT_PROBE_LIFETIME";
            public const string UNIT_SCANSTR = "Attributes/name/UNIT_SCANSTR";
            public const string UNIT_SCAN_RADIUS = "Attributes/name/UNIT_SCAN_RADIUS";
            public const string UNIT_SHIELDS = "Attributes/name/UNIT_SHIELDS";
            public const string UNIT_SIGINT = "Attributes/name/UNIT_SIGINT";
            /// <summary>
            /// UNIT_SPD is a leading substring of UNIT_SPD_RETURN.
            /// </summary>
            public const string UNIT_SPD = "Attributes/name/UNIT_SPD";
            public const string UNIT_SPD_RETURN = "Attributes/name/UNIT_SPD_RETURN";
            public const string UNIT_STATION_CAPTURE = "Attributes/name/UNIT_STATION_CAPTURE";
            public const string UNIT_SUPPRESSION_FIREPOWER = "Attributes/name/UNIT_SUPPRESSION_FIREPOWER";
            public const string UNIT_SUPPRESSION_IMMUNITY = "Attributes/name/UNIT_SUPPRESSION_IMMUNITY";
            public const string UNIT_TACTIC_BOOST = "Attributes/name/UNIT_TACTIC_BOOST";
            public const string UNIT_TACTIC_EFFICIENCY = "Attributes/name/UNIT_TACTIC_EFFICIENCY";
            /// <summary>
            /// UNIT_XP is a leading substring of both UNIT_XPVAL and UNIT_XP_GAIN. UNIT_XPVAL sorts
            /// before UNIT_XP_GAIN since 'V' sorts ahead of '_'.
            /// </summary>
            public const string UNIT_XP = "Attributes/name/UNIT_XP";
            public const string UNIT_XPVAL = "Attributes/name/UNIT_XPVAL";
            public const string UNIT_XP_GAIN = "Attributes/name/UNIT_XP_GAIN";
            /// <summary>
            /// The six WEAPON_ keys end the class; WEAPON_RANGE sorts before WEAPON_RATE_OF_FIRE
            /// because 'N' sorts before 'T'.
            /// </summary>
            public const string WEAPON_ACCURACY = "Attributes/name/WEAPON_ACCURACY";
            public const string WEAPON_DAMAGE_MAXIMUM = "Attributes/name/WEAPON_DAMAGE_MAXIMUM";
            public const string WEAPON_DAMAGE_MINIMUM = "Attributes/name/WEAPON_DAMAGE_MINIMUM";
            public const string WEAPON_RANGE = "Attributes/name/WEAPON_RANGE";
            public const string WEAPON_RATE_OF_FIRE = "Attributes/name/WEAPON_RATE_OF_FIRE";
            public const string WEAPON_TRACKING = "Attributes/name/WEAPON_TRACKING";
        }

        /// <summary>
        /// Uses the singular segment "button", unlike the next class, which uses "buttons". So
        /// all_tooltip here and recent_tooltip there sit under different prefixes even though both
        /// belong to BadgeSelectionPanel.
        /// </summary>
        public static class BadgeSelectionPanel_button_badgeselectionpanel
        {
            /// <summary>
            /// ROOT_KEY + "all_tooltip" gives
            /// "BadgeSelectionPanel/button/badgeselectionpanel/all_tooltip", equal to the constant
            /// below.
            /// </summary>
            public const string ROOT_KEY = "BadgeSelectionPanel/button/badgeselectionpanel/";

            public const string all_tooltip = "BadgeSelectionPanel/button/badgeselectionpanel/all_tooltip";
        }

        /// <summary>
        /// Eight keys under the plural "buttons" prefix. Its all key and the other class's
        /// all_tooltip differ in both prefix and final segment.
        /// </summary>
        public static class BadgeSelectionPanel_buttons_badgeselectionpanel
        {
            public const string ROOT_KEY = "BadgeSelectionPanel/buttons/badgeselectionpanel/";

            /// <summary>
            /// all and show_all are separate keys; all is not a prefix of show_all because the
            /// final segments start differently.
            /// </summary>
            public const string all = "BadgeSelectionPanel/buttons/badgeselectionpanel/all";
            public const string equip_badge = "BadgeSelectionPanel/buttons/badgeselectionpanel/equip_badge";
            public const string move_badge = "BadgeSelectionPanel/buttons/badgeselectionpanel/move_badge";
            /// <summary>
            /// recent is a leading substring of recent_tooltip.
            /// </summary>
            public const string recent = "BadgeSelectionPanel/buttons/badgeselectionpanel/recent";
            public const string recent_tooltip = "BadgeSelectionPanel/buttons/badgeselectionpanel/recent_tooltip";
            public const string show_all = "BadgeSelectionPanel/buttons/badgeselectionpanel/show_all";
            /// <summary>
            /// unavailable_badge sorts before unequip_badge because 'a' sorts before 'e'.
            /// </summary>
            public const string unavailable_badge = "BadgeSelectionPanel/buttons/badgeselectionpanel/unavailable_badge";
            public const string unequip_badge = "BadgeSelectionPanel/buttons/badgeselectionpanel/unequip_badge";
        }

        /// <summary>
        /// Holds a single key whose last segment is title; the prefix repeats the panel name in
        /// lower case as its third segment, as the two button classes do.
        /// </summary>
        public static class BadgeSelectionPanel_dialog_badgeselectionpanel
        {
            public const string ROOT_KEY = "BadgeSelectionPanel/dialog/badgeselectionpanel/";

            public const string title = "BadgeSelectionPanel/dialog/badgeselectionpanel/title";
        }

        /// <summary>
        /// Its ROOT_KEY, "BuildingPlanner/", is a leading substring of every key in the four
        /// BuildingPlanner_ classes below, but those classes are siblings inside ScriptTerms, not
        /// members of this one. Reading this class alone gives only its own two keys.
        /// </summary>
        public static class BuildingPlanner
        {
            public const string ROOT_KEY = "BuildingPlanner/";

            /// <summary>
            /// upgrade_description_normal and upgrade_description_super_structure share the stem
            /// upgrade_description_.
            /// </summary>
            public const string upgrade_description_normal = "BuildingPlanner/upgrade_description_normal";
            public const string upgrade_description_super_structure = "BuildingPlanner/upgrade_description_super_structure";
        }

        /// <summary>
        /// The underscores in assign_accelerant_dialog belong to one path segment: ROOT_KEY is
        /// "BuildingPlanner/assign_accelerant_dialog/", so only the first underscore in the class
        /// name stands for a slash.
        /// </summary>
        public static class BuildingPlanner_assign_accelerant_dialog
        {
            public const string ROOT_KEY = "BuildingPlanner/assign_accelerant_dialog/";

            public const string cannot_be_applied_to_building = "BuildingPlanner/assign_accelerant_dialog/cannot_be_applied_to_building";
            public const string card_is_not_valid = "BuildingPlanner/assign_accelerant_dialog/card_is_not_valid";
            public const string construction_about_to_finish = "BuildingPlanner/assign_accelerant_dialog/construction_about_to_finish";
            /// <summary>
            /// modified_end_time_completes and modified_end_time_remaining share the stem
            /// modified_end_time_ and differ only in the final word.
            /// </summary>
            public const string modified_end_time_completes = "BuildingPlanner/assign_accelerant_dialog/modified_end_time_completes";
            public const string modified_end_time_remaining = "BuildingPlanner/assign_accelerant_dialog/modified_end_time_remaining";
            public const string no_accelerants_owned = "BuildingPlanner/assign_accelerant_dialog/no_accelerants_owned";
            public const string select_a_card = "BuildingPlanner/assign_accelerant_dialog/select_a_card";
        }

        /// <summary>
        /// Holds 15 keys in two families plus building_info_text: four multiplicity_ keys and ten
        /// slot_type_ keys.
        /// </summary>
        public static class BuildingPlanner_buildings
        {
            public const string ROOT_KEY = "BuildingPlanner/buildings/";

            public const string building_info_text = "BuildingPlanner/buildings/building_info_text";
            /// <summary>
            /// The multiplicity_ family has four endings: empire_unique, restricted, station_unique
            /// and unrestricted.
            /// </summary>
            public const string multiplicity_empire_unique = "BuildingPlanner/buildings/multiplicity_empire_unique";
            public const string multiplicity_restricted = "BuildingPlanner/buildings/multiplicity_restricted";
            public const string multiplicity_station_unique = "BuildingPlanner/buildings/multiplicity_station_unique";
            public const string multiplicity_unrestricted = "BuildingPlanner/buildings/multiplicity_unrestricted";
            /// <summary>
            /// Ten slot_type_ keys follow. Three of them, for crystal, gas and metal, end in
            /// _production, and slot_type_production is a fourth key on its own.
            /// </summary>
            public const string slot_type_cyrstal_production = "BuildingPlanner/buildings/slot_type_cyrstal_production";
            public const string slot_type_empire = "BuildingPlanner/buildings/slot_type_empire";
            public const string slot_type_gas_production = "BuildingPlanner/buildings/slot_type_gas_production";
            public const string slot_type_housing = "BuildingPlanner/buildings/slot_type_housing";
            public const string slot_type_metal_production = "BuildingPlanner/buildings/slot_type_metal_production";
            public const string slot_type_military = "BuildingPlanner/buildings/slot_type_military";
            public const string slot_type_organization = "BuildingPlanner/buildings/slot_type_organization";
            public const string slot_type_outpost = "BuildingPlanner/buildings/slot_type_outpost";
            public const string slot_type_production = "BuildingPlanner/buildings/slot_type_production";
            public const string slot_type_specialization = "BuildingPlanner/buildings/slot_type_specialization";
        }

        /// <summary>
        /// Two keys, buildings and outpost, under "BuildingPlanner/header/". The buildings key here
        /// differs from the "BuildingPlanner/buildings/" prefix used by the class above.
        /// </summary>
        public static class BuildingPlanner_header
        {
            public const string ROOT_KEY = "BuildingPlanner/header/";

            public const string buildings = "BuildingPlanner/header/buildings";
            public const string outpost = "BuildingPlanner/header/outpost";
        }

        /// <summary>
        /// Two keys under "BuildingPlanner/slot_item/", the last class in ScriptTerms in the same
        /// ordinal order as the rest.
        /// </summary>
        public static class BuildingPlanner_slot_item
        {
            public const string ROOT_KEY = "BuildingPlanner/slot_item/";

            public const string special_item_label = "BuildingPlanner/slot_item/special_item_label";
            public const string tier_label = "BuildingPlanner/slot_item/tier_label";
        }
    }
}
