/*
 * Holds string constants that name localization terms, grouped by category into nested static
 * classes of ScriptTerms, so code can refer to a term by member name instead of a string literal.
 * Each nested class has a ROOT_KEY ending in a slash, and every other constant in it is that
 * ROOT_KEY followed by a term name, giving paths such as "Types/UnitSize/Heavy". The classes have
 * no methods and share no state, so there is no call order to keep. Because the members are const,
 * the compiler copies each value into every place that uses it, and the members can also serve as
 * switch case labels or attribute arguments.
 */
namespace I2.Loc
{
    public static partial class ScriptTerms
    {
        /// <summary>
        /// Holds the keys that sit directly under "Types/": movement types, outpost operation names
        /// and station types. Deeper categories such as BuildExclusionType have their own Types_*
        /// classes, and callers reach a key here as ScriptTerms.Types.station_type_capital.
        /// </summary>
        public static class Types
        {
            /// <summary>
            /// Every key in the Types_* classes below also starts with this prefix. A StartsWith
            /// check against "Types/" therefore matches "Types/UnitSize/Heavy" as well as the keys
            /// declared here; to select only one class's keys, test against that class's own
            /// ROOT_KEY.
            /// </summary>
            public const string ROOT_KEY = "Types/";
            /// <summary>
            /// VanityItems has a VOID term too, but the values differ ("Types/VOID" and
            /// "VanityItems/VOID"), so they are two keys and changing one leaves the other alone.
            /// </summary>
            public const string VOID = "Types/VOID";
            /// <summary>
            /// After ROOT_KEY, members are kept in ordinal character-code order, which puts every
            /// uppercase letter before any lowercase one. So VOID comes first, then the PascalCase
            /// movement_type_ keys from AllianceAssault to UpgradeOutpost, then the snake_case ones
            /// from alliance_assault on. Keeping that order shows where a new key belongs.
            /// </summary>
            public const string movement_type_AllianceAssault = "Types/movement_type_AllianceAssault";
            public const string movement_type_Assault = "Types/movement_type_Assault";
            /// <summary>
            /// The PascalCase and snake_case sets do not match one to one. AugmentOutpost and
            /// CompleteFleetEvent appear only in PascalCase, while boost_outpost,
            /// offensive_movement and return_from_outpost_operation appear only in snake_case. A
            /// name built in one spelling may therefore have no constant in the other.
            /// </summary>
            public const string movement_type_AugmentOutpost = "Types/movement_type_AugmentOutpost";
            public const string movement_type_BuildAllianceStation = "Types/movement_type_BuildAllianceStation";
            public const string movement_type_BuildOutpost = "Types/movement_type_BuildOutpost";
            public const string movement_type_BuildStation = "Types/movement_type_BuildStation";
            public const string movement_type_CompleteFleetEvent = "Types/movement_type_CompleteFleetEvent";
            public const string movement_type_CompleteMission = "Types/movement_type_CompleteMission";
            public const string movement_type_CompleteStarMission = "Types/movement_type_CompleteStarMission";
            public const string movement_type_Deployment = "Types/movement_type_Deployment";
            public const string movement_type_DowngradeOutpost = "Types/movement_type_DowngradeOutpost";
            public const string movement_type_Freight = "Types/movement_type_Freight";
            public const string movement_type_Raid = "Types/movement_type_Raid";
            public const string movement_type_RecycleOutpost = "Types/movement_type_RecycleOutpost";
            public const string movement_type_RepairOutpost = "Types/movement_type_RepairOutpost";
            /// <summary>
            /// Return is a key of its own, separate from the ReturnFrom* keys. Ordinal order puts
            /// it before them because "Return" is a prefix of each of those names.
            /// </summary>
            public const string movement_type_Return = "Types/movement_type_Return";
            /// <summary>
            /// Most ReturnFrom* keys mirror an outbound key, such as ReturnFromRaid for Raid and
            /// ReturnFromScan for Scan. This class has no outbound key spelled Attack or Event,
            /// though, so the pairing cannot always be found by adding or removing the "ReturnFrom"
            /// prefix.
            /// </summary>
            public const string movement_type_ReturnFromAttack = "Types/movement_type_ReturnFromAttack";
            public const string movement_type_ReturnFromBoostOutpost = "Types/movement_type_ReturnFromBoostOutpost";
            public const string movement_type_ReturnFromBuildAllianceStation = "Types/movement_type_ReturnFromBuildAllianceStation";
            public const string movement_type_ReturnFromBuildOutpost = "Types/movement_type_ReturnFromBuildOutpost";
            public const string movement_type_ReturnFromBuildStation = "Types/movement_type_ReturnFromBuildStation";
            public const string movement_type_ReturnFromDeployment = "Types/movement_type_ReturnFromDeployment";
            public const string movement_type_ReturnFromEvent = "Types/movement_type_ReturnFromEvent";
            public const string movement_type_ReturnFromFreight = "Types/movement_type_ReturnFromFreight";
            public const string movement_type_ReturnFromMission = "Types/movement_type_ReturnFromMission";
            public const string movement_type_ReturnFromRaid = "Types/movement_type_ReturnFromRaid";
            public const string movement_type_ReturnFromSabotage = "Types/movement_type_ReturnFromSabotage";
            public const string movement_type_ReturnFromSabotageStation = "Types/movement_type_ReturnFromSabotageStation";
            public const string movement_type_ReturnFromScan = "Types/movement_type_ReturnFromScan";
            public const string movement_type_ReturnFromStarMission = "Types/movement_type_ReturnFromStarMission";
            public const string movement_type_ReturnFromTrade = "Types/movement_type_ReturnFromTrade";
            public const string movement_type_ReturnFromUpgradeOutpost = "Types/movement_type_ReturnFromUpgradeOutpost";
            public const string movement_type_Sabotage = "Types/movement_type_Sabotage";
            /// <summary>
            /// This name is plural, while ReturnFromSabotageStation and the snake_case
            /// sabotage_station and return_from_sabotage_station are singular. Adding or dropping
            /// an "s" while converting between spellings will not land on an existing key.
            /// </summary>
            public const string movement_type_SabotageStations = "Types/movement_type_SabotageStations";
            public const string movement_type_SalvageOutpost = "Types/movement_type_SalvageOutpost";
            public const string movement_type_Scan = "Types/movement_type_Scan";
            public const string movement_type_Trade = "Types/movement_type_Trade";
            /// <summary>
            /// This key and movement_type_unknown below differ only in letter case. Both can exist
            /// because C# identifiers are case-sensitive, and their string values differ in the
            /// same letters, so an ordinal comparison treats them as two separate keys. The same
            /// holds for pairs such as movement_type_Assault and movement_type_assault.
            /// </summary>
            public const string movement_type_Unknown = "Types/movement_type_Unknown";
            public const string movement_type_UpgradeOutpost = "Types/movement_type_UpgradeOutpost";
            /// <summary>
            /// The snake_case keys split the same kind of names into lower-cased words joined by
            /// underscores. For example, movement_type_build_alliance_station corresponds in
            /// wording to movement_type_BuildAllianceStation above, but it has a different value.
            /// </summary>
            public const string movement_type_alliance_assault = "Types/movement_type_alliance_assault";
            public const string movement_type_assault = "Types/movement_type_assault";
            public const string movement_type_boost_outpost = "Types/movement_type_boost_outpost";
            public const string movement_type_build_alliance_station = "Types/movement_type_build_alliance_station";
            public const string movement_type_build_outpost = "Types/movement_type_build_outpost";
            public const string movement_type_build_station = "Types/movement_type_build_station";
            public const string movement_type_complete_mission = "Types/movement_type_complete_mission";
            public const string movement_type_complete_star_mission = "Types/movement_type_complete_star_mission";
            public const string movement_type_deployment = "Types/movement_type_deployment";
            public const string movement_type_downgrade_outpost = "Types/movement_type_downgrade_outpost";
            public const string movement_type_freight = "Types/movement_type_freight";
            public const string movement_type_offensive_movement = "Types/movement_type_offensive_movement";
            public const string movement_type_raid = "Types/movement_type_raid";
            public const string movement_type_recycle_outpost = "Types/movement_type_recycle_outpost";
            public const string movement_type_repair_outpost = "Types/movement_type_repair_outpost";
            public const string movement_type_return = "Types/movement_type_return";
            public const string movement_type_return_from_attack = "Types/movement_type_return_from_attack";
            public const string movement_type_return_from_boost_outpost = "Types/movement_type_return_from_boost_outpost";
            public const string movement_type_return_from_build_alliance_station = "Types/movement_type_return_from_build_alliance_station";
            public const string movement_type_return_from_build_outpost = "Types/movement_type_return_from_build_outpost";
            public const string movement_type_return_from_build_station = "Types/movement_type_return_from_build_station";
            public const string movement_type_return_from_deployment = "Types/movement_type_return_from_deployment";
            public const string movement_type_return_from_event = "Types/movement_type_return_from_event";
            public const string movement_type_return_from_freight = "Types/movement_type_return_from_freight";
            public const string movement_type_return_from_mission = "Types/movement_type_return_from_mission";
            public const string movement_type_return_from_offensive_movement = "Types/movement_type_return_from_offensive_movement";
            /// <summary>
            /// A general outpost-operation return key sits beside specific ones such as
            /// return_from_upgrade_outpost and return_from_boost_outpost; each of them is a
            /// separate term.
            /// </summary>
            public const string movement_type_return_from_outpost_operation = "Types/movement_type_return_from_outpost_operation";
            public const string movement_type_return_from_raid = "Types/movement_type_return_from_raid";
            public const string movement_type_return_from_sabotage = "Types/movement_type_return_from_sabotage";
            public const string movement_type_return_from_sabotage_station = "Types/movement_type_return_from_sabotage_station";
            public const string movement_type_return_from_scan = "Types/movement_type_return_from_scan";
            public const string movement_type_return_from_star_mission = "Types/movement_type_return_from_star_mission";
            public const string movement_type_return_from_trade = "Types/movement_type_return_from_trade";
            public const string movement_type_return_from_upgrade_outpost = "Types/movement_type_return_from_upgrade_outpost";
            public const string movement_type_sabotage = "Types/movement_type_sabotage";
            public const string movement_type_sabotage_station = "Types/movement_type_sabotage_station";
            public const string movement_type_salvage_outpost = "Types/movement_type_salvage_outpost";
            public const string movement_type_scan = "Types/movement_type_scan";
            public const string movement_type_trade = "Types/movement_type_trade";
            public const string movement_type_unknown = "Types/movement_type_unknown";
            public const string movement_type_upgrade_outpost = "Types/movement_type_upgrade_outpost";
            /// <summary>
            /// The six outpost_movement_type_verb_ keys and the six outpost_upgrade_type_ keys
            /// below name the same operations (Augment, Downgrade, Recycle, Repair, Salvage,
            /// Upgrade). They are still separate terms, and their suffixes are cased differently:
            /// outpost_movement_type_verb_Repair against outpost_upgrade_type_repair.
            /// </summary>
            public const string outpost_movement_type_verb_Augment = "Types/outpost_movement_type_verb_Augment";
            public const string outpost_movement_type_verb_Downgrade = "Types/outpost_movement_type_verb_Downgrade";
            public const string outpost_movement_type_verb_Recycle = "Types/outpost_movement_type_verb_Recycle";
            public const string outpost_movement_type_verb_Repair = "Types/outpost_movement_type_verb_Repair";
            public const string outpost_movement_type_verb_Salvage = "Types/outpost_movement_type_verb_Salvage";
            public const string outpost_movement_type_verb_Upgrade = "Types/outpost_movement_type_verb_Upgrade";
            /// <summary>
            /// These suffixes are lower case, so a key written out by hand must match that casing
            /// exactly. The group follows the verb_ group because "upgrade" sorts after "movement".
            /// </summary>
            public const string outpost_upgrade_type_augment = "Types/outpost_upgrade_type_augment";
            public const string outpost_upgrade_type_downgrade = "Types/outpost_upgrade_type_downgrade";
            public const string outpost_upgrade_type_recycle = "Types/outpost_upgrade_type_recycle";
            public const string outpost_upgrade_type_repair = "Types/outpost_upgrade_type_repair";
            public const string outpost_upgrade_type_salvage = "Types/outpost_upgrade_type_salvage";
            public const string outpost_upgrade_type_upgrade = "Types/outpost_upgrade_type_upgrade";
            /// <summary>
            /// Worked example of the prefix rule: ROOT_KEY "Types/" plus "station_type_capital"
            /// gives "Types/station_type_capital", the value of station_type_capital below. Since
            /// both parts are constants, ROOT_KEY + "station_type_capital" is itself a compile-time
            /// constant equal to that key.
            /// </summary>
            public const string station_type_alliance_station = "Types/station_type_alliance_station";
            public const string station_type_capital = "Types/station_type_capital";
            public const string station_type_forward_base = "Types/station_type_forward_base";
            public const string station_type_hurried = "Types/station_type_hurried";
            public const string station_type_normal = "Types/station_type_normal";
            public const string station_type_superstructure = "Types/station_type_superstructure";
        }
        /// <summary>
        /// The class name joins path segments with an underscore, but the key uses a slash:
        /// Types_BuildExclusionType resolves to "Types/BuildExclusionType/". The name alone does
        /// not show where the slashes fall (compare Types_CombatType_Action), so ROOT_KEY gives the
        /// real path.
        /// </summary>
        public static class Types_BuildExclusionType
        {
            public const string ROOT_KEY = "Types/BuildExclusionType/";
            public const string BlackHoleExclusionZone = "Types/BuildExclusionType/BlackHoleExclusionZone";
            public const string GeneralExclusionZone = "Types/BuildExclusionType/GeneralExclusionZone";
            public const string InnerSuperStructureExclusionZone = "Types/BuildExclusionType/InnerSuperStructureExclusionZone";
            /// <summary>
            /// None is an ordinary key here and sorts between InnerSuperStructureExclusionZone and
            /// OuterSuperStructureExclusionZone rather than first. Types_CombatTactic has its own
            /// None with a different value.
            /// </summary>
            public const string None = "Types/BuildExclusionType/None";
            public const string OuterSuperStructureExclusionZone = "Types/BuildExclusionType/OuterSuperStructureExclusionZone";
            public const string RestrictedZonePermanent = "Types/BuildExclusionType/RestrictedZonePermanent";
            public const string RestrictedZoneTemporary = "Types/BuildExclusionType/RestrictedZoneTemporary";
            public const string SunExclusionZone = "Types/BuildExclusionType/SunExclusionZone";
        }
        public static class Types_BuildingRole
        {
            public const string ROOT_KEY = "Types/BuildingRole/";
            /// <summary>
            /// CapitalHousing and Housing are distinct keys, and ordinal order places them apart
            /// because C precedes H, so related roles are not next to each other.
            /// </summary>
            public const string CapitalHousing = "Types/BuildingRole/CapitalHousing";
            public const string CrystalProduction = "Types/BuildingRole/CrystalProduction";
            public const string Domain = "Types/BuildingRole/Domain";
            public const string EmpireUnique = "Types/BuildingRole/EmpireUnique";
            public const string GasProduction = "Types/BuildingRole/GasProduction";
            public const string General = "Types/BuildingRole/General";
            public const string Housing = "Types/BuildingRole/Housing";
            public const string Industry = "Types/BuildingRole/Industry";
            public const string MetalProduction = "Types/BuildingRole/MetalProduction";
            public const string Military = "Types/BuildingRole/Military";
            public const string Organization = "Types/BuildingRole/Organization";
            public const string Outpost = "Types/BuildingRole/Outpost";
            /// <summary>
            /// Production is a key separate from CrystalProduction, GasProduction and
            /// MetalProduction. It comes last because "Production" sorts after "Outpost".
            /// </summary>
            public const string Production = "Types/BuildingRole/Production";
        }
        /// <summary>
        /// Success/Failure and AttackerVictory/DefenderVictory appear side by side as separate
        /// keys, along with Undefined, and each resolves to its own term.
        /// </summary>
        public static class Types_CombatOutcomeType
        {
            public const string ROOT_KEY = "Types/CombatOutcomeType/";
            public const string AttackerVictory = "Types/CombatOutcomeType/AttackerVictory";
            public const string DefenderVictory = "Types/CombatOutcomeType/DefenderVictory";
            public const string EvenlyMatched = "Types/CombatOutcomeType/EvenlyMatched";
            public const string Failure = "Types/CombatOutcomeType/Failure";
            public const string Indecisive = "Types/CombatOutcomeType/Indecisive";
            public const string NoActiveDefenders = "Types/CombatOutcomeType/NoActiveDefenders";
            public const string StationCaptured = "Types/CombatOutcomeType/StationCaptured";
            public const string Success = "Types/CombatOutcomeType/Success";
            public const string Undefined = "Types/CombatOutcomeType/Undefined";
        }
        /// <summary>
        /// None and Unknown are two separate keys in this class, with the values
        /// "Types/CombatTactic/None" and "Types/CombatTactic/Unknown".
        /// </summary>
        public static class Types_CombatTactic
        {
            public const string ROOT_KEY = "Types/CombatTactic/";
            public const string Flanking = "Types/CombatTactic/Flanking";
            public const string None = "Types/CombatTactic/None";
            public const string Pincer = "Types/CombatTactic/Pincer";
            public const string Turtling = "Types/CombatTactic/Turtling";
            public const string Unknown = "Types/CombatTactic/Unknown";
        }
        /// <summary>
        /// Assault, Raid and Sabotage here share member names with Types_CombatType_Action below,
        /// so the enclosing class decides which key is used. ScriptTerms.Types_CombatType.Raid is
        /// "Types/CombatType/Raid", while ScriptTerms.Types_CombatType_Action.Raid is
        /// "Types/CombatType_Action/Raid".
        /// </summary>
        public static class Types_CombatType
        {
            public const string ROOT_KEY = "Types/CombatType/";
            public const string Assault = "Types/CombatType/Assault";
            public const string Raid = "Types/CombatType/Raid";
            public const string Sabotage = "Types/CombatType/Sabotage";
        }
        /// <summary>
        /// The underscore in CombatType_Action is part of the segment name, not a path separator.
        /// The class name could be read as Types/CombatType/Action, but the key is
        /// "Types/CombatType_Action/".
        /// </summary>
        public static class Types_CombatType_Action
        {
            /// <summary>
            /// The trailing slash keeps the two roots apart. "Types/CombatType_Action/Assault" does
            /// not start with "Types/CombatType/", and "Types/CombatType/Assault" does not start
            /// with this ROOT_KEY. Without the slashes, "Types/CombatType" would be a prefix of
            /// "Types/CombatType_Action" and a prefix search would mix the two classes.
            /// </summary>
            public const string ROOT_KEY = "Types/CombatType_Action/";
            public const string Assault = "Types/CombatType_Action/Assault";
            public const string Raid = "Types/CombatType_Action/Raid";
            public const string Sabotage = "Types/CombatType_Action/Sabotage";
        }
        /// <summary>
        /// ROOT_KEY + "Heavy" yields "Types/UnitSize/Heavy", the value of Heavy. Capital here is
        /// "Types/UnitSize/Capital", a different key from station_type_capital in Types.
        /// </summary>
        public static class Types_UnitSize
        {
            public const string ROOT_KEY = "Types/UnitSize/";
            public const string Capital = "Types/UnitSize/Capital";
            public const string Heavy = "Types/UnitSize/Heavy";
            public const string Light = "Types/UnitSize/Light";
        }
        /// <summary>
        /// This is the second top-level category beside Types. Its ROOT_KEY "VanityItems/" prefixes
        /// the keys of every VanityItems_* class below as well as its own two members.
        /// </summary>
        public static class VanityItems
        {
            public const string ROOT_KEY = "VanityItems/";
            /// <summary>
            /// This key has no trailing slash, so it names a term of its own. The badge classes
            /// below use "VanityItems/Profile_Badge/" plus a badge name as their ROOT_KEY, which
            /// makes this value also the parent path of every badge key; a StartsWith on it matches
            /// all of them.
            /// </summary>
            public const string Profile_Badge = "VanityItems/Profile_Badge";
            public const string VOID = "VanityItems/VOID";
        }
        /// <summary>
        /// Each VanityItems_Profile_Badge_* class has the same shape: a ROOT_KEY for one badge,
        /// plus Description and Title keys formed as that ROOT_KEY followed by the word. Adding a
        /// badge means adding a class with all three constants, each spelled out with the badge's
        /// full path.
        /// </summary>
        public static class VanityItems_Profile_Badge_badge_alpha_tester
        {
            /// <summary>
            /// The class name's underscores stand both for slashes and for underscores inside
            /// names, so the name alone could be split several ways. This value settles it as three
            /// segments: VanityItems, Profile_Badge and badge_alpha_tester.
            /// </summary>
            public const string ROOT_KEY = "VanityItems/Profile_Badge/badge_alpha_tester/";
            public const string Description = "VanityItems/Profile_Badge/badge_alpha_tester/Description";
            /// <summary>
            /// The value is ROOT_KEY + "Title", which gives
            /// "VanityItems/Profile_Badge/badge_alpha_tester/Title". The string is case-sensitive,
            /// so "title" would not equal it under ordinal comparison.
            /// </summary>
            public const string Title = "VanityItems/Profile_Badge/badge_alpha_tester/Title";
        }
        public static class VanityItems_Profile_Badge_badge_annihilation
        {
            public const string ROOT_KEY = "VanityItems/Profile_Badge/badge_annihilation/";
            public const string Description = "VanityItems/Profile_Badge/badge_annihilation/Description";
            public const string Title = "VanityItems/Profile_Badge/badge_annihilation/Title";
        }
        /// <summary>
        /// badge_b_alpha_tester is a separate badge from badge_alpha_tester, with its own keys.
        /// Ordinal order puts it after badge_annihilation, because "b" sorts after "a", rather than
        /// next to the badge it resembles.
        /// </summary>
        public static class VanityItems_Profile_Badge_badge_b_alpha_tester
        {
            public const string ROOT_KEY = "VanityItems/Profile_Badge/badge_b_alpha_tester/";
            public const string Description = "VanityItems/Profile_Badge/badge_b_alpha_tester/Description";
            public const string Title = "VanityItems/Profile_Badge/badge_b_alpha_tester/Title";
        }
        public static class VanityItems_Profile_Badge_badge_b_annihilation
        {
            public const string ROOT_KEY = "VanityItems/Profile_Badge/badge_b_annihilation/";
            public const string Description = "VanityItems/Profile_Badge/badge_b_annihilation/Description";
            public const string Title = "VanityItems/Profile_Badge/badge_b_annihilation/Title";
        }
        public static class VanityItems_Profile_Badge_badge_beta_tester
        {
            public const string ROOT_KEY = "VanityItems/Profile_Badge/badge_beta_tester/";
            public const string Description = "VanityItems/Profile_Badge/badge_beta_tester/Description";
            public const string Title = "VanityItems/Profile_Badge/badge_beta_tester/Title";
        }
        public static class VanityItems_Profile_Badge_badge_booster
        {
            public const string ROOT_KEY = "VanityItems/Profile_Badge/badge_booster/";
            public const string Description = "VanityItems/Profile_Badge/badge_booster/Description";
            public const string Title = "VanityItems/Profile_Badge/badge_booster/Title";
        }
        public static class VanityItems_Profile_Badge_badge_challenger
        {
            public const string ROOT_KEY = "VanityItems/Profile_Badge/badge_challenger/";
            public const string Description = "VanityItems/Profile_Badge/badge_challenger/Description";
            public const string Title = "VanityItems/Profile_Badge/badge_challenger/Title";
        }
        public static class VanityItems_Profile_Badge_badge_citadel
        {
            public const string ROOT_KEY = "VanityItems/Profile_Badge/badge_citadel/";
            public const string Description = "VanityItems/Profile_Badge/badge_citadel/Description";
            public const string Title = "VanityItems/Profile_Badge/badge_citadel/Title";
        }
        public static class VanityItems_Profile_Badge_badge_completionist
        {
            public const string ROOT_KEY = "VanityItems/Profile_Badge/badge_completionist/";
            public const string Description = "VanityItems/Profile_Badge/badge_completionist/Description";
            public const string Title = "VanityItems/Profile_Badge/badge_completionist/Title";
        }
        public static class VanityItems_Profile_Badge_badge_dead_zone
        {
            public const string ROOT_KEY = "VanityItems/Profile_Badge/badge_dead_zone/";
            public const string Description = "VanityItems/Profile_Badge/badge_dead_zone/Description";
            public const string Title = "VanityItems/Profile_Badge/badge_dead_zone/Title";
        }
        /// <summary>
        /// In the key this segment is "badge_dyson_victory-1st_place", with a hyphen, which C# does
        /// not allow in an identifier, so the class name uses an underscore there. Turning the
        /// class name back into a key would produce "badge_dyson_victory_1st_place", which is not
        /// this term.
        /// </summary>
        public static class VanityItems_Profile_Badge_badge_dyson_victory_1st_place
        {
            /// <summary>
            /// The hyphen here is the real key text, and the 2nd and 3rd place classes use the same
            /// form, differing only in the place.
            /// </summary>
            public const string ROOT_KEY = "VanityItems/Profile_Badge/badge_dyson_victory-1st_place/";
            public const string Description = "VanityItems/Profile_Badge/badge_dyson_victory-1st_place/Description";
            public const string Title = "VanityItems/Profile_Badge/badge_dyson_victory-1st_place/Title";
        }
        /// <summary>
        /// ROOT_KEY + "Description" gives
        /// "VanityItems/Profile_Badge/badge_dyson_victory-2nd_place/Description", the value of
        /// Description below.
        /// </summary>
        public static class VanityItems_Profile_Badge_badge_dyson_victory_2nd_place
        {
            public const string ROOT_KEY = "VanityItems/Profile_Badge/badge_dyson_victory-2nd_place/";
            public const string Description = "VanityItems/Profile_Badge/badge_dyson_victory-2nd_place/Description";
            public const string Title = "VanityItems/Profile_Badge/badge_dyson_victory-2nd_place/Title";
        }
        public static class VanityItems_Profile_Badge_badge_dyson_victory_3rd_place
        {
            public const string ROOT_KEY = "VanityItems/Profile_Badge/badge_dyson_victory-3rd_place/";
            public const string Description = "VanityItems/Profile_Badge/badge_dyson_victory-3rd_place/Description";
            public const string Title = "VanityItems/Profile_Badge/badge_dyson_victory-3rd_place/Title";
        }
        public static class VanityItems_Profile_Badge_badge_elite
        {
            public const string ROOT_KEY = "VanityItems/Profile_Badge/badge_elite/";
            public const string Description = "VanityItems/Profile_Badge/badge_elite/Description";
            public const string Title = "VanityItems/Profile_Badge/badge_elite/Title";
        }
        public static class VanityItems_Profile_Badge_badge_excelsior
        {
            public const string ROOT_KEY = "VanityItems/Profile_Badge/badge_excelsior/";
            public const string Description = "VanityItems/Profile_Badge/badge_excelsior/Description";
            public const string Title = "VanityItems/Profile_Badge/badge_excelsior/Title";
        }
        public static class VanityItems_Profile_Badge_badge_founder
        {
            public const string ROOT_KEY = "VanityItems/Profile_Badge/badge_founder/";
            public const string Description = "VanityItems/Profile_Badge/badge_founder/Description";
            public const string Title = "VanityItems/Profile_Badge/badge_founder/Title";
        }
        public static class VanityItems_Profile_Badge_badge_griefer
        {
            public const string ROOT_KEY = "VanityItems/Profile_Badge/badge_griefer/";
            public const string Description = "VanityItems/Profile_Badge/badge_griefer/Description";
            public const string Title = "VanityItems/Profile_Badge/badge_griefer/Title";
        }
        public static class VanityItems_Profile_Badge_badge_guardian
        {
            public const string ROOT_KEY = "VanityItems/Profile_Badge/badge_guardian/";
            public const string Description = "VanityItems/Profile_Badge/badge_guardian/Description";
            public const string Title = "VanityItems/Profile_Badge/badge_guardian/Title";
        }
        public static class VanityItems_Profile_Badge_badge_killer
        {
            public const string ROOT_KEY = "VanityItems/Profile_Badge/badge_killer/";
            public const string Description = "VanityItems/Profile_Badge/badge_killer/Description";
            public const string Title = "VanityItems/Profile_Badge/badge_killer/Title";
        }
        public static class VanityItems_Profile_Badge_badge_leader
        {
            public const string ROOT_KEY = "VanityItems/Profile_Badge/badge_leader/";
            public const string Description = "VanityItems/Profile_Badge/badge_leader/Description";
            public const string Title = "VanityItems/Profile_Badge/badge_leader/Title";
        }
        public static class VanityItems_Profile_Badge_badge_legend
        {
            public const string ROOT_KEY = "VanityItems/Profile_Badge/badge_legend/";
            public const string Description = "VanityItems/Profile_Badge/badge_legend/Description";
            public const string Title = "VanityItems/Profile_Badge/badge_legend/Title";
        }
        /// <summary>
        /// badge_master_recruiter and badge_recruiter are separate badges. Neither ROOT_KEY is a
        /// prefix of the other, so a prefix search on one root never returns the other's keys.
        /// </summary>
        public static class VanityItems_Profile_Badge_badge_master_recruiter
        {
            public const string ROOT_KEY = "VanityItems/Profile_Badge/badge_master_recruiter/";
            public const string Description = "VanityItems/Profile_Badge/badge_master_recruiter/Description";
            public const string Title = "VanityItems/Profile_Badge/badge_master_recruiter/Title";
        }
        public static class VanityItems_Profile_Badge_badge_pathfinder
        {
            public const string ROOT_KEY = "VanityItems/Profile_Badge/badge_pathfinder/";
            public const string Description = "VanityItems/Profile_Badge/badge_pathfinder/Description";
            public const string Title = "VanityItems/Profile_Badge/badge_pathfinder/Title";
        }
        public static class VanityItems_Profile_Badge_badge_recruiter
        {
            public const string ROOT_KEY = "VanityItems/Profile_Badge/badge_recruiter/";
            public const string Description = "VanityItems/Profile_Badge/badge_recruiter/Description";
            public const string Title = "VanityItems/Profile_Badge/badge_recruiter/Title";
        }
        public static class VanityItems_Profile_Badge_badge_rookie
        {
            public const string ROOT_KEY = "VanityItems/Profile_Badge/badge_rookie/";
            public const string Description = "VanityItems/Profile_Badge/badge_rookie/Description";
            public const string Title = "VanityItems/Profile_Badge/badge_rookie/Title";
        }
        public static class VanityItems_Profile_Badge_badge_saboteur
        {
            public const string ROOT_KEY = "VanityItems/Profile_Badge/badge_saboteur/";
            public const string Description = "VanityItems/Profile_Badge/badge_saboteur/Description";
            public const string Title = "VanityItems/Profile_Badge/badge_saboteur/Title";
        }
        public static class VanityItems_Profile_Badge_badge_seasoned
        {
            public const string ROOT_KEY = "VanityItems/Profile_Badge/badge_seasoned/";
            public const string Description = "VanityItems/Profile_Badge/badge_seasoned/Description";
            public const string Title = "VanityItems/Profile_Badge/badge_seasoned/Title";
        }
        /// <summary>
        /// This class uses the same hyphenated form as the dyson victory badges:
        /// "badge_strategic_victory-1st_place" in the key, underscores in the class name.
        /// </summary>
        public static class VanityItems_Profile_Badge_badge_strategic_victory_1st_place
        {
            public const string ROOT_KEY = "VanityItems/Profile_Badge/badge_strategic_victory-1st_place/";
            public const string Description = "VanityItems/Profile_Badge/badge_strategic_victory-1st_place/Description";
            public const string Title = "VanityItems/Profile_Badge/badge_strategic_victory-1st_place/Title";
        }
        public static class VanityItems_Profile_Badge_badge_strategic_victory_2nd_place
        {
            public const string ROOT_KEY = "VanityItems/Profile_Badge/badge_strategic_victory-2nd_place/";
            public const string Description = "VanityItems/Profile_Badge/badge_strategic_victory-2nd_place/Description";
            public const string Title = "VanityItems/Profile_Badge/badge_strategic_victory-2nd_place/Title";
        }
        public static class VanityItems_Profile_Badge_badge_strategic_victory_3rd_place
        {
            public const string ROOT_KEY = "VanityItems/Profile_Badge/badge_strategic_victory-3rd_place/";
            public const string Description = "VanityItems/Profile_Badge/badge_strategic_victory-3rd_place/Description";
            public const string Title = "VanityItems/Profile_Badge/badge_strategic_victory-3rd_place/Title";
        }
        public static class VanityItems_Profile_Badge_badge_superior
        {
            public const string ROOT_KEY = "VanityItems/Profile_Badge/badge_superior/";
            public const string Description = "VanityItems/Profile_Badge/badge_superior/Description";
            public const string Title = "VanityItems/Profile_Badge/badge_superior/Title";
        }
        /// <summary>
        /// Together with the dyson and strategic classes, this makes three groups of three place
        /// badges. Each place is its own class with its own Title and Description keys.
        /// </summary>
        public static class VanityItems_Profile_Badge_badge_territorial_victory_1st_place
        {
            public const string ROOT_KEY = "VanityItems/Profile_Badge/badge_territorial_victory-1st_place/";
            public const string Description = "VanityItems/Profile_Badge/badge_territorial_victory-1st_place/Description";
            public const string Title = "VanityItems/Profile_Badge/badge_territorial_victory-1st_place/Title";
        }
        public static class VanityItems_Profile_Badge_badge_territorial_victory_2nd_place
        {
            public const string ROOT_KEY = "VanityItems/Profile_Badge/badge_territorial_victory-2nd_place/";
            public const string Description = "VanityItems/Profile_Badge/badge_territorial_victory-2nd_place/Description";
            public const string Title = "VanityItems/Profile_Badge/badge_territorial_victory-2nd_place/Title";
        }
        public static class VanityItems_Profile_Badge_badge_territorial_victory_3rd_place
        {
            public const string ROOT_KEY = "VanityItems/Profile_Badge/badge_territorial_victory-3rd_place/";
            public const string Description = "VanityItems/Profile_Badge/badge_territorial_victory-3rd_place/Description";
            public const string Title = "VanityItems/Profile_Badge/badge_territorial_victory-3rd_place/Title";
        }
        public static class VanityItems_Profile_Badge_badge_test
        {
            public const string ROOT_KEY = "VanityItems/Profile_Badge/badge_test/";
            public const string Description = "VanityItems/Profile_Badge/badge_test/Description";
            public const string Title = "VanityItems/Profile_Badge/badge_test/Title";
        }
        public static class VanityItems_Profile_Badge_badge_vanguard
        {
            public const string ROOT_KEY = "VanityItems/Profile_Badge/badge_vanguard/";
            public const string Description = "VanityItems/Profile_Badge/badge_vanguard/Description";
            public const string Title = "VanityItems/Profile_Badge/badge_vanguard/Title";
        }
        public static class VanityItems_Profile_Badge_badge_veteran
        {
            public const string ROOT_KEY = "VanityItems/Profile_Badge/badge_veteran/";
            public const string Description = "VanityItems/Profile_Badge/badge_veteran/Description";
            public const string Title = "VanityItems/Profile_Badge/badge_veteran/Title";
        }
        public static class VanityItems_Profile_Badge_badge_victorious
        {
            public const string ROOT_KEY = "VanityItems/Profile_Badge/badge_victorious/";
            public const string Description = "VanityItems/Profile_Badge/badge_victorious/Description";
            public const string Title = "VanityItems/Profile_Badge/badge_victorious/Title";
        }
        public static class VanityItems_Profile_Badge_badge_war_machine
        {
            public const string ROOT_KEY = "VanityItems/Profile_Badge/badge_war_machine/";
            public const string Description = "VanityItems/Profile_Badge/badge_war_machine/Description";
            public const string Title = "VanityItems/Profile_Badge/badge_war_machine/Title";
        }
        /// <summary>
        /// This is the last class in ordinal order, so a new badge whose name sorts after
        /// "badge_wildcard" would go below it.
        /// </summary>
        public static class VanityItems_Profile_Badge_badge_wildcard
        {
            public const string ROOT_KEY = "VanityItems/Profile_Badge/badge_wildcard/";
            public const string Description = "VanityItems/Profile_Badge/badge_wildcard/Description";
            /// <summary>
            /// Like every Title here, this is ROOT_KEY followed by "Title", and it ends the list of
            /// badge keys.
            /// </summary>
            public const string Title = "VanityItems/Profile_Badge/badge_wildcard/Title";
        }
    }
}
