/*
 * Exposes localized attribute text as static read-only properties on ScriptLocalization, so
 * calling code can ask for a translation by member name instead of writing a term key by hand.
 * Each getter passes one fixed key to LocalizationManager.GetTranslation and returns the string it
 * produces. Nothing is stored, so every read makes a fresh lookup against the manager's state at
 * that moment. Attributes_description builds its keys from "Attributes/description/" and
 * Attributes_name from "Attributes/name/", each followed by the property's own name. No member
 * reads another, so call order does not matter, but the returned text follows whatever language
 * the manager holds when the property is read.
 */
namespace I2.Loc
{
    public static partial class ScriptLocalization
    {
        /// <summary>
        /// Enthält den Text passend zur aktuellen Sprache der Lokalisierungskomponente
        /// </summary>
        public static partial class Attributes_description
        {
            /// <summary>
            /// The term key is the nested class name with its underscore turned into a slash, then
            /// a slash, then the property name: Attributes_description.OP_SUPPLY_DEPOT_MAX_COUNT
            /// reads "Attributes/description/OP_SUPPLY_DEPOT_MAX_COUNT". Only the string literal
            /// ties the property to its term, so renaming the property changes callers but not the
            /// lookup, while editing the literal points the property at a different term.
            /// </summary>
            public static string OP_SUPPLY_DEPOT_MAX_COUNT
            {
                // There is no backing field or cache, so each read costs one GetTranslation call.
                // A caller that keeps the returned string holds text in the language current at
                // that read, and must read the property again after a language switch to show the
                // new text.
                get { return LocalizationManager.GetTranslation( "Attributes/description/OP_SUPPLY_DEPOT_MAX_COUNT" ); }
            }

            /// <summary>
            /// OP_SUPPLY_DEPOT_STORAGE and OP_SUPPLY_DEPOT_MAX_COUNT share a prefix but are
            /// separate keys, and each needs its own term. Supplying one leaves the other
            /// unresolved.
            /// </summary>
            public static string OP_SUPPLY_DEPOT_STORAGE
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/OP_SUPPLY_DEPOT_STORAGE" ); }
            }

            /// <summary>
            /// Members are kept in ordinal order of their key text, so a new property goes where
            /// its key sorts. Here OP_TP_ comes before OP_TRDP_ because 'P' sorts before 'R'.
            /// </summary>
            public static string OP_TP_PRESTIGE_YIELD
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/OP_TP_PRESTIGE_YIELD" ); }
            }

            /// <summary>
            /// OP_TRDP_HARVEST_MULTIPLIER and OP_TRDP_STREAMING_MULTIPLIER differ only in the
            /// middle word, so a copy-paste slip in either literal would quietly make both
            /// properties read the same term.
            /// </summary>
            public static string OP_TRDP_HARVEST_MULTIPLIER
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/OP_TRDP_HARVEST_MULTIPLIER" ); }
            }

            /// <summary>
            /// Like every getter here, it has no parameters, so the key cannot vary at run time.
            /// Text that must carry numbers has to be filled in by the caller after this returns.
            /// </summary>
            public static string OP_TRDP_STREAMING_MULTIPLIER
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/OP_TRDP_STREAMING_MULTIPLIER" ); }
            }

            /// <summary>
            /// ORGANIZATION_SLOT, OUTPOST_SLOT, PRODUCTION_SLOT and UNIQUE_SLOT are spread through
            /// the class by sort order rather than grouped, because the listing follows key order
            /// and not meaning.
            /// </summary>
            public static string ORGANIZATION_SLOT
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/ORGANIZATION_SLOT" ); }
            }

            public static string OUTPOST_SLOT
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/OUTPOST_SLOT" ); }
            }

            /// <summary>
            /// PLACEHOLDER_ATTRIBUTE gets no special handling: its getter is built exactly like the
            /// rest and returns whatever the manager gives for its key.
            /// </summary>
            public static string PLACEHOLDER_ATTRIBUTE
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/PLACEHOLDER_ATTRIBUTE" ); }
            }

            /// <summary>
            /// PLANET_CRYSTAL, PLANET_GAS, PLANET_ICE and PLANET_METAL form a set of four sibling
            /// keys. Adding a fifth takes both a new property here and a matching term under the
            /// same prefix.
            /// </summary>
            public static string PLANET_CRYSTAL
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/PLANET_CRYSTAL" ); }
            }

            public static string PLANET_GAS
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/PLANET_GAS" ); }
            }

            public static string PLANET_ICE
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/PLANET_ICE" ); }
            }

            public static string PLANET_METAL
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/PLANET_METAL" ); }
            }

            public static string PRODUCTION_SLOT
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/PRODUCTION_SLOT" ); }
            }

            /// <summary>
            /// The eight keys PROD_CAP, PROD_CRS, PROD_EFFMOD, PROD_ENERGY, PROD_GAS, PROD_MTL,
            /// PROD_RPG and PROD_SPG are mirrored later by STAT_PROD_ keys with the same endings.
            /// The two sets are separate terms, and this getter does not fall back from one to the
            /// other.
            /// </summary>
            public static string PROD_CAP
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/PROD_CAP" ); }
            }

            public static string PROD_CRS
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/PROD_CRS" ); }
            }

            /// <summary>
            /// PROD_EFFMOD sorts between PROD_CRS and PROD_ENERGY because ordinal comparison goes
            /// letter by letter: "EFF" comes before "ENE" since 'F' is less than 'N'.
            /// </summary>
            public static string PROD_EFFMOD
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/PROD_EFFMOD" ); }
            }

            public static string PROD_ENERGY
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/PROD_ENERGY" ); }
            }

            public static string PROD_GAS
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/PROD_GAS" ); }
            }

            /// <summary>
            /// PROD_MTL is read with the literal suffix "MTL". A term stored under any longer
            /// spelling would not match this key.
            /// </summary>
            public static string PROD_MTL
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/PROD_MTL" ); }
            }

            public static string PROD_RPG
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/PROD_RPG" ); }
            }

            public static string PROD_SPG
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/PROD_SPG" ); }
            }

            /// <summary>
            /// SHIELD_KINETIC stands alone in its prefix group and comes after PROD_SPG and before
            /// the STAT_ block in key order.
            /// </summary>
            public static string SHIELD_KINETIC
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/SHIELD_KINETIC" ); }
            }

            /// <summary>
            /// This begins the largest block, the STAT_ keys, which runs up to
            /// STAT_TACTIC_BOOST_CAP. Each entry still resolves one term independently of its
            /// neighbours.
            /// </summary>
            public static string STAT_ALLIED_DEPLOYMENT_BOOST
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/STAT_ALLIED_DEPLOYMENT_BOOST" ); }
            }

            public static string STAT_BUILDING_CONSTRUCTION_TIME
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/STAT_BUILDING_CONSTRUCTION_TIME" ); }
            }

            /// <summary>
            /// STAT_B_HP sorts after STAT_BUILDING_CONSTRUCTION_TIME because '_' has a higher
            /// ordinal value than any capital letter. For the same reason, S_CLAIMSTR further down
            /// comes after the STREAM_ keys.
            /// </summary>
            public static string STAT_B_HP
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/STAT_B_HP" ); }
            }

            public static string STAT_CAPTURE_DEFENSE
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/STAT_CAPTURE_DEFENSE" ); }
            }

            /// <summary>
            /// STAT_CAPTURE_DEFENSE_REGENERATION contains the whole of STAT_CAPTURE_DEFENSE at its
            /// start, but the lookup uses the full literal, so the shorter key's term is never used
            /// in its place.
            /// </summary>
            public static string STAT_CAPTURE_DEFENSE_REGENERATION
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/STAT_CAPTURE_DEFENSE_REGENERATION" ); }
            }

            public static string STAT_CARDSPACE
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/STAT_CARDSPACE" ); }
            }

            public static string STAT_CLAIMRADIUS
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/STAT_CLAIMRADIUS" ); }
            }

            public static string STAT_COALITION_DEPLOYMENT_BOOST
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/STAT_COALITION_DEPLOYMENT_BOOST" ); }
            }

            public static string STAT_COMMODITY_BREAKDOWN_MODIFIER
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/STAT_COMMODITY_BREAKDOWN_MODIFIER" ); }
            }

            /// <summary>
            /// STAT_CONSTRQ and STAT_PRODQ follow the same short naming form, yet they are
            /// unrelated lookups with their own terms.
            /// </summary>
            public static string STAT_CONSTRQ
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/STAT_CONSTRQ" ); }
            }

            /// <summary>
            /// The three STAT_CONSTRUCT_ keys for capital, heavy and small ships are sorted
            /// alphabetically by their last word rather than by any size order.
            /// </summary>
            public static string STAT_CONSTRUCT_CAPITAL_SHIPS
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/STAT_CONSTRUCT_CAPITAL_SHIPS" ); }
            }

            public static string STAT_CONSTRUCT_HEAVY_SHIPS
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/STAT_CONSTRUCT_HEAVY_SHIPS" ); }
            }

            public static string STAT_CONSTRUCT_SMALL_SHIPS
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/STAT_CONSTRUCT_SMALL_SHIPS" ); }
            }

            public static string STAT_DEFBOOST
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/STAT_DEFBOOST" ); }
            }

            public static string STAT_DEFENSE_DAMAGE_SOAK
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/STAT_DEFENSE_DAMAGE_SOAK" ); }
            }

            public static string STAT_FIREPOWER
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/STAT_FIREPOWER" ); }
            }

            /// <summary>
            /// STAT_FLEETLIM sorts before STAT_FLEET_BASEXP because 'L' is less than '_'. A new
            /// STAT_FLEET_ key therefore belongs after STAT_FLEETLIM.
            /// </summary>
            public static string STAT_FLEETLIM
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/STAT_FLEETLIM" ); }
            }

            public static string STAT_FLEET_BASEXP
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/STAT_FLEET_BASEXP" ); }
            }

            public static string STAT_FLEET_EVENT_INTERVAL
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/STAT_FLEET_EVENT_INTERVAL" ); }
            }

            /// <summary>
            /// The fleet keys come in CARGO/SPD pairs for MISSION, OUTPOSTOPERATION, RAID and
            /// STARMISSION, four pairs in all. Each half of a pair needs its own term.
            /// </summary>
            public static string STAT_FLEET_MISSION_CARGO
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/STAT_FLEET_MISSION_CARGO" ); }
            }

            public static string STAT_FLEET_MISSION_SPD
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/STAT_FLEET_MISSION_SPD" ); }
            }

            public static string STAT_FLEET_OUTPOSTOPERATION_CARGO
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/STAT_FLEET_OUTPOSTOPERATION_CARGO" ); }
            }

            public static string STAT_FLEET_OUTPOSTOPERATION_SPD
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/STAT_FLEET_OUTPOSTOPERATION_SPD" ); }
            }

            public static string STAT_FLEET_RAID_CARGO
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/STAT_FLEET_RAID_CARGO" ); }
            }

            public static string STAT_FLEET_RAID_SPD
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/STAT_FLEET_RAID_SPD" ); }
            }

            public static string STAT_FLEET_STARMISSION_CARGO
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/STAT_FLEET_STARMISSION_CARGO" ); }
            }

            public static string STAT_FLEET_STARMISSION_SPD
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/STAT_FLEET_STARMISSION_SPD" ); }
            }

            /// <summary>
            /// STAT_FLEET_STARTING_RANK comes after STAT_FLEET_STARMISSION_SPD because "STARM"
            /// sorts before "STARTI" ('M' before 'T').
            /// </summary>
            public static string STAT_FLEET_STARTING_RANK
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/STAT_FLEET_STARTING_RANK" ); }
            }

            public static string STAT_FREIGHTCOUNT
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/STAT_FREIGHTCOUNT" ); }
            }

            /// <summary>
            /// STAT_FREIGHTER_CARGO, STAT_FREIGHTER_SIGINT and STAT_FREIGHTER_SPD sit beside
            /// STAT_FREIGHTCOUNT. They are unrelated keys that only share letters.
            /// </summary>
            public static string STAT_FREIGHTER_CARGO
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/STAT_FREIGHTER_CARGO" ); }
            }

            public static string STAT_FREIGHTER_SIGINT
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/STAT_FREIGHTER_SIGINT" ); }
            }

            public static string STAT_FREIGHTER_SPD
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/STAT_FREIGHTER_SPD" ); }
            }

            public static string STAT_GARRLIM
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/STAT_GARRLIM" ); }
            }

            /// <summary>
            /// STAT_HANGAR_HIDDEN_SHIPS_PER_UNIT is one long literal. A single wrong character
            /// makes the manager look up a different term, and the compiler cannot catch it.
            /// </summary>
            public static string STAT_HANGAR_HIDDEN_SHIPS_PER_UNIT
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/STAT_HANGAR_HIDDEN_SHIPS_PER_UNIT" ); }
            }

            public static string STAT_INFLRADIUS
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/STAT_INFLRADIUS" ); }
            }

            public static string STAT_INFLTHRESH
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/STAT_INFLTHRESH" ); }
            }

            public static string STAT_LABOR_MULTIPLIER
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/STAT_LABOR_MULTIPLIER" ); }
            }

            /// <summary>
            /// The four resource-specific STAT_LOCAL_HARVEST_ keys come before the general
            /// STAT_LOCAL_HARVEST_MODIFIER because 'C', 'G', 'I' and the 'ME' of METAL all sort
            /// before the 'MO' of MODIFIER. The general getter does not combine their texts.
            /// </summary>
            public static string STAT_LOCAL_HARVEST_CRYSTAL_MODIFIER
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/STAT_LOCAL_HARVEST_CRYSTAL_MODIFIER" ); }
            }

            public static string STAT_LOCAL_HARVEST_GAS_MODIFIER
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/STAT_LOCAL_HARVEST_GAS_MODIFIER" ); }
            }

            public static string STAT_LOCAL_HARVEST_ICE_MODIFIER
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/STAT_LOCAL_HARVEST_ICE_MODIFIER" ); }
            }

            public static string STAT_LOCAL_HARVEST_METAL_MODIFIER
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/STAT_LOCAL_HARVEST_METAL_MODIFIER" ); }
            }

            /// <summary>
            /// STAT_LOCAL_HARVEST_MODIFIER returns its own single term and nothing else, whatever
            /// the resource-specific keys above hold.
            /// </summary>
            public static string STAT_LOCAL_HARVEST_MODIFIER
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/STAT_LOCAL_HARVEST_MODIFIER" ); }
            }

            public static string STAT_NEIGHBOURHOODWATCH_RADIUS
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/STAT_NEIGHBOURHOODWATCH_RADIUS" ); }
            }

            /// <summary>
            /// STAT_OCT is read by its literal as written. The property name alone says nothing
            /// more about the term it resolves.
            /// </summary>
            public static string STAT_OCT
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/STAT_OCT" ); }
            }

            /// <summary>
            /// STAT_OP_BUILDCOST, STAT_OP_REPAIRCOST and STAT_OP_UPGRCOST are three separate terms,
            /// sorted B, R, U.
            /// </summary>
            public static string STAT_OP_BUILDCOST
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/STAT_OP_BUILDCOST" ); }
            }

            public static string STAT_OP_REPAIRCOST
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/STAT_OP_REPAIRCOST" ); }
            }

            public static string STAT_OP_UPGRCOST
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/STAT_OP_UPGRCOST" ); }
            }

            public static string STAT_PRODQ
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/STAT_PRODQ" ); }
            }

            /// <summary>
            /// STAT_PROD_CAP is the first of eight STAT_PROD_ keys whose endings match the PROD_
            /// set higher up. Translations for the two sets can differ, because each resolves its
            /// own full key.
            /// </summary>
            public static string STAT_PROD_CAP
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/STAT_PROD_CAP" ); }
            }

            public static string STAT_PROD_CRS
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/STAT_PROD_CRS" ); }
            }

            public static string STAT_PROD_EFFMOD
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/STAT_PROD_EFFMOD" ); }
            }

            public static string STAT_PROD_ENERGY
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/STAT_PROD_ENERGY" ); }
            }

            public static string STAT_PROD_GAS
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/STAT_PROD_GAS" ); }
            }

            public static string STAT_PROD_MTL
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/STAT_PROD_MTL" ); }
            }

            public static string STAT_PROD_RPG
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/STAT_PROD_RPG" ); }
            }

            public static string STAT_PROD_SPG
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/STAT_PROD_SPG" ); }
            }

            /// <summary>
            /// STAT_RESHIDDEN sorts before STAT_RESOURCE_EXCHANGE_RATE because 'H' is less than 'O'
            /// at the fourth letter after "STAT_RES".
            /// </summary>
            public static string STAT_RESHIDDEN
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/STAT_RESHIDDEN" ); }
            }

            public static string STAT_RESOURCE_EXCHANGE_RATE
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/STAT_RESOURCE_EXCHANGE_RATE" ); }
            }

            public static string STAT_RESOURCE_YIELD_BONUS
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/STAT_RESOURCE_YIELD_BONUS" ); }
            }

            public static string STAT_SABOTAGE_PROTECTION
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/STAT_SABOTAGE_PROTECTION" ); }
            }

            /// <summary>
            /// STAT_SCANSTR sorts before STAT_SCAN_RADIUS because 'S' is less than '_'.
            /// UNIT_SCANSTR and UNIT_SCAN_RADIUS below follow the same pattern.
            /// </summary>
            public static string STAT_SCANSTR
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/STAT_SCANSTR" ); }
            }

            public static string STAT_SCAN_RADIUS
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/STAT_SCAN_RADIUS" ); }
            }

            /// <summary>
            /// The three STAT_SHIP_PRODUCTION_TIME keys run base, then LARGE, then SMALL. The plain
            /// key comes first because a key that is a prefix of another sorts ahead of it.
            /// </summary>
            public static string STAT_SHIP_PRODUCTION_TIME
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/STAT_SHIP_PRODUCTION_TIME" ); }
            }

            public static string STAT_SHIP_PRODUCTION_TIME_LARGE
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/STAT_SHIP_PRODUCTION_TIME_LARGE" ); }
            }

            public static string STAT_SHIP_PRODUCTION_TIME_SMALL
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/STAT_SHIP_PRODUCTION_TIME_SMALL" ); }
            }

            public static string STAT_SIGINT
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/STAT_SIGINT" ); }
            }

            public static string STAT_SSPACE
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/STAT_SSPACE" ); }
            }

            /// <summary>
            /// The STAT_STREAM_PROD_ keys end in CRS, GAS, ICE and MTL, while the STREAM_ keys
            /// further down end in CRYSTAL, GAS, ICE and METAL. Code that pairs them by suffix must
            /// match CRS to CRYSTAL and MTL to METAL, because the literals differ.
            /// </summary>
            public static string STAT_STREAM_PROD_CRS
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/STAT_STREAM_PROD_CRS" ); }
            }

            public static string STAT_STREAM_PROD_GAS
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/STAT_STREAM_PROD_GAS" ); }
            }

            public static string STAT_STREAM_PROD_ICE
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/STAT_STREAM_PROD_ICE" ); }
            }

            public static string STAT_STREAM_PROD_MTL
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/STAT_STREAM_PROD_MTL" ); }
            }

            /// <summary>
            /// STAT_TACTIC_BOOST_CAP is the last of the STAT_ block. UNIT_TACTIC_BOOST below is a
            /// separate key with its own term.
            /// </summary>
            public static string STAT_TACTIC_BOOST_CAP
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/STAT_TACTIC_BOOST_CAP" ); }
            }

            /// <summary>
            /// STREAM_CRYSTAL, STREAM_GAS, STREAM_ICE and STREAM_METAL use the same four endings as
            /// the PLANET_ set, each resolving its own term.
            /// </summary>
            public static string STREAM_CRYSTAL
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/STREAM_CRYSTAL" ); }
            }

            public static string STREAM_GAS
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/STREAM_GAS" ); }
            }

            public static string STREAM_ICE
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/STREAM_ICE" ); }
            }

            public static string STREAM_METAL
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/STREAM_METAL" ); }
            }

            /// <summary>
            /// S_CLAIMSTR comes after every STREAM_ key because '_' is greater than 'T' at the
            /// second character. Sorting the names any other way would move it.
            /// </summary>
            public static string S_CLAIMSTR
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/S_CLAIMSTR" ); }
            }

            /// <summary>
            /// TRADER_EXCHANGE_RESOURCE_UNIT_MAXIMUM is the only TRADER_ key in this class, and
            /// UNIQUE_SLOT follows it in key order.
            /// </summary>
            public static string TRADER_EXCHANGE_RESOURCE_UNIT_MAXIMUM
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/TRADER_EXCHANGE_RESOURCE_UNIT_MAXIMUM" ); }
            }

            public static string UNIQUE_SLOT
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/UNIQUE_SLOT" ); }
            }

            /// <summary>
            /// This begins the UNIT_ block, which runs up to UNIT_XP_GAIN. Several of its endings,
            /// such as FIREPOWER, HP, SCANSTR and SIGINT, also appear after STAT_ or STAT_B_, but
            /// those are still separate keys.
            /// </summary>
            public static string UNIT_AGILITY
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/UNIT_AGILITY" ); }
            }

            public static string UNIT_BOMB
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/UNIT_BOMB" ); }
            }

            /// <summary>
            /// UNIT_BONUS_SCANSTR and UNIT_SCANSTR are separate terms. Reading one never returns
            /// the other's text.
            /// </summary>
            public static string UNIT_BONUS_SCANSTR
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/UNIT_BONUS_SCANSTR" ); }
            }

            public static string UNIT_CARD_SPACE
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/UNIT_CARD_SPACE" ); }
            }

            public static string UNIT_CARGO
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/UNIT_CARGO" ); }
            }

            public static string UNIT_CLASS_BONUS
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/UNIT_CLASS_BONUS" ); }
            }

            public static string UNIT_COMBAT_SPEED
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/UNIT_COMBAT_SPEED" ); }
            }

            public static string UNIT_ESCORT_COUNT
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/UNIT_ESCORT_COUNT" ); }
            }

            public static string UNIT_FIREPOWER
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/UNIT_FIREPOWER" ); }
            }

            /// <summary>
            /// UNIT_FSIZE comes before UNIT_FSIZE_LEVEL_MOD because a key that is a prefix of a
            /// longer one sorts first.
            /// </summary>
            public static string UNIT_FSIZE
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/UNIT_FSIZE" ); }
            }

            public static string UNIT_FSIZE_LEVEL_MOD
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/UNIT_FSIZE_LEVEL_MOD" ); }
            }

            public static string UNIT_FUEL
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/UNIT_FUEL" ); }
            }

            public static string UNIT_HP
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/UNIT_HP" ); }
            }

            /// <summary>
            /// UNIT_IN_ASSAULT and UNIT_IN_RAID share the UNIT_IN_ prefix and sort by their final
            /// word, A before R.
            /// </summary>
            public static string UNIT_IN_ASSAULT
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/UNIT_IN_ASSAULT" ); }
            }

            public static string UNIT_IN_RAID
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/UNIT_IN_RAID" ); }
            }

            /// <summary>
            /// The four UNIT_MIMIC_ROLE_ keys end in DEFENSE, INDUSTRIAL, OFFENSE and RECON. A
            /// caller that chooses among them must pick the property itself, since no getter here
            /// takes a role argument.
            /// </summary>
            public static string UNIT_MIMIC_ROLE_DEFENSE
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/UNIT_MIMIC_ROLE_DEFENSE" ); }
            }

            public static string UNIT_MIMIC_ROLE_INDUSTRIAL
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/UNIT_MIMIC_ROLE_INDUSTRIAL" ); }
            }

            public static string UNIT_MIMIC_ROLE_OFFENSE
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/UNIT_MIMIC_ROLE_OFFENSE" ); }
            }

            public static string UNIT_MIMIC_ROLE_RECON
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/UNIT_MIMIC_ROLE_RECON" ); }
            }

            public static string UNIT_PLASMA_HARVESTING
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/UNIT_PLASMA_HARVESTING" ); }
            }

            public static string UNIT_PLUNDER
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/UNIT_PLUNDER" ); }
            }

            /// <summary>
            /// UNIT_PROBE_LIFETIME sorts after UNIT_PLUNDER because 'R' is greater than 'L' at the
            /// second letter after "UNIT_P".
            /// </summary>
            public static string UNIT_PROBE_LIFETIME
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/UNIT_PROBE_LIFETIME" ); }
            }

            public static string UNIT_SCANSTR
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/UNIT_SCANSTR" ); }
            }

            public static string UNIT_SCAN_RADIUS
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/UNIT_SCAN_RADIUS" ); }
            }

            public static string UNIT_SHIELDS
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/UNIT_SHIELDS" ); }
            }

            public static string UNIT_SIGINT
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/UNIT_SIGINT" ); }
            }

            /// <summary>
            /// UNIT_SPD and UNIT_SPD_RETURN are separate keys, and the shorter one sorts first
            /// because it is a prefix of the longer.
            /// </summary>
            public static string UNIT_SPD
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/UNIT_SPD" ); }
            }

            public static string UNIT_SPD_RETURN
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/UNIT_SPD_RETURN" ); }
            }

            /// <summary>
            /// UNIT_STATION_CAPTURE comes before UNIT_SUPPRESSION_FIREPOWER because 'T' is less
            /// than 'U'. Together with the sort of UNIT_SPD before it, this shows the block keeps
            /// strict ordinal order.
            /// </summary>
            public static string UNIT_STATION_CAPTURE
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/UNIT_STATION_CAPTURE" ); }
            }

            public static string UNIT_SUPPRESSION_FIREPOWER
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/UNIT_SUPPRESSION_FIREPOWER" ); }
            }

            public static string UNIT_SUPPRESSION_IMMUNITY
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/UNIT_SUPPRESSION_IMMUNITY" ); }
            }

            /// <summary>
            /// UNIT_TACTIC_BOOST and UNIT_TACTIC_EFFICIENCY sort B before E. Neither is derived
            /// from STAT_TACTIC_BOOST_CAP.
            /// </summary>
            public static string UNIT_TACTIC_BOOST
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/UNIT_TACTIC_BOOST" ); }
            }

            public static string UNIT_TACTIC_EFFICIENCY
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/UNIT_TACTIC_EFFICIENCY" ); }
            }

            /// <summary>
            /// UNIT_XP, UNIT_XPVAL and UNIT_XP_GAIN sort in that order because the bare key is a
            /// prefix, and 'V' is less than '_'.
            /// </summary>
            public static string UNIT_XP
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/UNIT_XP" ); }
            }

            public static string UNIT_XPVAL
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/UNIT_XPVAL" ); }
            }

            public static string UNIT_XP_GAIN
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/UNIT_XP_GAIN" ); }
            }

            /// <summary>
            /// The WEAPON_ keys close the description class. WEAPON_DAMAGE_MAXIMUM comes before
            /// WEAPON_DAMAGE_MINIMUM because "MA" sorts before "MI", not by value.
            /// </summary>
            public static string WEAPON_ACCURACY
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/WEAPON_ACCURACY" ); }
            }

            public static string WEAPON_DAMAGE_MAXIMUM
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/WEAPON_DAMAGE_MAXIMUM" ); }
            }

            public static string WEAPON_DAMAGE_MINIMUM
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/WEAPON_DAMAGE_MINIMUM" ); }
            }

            public static string WEAPON_RANGE
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/WEAPON_RANGE" ); }
            }

            public static string WEAPON_RATE_OF_FIRE
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/WEAPON_RATE_OF_FIRE" ); }
            }

            /// <summary>
            /// WEAPON_TRACKING is the last description key in ordinal order, after
            /// WEAPON_RATE_OF_FIRE.
            /// </summary>
            public static string WEAPON_TRACKING
            {
                get { return LocalizationManager.GetTranslation( "Attributes/description/WEAPON_TRACKING" ); }
            }
        }

        /// <summary>
        /// Enthält den Text passend zur aktuellen Sprache der Lokalisierungskomponente
        /// </summary>
        public static partial class Attributes_name
        {
            /// <summary>
            /// Attributes_name reads keys under "Attributes/name/", so a property here and one with
            /// the same name in Attributes_description would resolve different terms.
            /// ALLIANCE_MAX_FLEETS_PER_OPERATION reads
            /// "Attributes/name/ALLIANCE_MAX_FLEETS_PER_OPERATION".
            /// </summary>
            public static string ALLIANCE_MAX_FLEETS_PER_OPERATION
            {
                // This follows the same no-cache rule as the description getters: each read asks
                // the manager again, so the result tracks the current language.
                get { return LocalizationManager.GetTranslation( "Attributes/name/ALLIANCE_MAX_FLEETS_PER_OPERATION" ); }
            }

            public static string ALLIANCE_MAX_OPERATIONS_PER_TYPE
            {
                get { return LocalizationManager.GetTranslation( "Attributes/name/ALLIANCE_MAX_OPERATIONS_PER_TYPE" ); }
            }

            /// <summary>
            /// The three ALLIANCE_MAX_PARTICIPANTS_PER_ keys end in ASSAULT, BUILD and MISSION,
            /// sorted alphabetically. Each needs its own term under the name prefix.
            /// </summary>
            public static string ALLIANCE_MAX_PARTICIPANTS_PER_ASSAULT
            {
                get { return LocalizationManager.GetTranslation( "Attributes/name/ALLIANCE_MAX_PARTICIPANTS_PER_ASSAULT" ); }
            }

            public static string ALLIANCE_MAX_PARTICIPANTS_PER_BUILD
            {
                get { return LocalizationManager.GetTranslation( "Attributes/name/ALLIANCE_MAX_PARTICIPANTS_PER_BUILD" ); }
            }

            public static string ALLIANCE_MAX_PARTICIPANTS_PER_MISSION
            {
                get { return LocalizationManager.GetTranslation( "Attributes/name/ALLIANCE_MAX_PARTICIPANTS_PER_MISSION" ); }
            }

            /// <summary>
            /// ALLIANCE_OPERATION_SPEED_BOOST sorts after the ALLIANCE_MAX_ keys because 'O' is
            /// greater than 'M'.
            /// </summary>
            public static string ALLIANCE_OPERATION_SPEED_BOOST
            {
                get { return LocalizationManager.GetTranslation( "Attributes/name/ALLIANCE_OPERATION_SPEED_BOOST" ); }
            }

            /// <summary>
            /// BOOST_OUTPOST_POINTS_COUNT follows the ALLIANCE_ keys in key order and resolves
            /// "Attributes/name/BOOST_OUTPOST_POINTS_COUNT".
            /// </summary>
            public static string BOOST_OUTPOST_POINTS_COUNT
            {
                get { return LocalizationManager.GetTranslation( "Attributes/name/BOOST_OUTPOST_POINTS_COUNT" ); }
            }
        }
    }
}
