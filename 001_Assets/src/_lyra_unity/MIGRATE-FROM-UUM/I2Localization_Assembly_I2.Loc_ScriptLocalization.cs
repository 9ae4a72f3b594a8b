/*
 * Exposes translated text for a fixed set of localization terms as read-only static properties,
 * grouped into nested static classes by term category. Each getter passes a literal term path to
 * LocalizationManager.GetTranslation and returns that call's result. Nothing is cached or stored
 * here, so every read repeats the lookup. The path is the category prefix, a slash, then the
 * property name, and the nested class name mirrors the prefix:
 * ScriptLocalization.Types_UnitSize.Heavy reads "Types/UnitSize/Heavy". No property depends on
 * another, so they can be read in any order.
 */
namespace I2.Loc
{
	public static partial class ScriptLocalization
	{
		public static partial class Types
		{
			/// <summary>
			/// Every member of Types reads a term under the single prefix "Types/", and the rest of
			/// the key is copied exactly from the property name, including its casing and
			/// underscores. The key is a string literal and is not derived from the name. Renaming
			/// a property alone therefore keeps the term it reads, and editing only the literal
			/// silently switches to another term.
			/// </summary>
			public static string movement_type_CompleteFleetEvent
			{
				get {
					// A mistyped literal still compiles and simply asks the library for a
					// different or absent term, so a typo here shows up only at run time. Check
					// the literal against the translation table whenever a key is touched.
					return LocalizationManager.GetTranslation("Types/movement_type_CompleteFleetEvent");
				}
			}

			/// <summary>
			/// The movement_type members come in two spellings, a PascalCase family
			/// (movement_type_CompleteMission) and a lower-case family
			/// (movement_type_complete_mission) further down. These are separate terms with
			/// separate translations, and nothing here links one to the other or falls back between
			/// them.
			/// </summary>
			public static string movement_type_CompleteMission
			{
				get {
					return LocalizationManager.GetTranslation("Types/movement_type_CompleteMission");
				}
			}

			public static string movement_type_CompleteStarMission
			{
				get {
					return LocalizationManager.GetTranslation("Types/movement_type_CompleteStarMission");
				}
			}

			/// <summary>
			/// movement_type_Deployment and movement_type_deployment further down differ only in
			/// letter case. C# identifiers are case-sensitive, so both compile side by side, and
			/// their literals name two distinct terms.
			/// </summary>
			public static string movement_type_Deployment
			{
				get {
					return LocalizationManager.GetTranslation("Types/movement_type_Deployment");
				}
			}

			public static string movement_type_DowngradeOutpost
			{
				get {
					return LocalizationManager.GetTranslation("Types/movement_type_DowngradeOutpost");
				}
			}

			public static string movement_type_Freight
			{
				get {
					return LocalizationManager.GetTranslation("Types/movement_type_Freight");
				}
			}

			/// <summary>
			/// Raid reads "Types/movement_type_Raid", which is a different term from
			/// movement_type_raid below and from Types_CombatType.Raid ("Types/CombatType/Raid").
			/// The same word can resolve to three independent translations depending on which
			/// property a caller picks.
			/// </summary>
			public static string movement_type_Raid
			{
				get {
					return LocalizationManager.GetTranslation("Types/movement_type_Raid");
				}
			}

			public static string movement_type_RecycleOutpost
			{
				get {
					return LocalizationManager.GetTranslation("Types/movement_type_RecycleOutpost");
				}
			}

			public static string movement_type_RepairOutpost
			{
				get {
					return LocalizationManager.GetTranslation("Types/movement_type_RepairOutpost");
				}
			}

			/// <summary>
			/// The Return and ReturnFrom... members form outbound/return pairs by name, such as
			/// Raid and ReturnFromRaid. Each half of a pair is its own lookup, so updating the text
			/// of one does not change the other.
			/// </summary>
			public static string movement_type_Return
			{
				get {
					return LocalizationManager.GetTranslation("Types/movement_type_Return");
				}
			}

			public static string movement_type_ReturnFromAttack
			{
				get {
					return LocalizationManager.GetTranslation("Types/movement_type_ReturnFromAttack");
				}
			}

			public static string movement_type_ReturnFromBoostOutpost
			{
				get {
					return LocalizationManager.GetTranslation("Types/movement_type_ReturnFromBoostOutpost");
				}
			}

			public static string movement_type_ReturnFromBuildAllianceStation
			{
				get {
					return LocalizationManager.GetTranslation("Types/movement_type_ReturnFromBuildAllianceStation");
				}
			}

			public static string movement_type_ReturnFromBuildOutpost
			{
				get {
					return LocalizationManager.GetTranslation("Types/movement_type_ReturnFromBuildOutpost");
				}
			}

			public static string movement_type_ReturnFromBuildStation
			{
				get {
					return LocalizationManager.GetTranslation("Types/movement_type_ReturnFromBuildStation");
				}
			}

			public static string movement_type_ReturnFromDeployment
			{
				get {
					return LocalizationManager.GetTranslation("Types/movement_type_ReturnFromDeployment");
				}
			}

			public static string movement_type_ReturnFromEvent
			{
				get {
					return LocalizationManager.GetTranslation("Types/movement_type_ReturnFromEvent");
				}
			}

			public static string movement_type_ReturnFromFreight
			{
				get {
					return LocalizationManager.GetTranslation("Types/movement_type_ReturnFromFreight");
				}
			}

			public static string movement_type_ReturnFromMission
			{
				get {
					return LocalizationManager.GetTranslation("Types/movement_type_ReturnFromMission");
				}
			}

			public static string movement_type_ReturnFromRaid
			{
				get {
					return LocalizationManager.GetTranslation("Types/movement_type_ReturnFromRaid");
				}
			}

			public static string movement_type_ReturnFromSabotage
			{
				get {
					return LocalizationManager.GetTranslation("Types/movement_type_ReturnFromSabotage");
				}
			}

			public static string movement_type_ReturnFromSabotageStation
			{
				get {
					return LocalizationManager.GetTranslation("Types/movement_type_ReturnFromSabotageStation");
				}
			}

			public static string movement_type_ReturnFromScan
			{
				get {
					return LocalizationManager.GetTranslation("Types/movement_type_ReturnFromScan");
				}
			}

			public static string movement_type_ReturnFromStarMission
			{
				get {
					return LocalizationManager.GetTranslation("Types/movement_type_ReturnFromStarMission");
				}
			}

			public static string movement_type_ReturnFromTrade
			{
				get {
					return LocalizationManager.GetTranslation("Types/movement_type_ReturnFromTrade");
				}
			}

			public static string movement_type_ReturnFromUpgradeOutpost
			{
				get {
					return LocalizationManager.GetTranslation("Types/movement_type_ReturnFromUpgradeOutpost");
				}
			}

			public static string movement_type_Sabotage
			{
				get {
					return LocalizationManager.GetTranslation("Types/movement_type_Sabotage");
				}
			}

			/// <summary>
			/// This key ends in the plural "SabotageStations", while the lower-case family uses the
			/// singular movement_type_sabotage_station. Because the spellings differ, the two are
			/// not a case-only pair like Deployment/deployment. Code mapping between the families
			/// has to handle this name explicitly.
			/// </summary>
			public static string movement_type_SabotageStations
			{
				get {
					return LocalizationManager.GetTranslation("Types/movement_type_SabotageStations");
				}
			}

			public static string movement_type_SalvageOutpost
			{
				get {
					return LocalizationManager.GetTranslation("Types/movement_type_SalvageOutpost");
				}
			}

			public static string movement_type_Scan
			{
				get {
					return LocalizationManager.GetTranslation("Types/movement_type_Scan");
				}
			}

			public static string movement_type_Trade
			{
				get {
					return LocalizationManager.GetTranslation("Types/movement_type_Trade");
				}
			}

			/// <summary>
			/// Unknown is an ordinary term read the same way as the others. Nothing in this class
			/// routes an unrecognized movement to it, so that choice rests with the caller.
			/// </summary>
			public static string movement_type_Unknown
			{
				get {
					return LocalizationManager.GetTranslation("Types/movement_type_Unknown");
				}
			}

			public static string movement_type_UpgradeOutpost
			{
				get {
					return LocalizationManager.GetTranslation("Types/movement_type_UpgradeOutpost");
				}
			}

			/// <summary>
			/// The lower-case family begins here, and it does not match the PascalCase one term for
			/// term. It has alliance_assault, assault, boost_outpost, the build_ terms,
			/// offensive_movement and two more return_from_ terms with no PascalCase counterpart.
			/// CompleteFleetEvent above has no lower-case twin.
			/// </summary>
			public static string movement_type_alliance_assault
			{
				get {
					return LocalizationManager.GetTranslation("Types/movement_type_alliance_assault");
				}
			}

			public static string movement_type_assault
			{
				get {
					return LocalizationManager.GetTranslation("Types/movement_type_assault");
				}
			}

			public static string movement_type_boost_outpost
			{
				get {
					return LocalizationManager.GetTranslation("Types/movement_type_boost_outpost");
				}
			}

			public static string movement_type_build_alliance_station
			{
				get {
					return LocalizationManager.GetTranslation("Types/movement_type_build_alliance_station");
				}
			}

			public static string movement_type_build_outpost
			{
				get {
					return LocalizationManager.GetTranslation("Types/movement_type_build_outpost");
				}
			}

			public static string movement_type_build_station
			{
				get {
					return LocalizationManager.GetTranslation("Types/movement_type_build_station");
				}
			}

			public static string movement_type_complete_mission
			{
				get {
					return LocalizationManager.GetTranslation("Types/movement_type_complete_mission");
				}
			}

			public static string movement_type_complete_star_mission
			{
				get {
					return LocalizationManager.GetTranslation("Types/movement_type_complete_star_mission");
				}
			}

			/// <summary>
			/// Same case-only distinction as movement_type_Deployment above: choosing this property
			/// instead of that one reads the other term without any compile-time warning.
			/// </summary>
			public static string movement_type_deployment
			{
				get {
					return LocalizationManager.GetTranslation("Types/movement_type_deployment");
				}
			}

			public static string movement_type_downgrade_outpost
			{
				get {
					return LocalizationManager.GetTranslation("Types/movement_type_downgrade_outpost");
				}
			}

			public static string movement_type_freight
			{
				get {
					return LocalizationManager.GetTranslation("Types/movement_type_freight");
				}
			}

			public static string movement_type_offensive_movement
			{
				get {
					return LocalizationManager.GetTranslation("Types/movement_type_offensive_movement");
				}
			}

			/// <summary>
			/// Lower-case twin of movement_type_Raid. The key differs only in the capital R, and it
			/// is looked up separately.
			/// </summary>
			public static string movement_type_raid
			{
				get {
					return LocalizationManager.GetTranslation("Types/movement_type_raid");
				}
			}

			public static string movement_type_recycle_outpost
			{
				get {
					return LocalizationManager.GetTranslation("Types/movement_type_recycle_outpost");
				}
			}

			public static string movement_type_repair_outpost
			{
				get {
					return LocalizationManager.GetTranslation("Types/movement_type_repair_outpost");
				}
			}

			public static string movement_type_return
			{
				get {
					return LocalizationManager.GetTranslation("Types/movement_type_return");
				}
			}

			public static string movement_type_return_from_attack
			{
				get {
					return LocalizationManager.GetTranslation("Types/movement_type_return_from_attack");
				}
			}

			public static string movement_type_return_from_boost_outpost
			{
				get {
					return LocalizationManager.GetTranslation("Types/movement_type_return_from_boost_outpost");
				}
			}

			public static string movement_type_return_from_build_alliance_station
			{
				get {
					return LocalizationManager.GetTranslation("Types/movement_type_return_from_build_alliance_station");
				}
			}

			public static string movement_type_return_from_build_outpost
			{
				get {
					return LocalizationManager.GetTranslation("Types/movement_type_return_from_build_outpost");
				}
			}

			public static string movement_type_return_from_build_station
			{
				get {
					return LocalizationManager.GetTranslation("Types/movement_type_return_from_build_station");
				}
			}

			public static string movement_type_return_from_deployment
			{
				get {
					return LocalizationManager.GetTranslation("Types/movement_type_return_from_deployment");
				}
			}

			public static string movement_type_return_from_event
			{
				get {
					return LocalizationManager.GetTranslation("Types/movement_type_return_from_event");
				}
			}

			public static string movement_type_return_from_freight
			{
				get {
					return LocalizationManager.GetTranslation("Types/movement_type_return_from_freight");
				}
			}

			public static string movement_type_return_from_mission
			{
				get {
					return LocalizationManager.GetTranslation("Types/movement_type_return_from_mission");
				}
			}

			/// <summary>
			/// return_from_offensive_movement and return_from_outpost_operation, below, exist only
			/// in lower-case form. A caller that builds the PascalCase name for these movements has
			/// no matching property to use.
			/// </summary>
			public static string movement_type_return_from_offensive_movement
			{
				get {
					return LocalizationManager.GetTranslation("Types/movement_type_return_from_offensive_movement");
				}
			}

			public static string movement_type_return_from_outpost_operation
			{
				get {
					return LocalizationManager.GetTranslation("Types/movement_type_return_from_outpost_operation");
				}
			}

			public static string movement_type_return_from_raid
			{
				get {
					return LocalizationManager.GetTranslation("Types/movement_type_return_from_raid");
				}
			}

			public static string movement_type_return_from_sabotage
			{
				get {
					return LocalizationManager.GetTranslation("Types/movement_type_return_from_sabotage");
				}
			}

			public static string movement_type_return_from_sabotage_station
			{
				get {
					return LocalizationManager.GetTranslation("Types/movement_type_return_from_sabotage_station");
				}
			}

			public static string movement_type_return_from_scan
			{
				get {
					return LocalizationManager.GetTranslation("Types/movement_type_return_from_scan");
				}
			}

			public static string movement_type_return_from_star_mission
			{
				get {
					return LocalizationManager.GetTranslation("Types/movement_type_return_from_star_mission");
				}
			}

			public static string movement_type_return_from_trade
			{
				get {
					return LocalizationManager.GetTranslation("Types/movement_type_return_from_trade");
				}
			}

			public static string movement_type_return_from_upgrade_outpost
			{
				get {
					return LocalizationManager.GetTranslation("Types/movement_type_return_from_upgrade_outpost");
				}
			}

			/// <summary>
			/// sabotage and sabotage_station sit next to each other but are separate terms.
			/// sabotage_station is singular, unlike the plural SabotageStations member in the
			/// PascalCase family.
			/// </summary>
			public static string movement_type_sabotage
			{
				get {
					return LocalizationManager.GetTranslation("Types/movement_type_sabotage");
				}
			}

			public static string movement_type_sabotage_station
			{
				get {
					return LocalizationManager.GetTranslation("Types/movement_type_sabotage_station");
				}
			}

			public static string movement_type_salvage_outpost
			{
				get {
					return LocalizationManager.GetTranslation("Types/movement_type_salvage_outpost");
				}
			}

			public static string movement_type_scan
			{
				get {
					return LocalizationManager.GetTranslation("Types/movement_type_scan");
				}
			}

			public static string movement_type_trade
			{
				get {
					return LocalizationManager.GetTranslation("Types/movement_type_trade");
				}
			}

			public static string movement_type_unknown
			{
				get {
					return LocalizationManager.GetTranslation("Types/movement_type_unknown");
				}
			}

			public static string movement_type_upgrade_outpost
			{
				get {
					return LocalizationManager.GetTranslation("Types/movement_type_upgrade_outpost");
				}
			}

			/// <summary>
			/// The six verb terms here and the six outpost_upgrade_type terms below cover the same
			/// operations: Augment, Downgrade, Recycle, Repair, Salvage and Upgrade. They are
			/// distinct keys, with capitalized suffixes here and lower-case suffixes there, so each
			/// set has its own translation.
			/// </summary>
			public static string outpost_movement_type_verb_Augment
			{
				get {
					return LocalizationManager.GetTranslation("Types/outpost_movement_type_verb_Augment");
				}
			}

			public static string outpost_movement_type_verb_Downgrade
			{
				get {
					return LocalizationManager.GetTranslation("Types/outpost_movement_type_verb_Downgrade");
				}
			}

			public static string outpost_movement_type_verb_Recycle
			{
				get {
					return LocalizationManager.GetTranslation("Types/outpost_movement_type_verb_Recycle");
				}
			}

			public static string outpost_movement_type_verb_Repair
			{
				get {
					return LocalizationManager.GetTranslation("Types/outpost_movement_type_verb_Repair");
				}
			}

			public static string outpost_movement_type_verb_Salvage
			{
				get {
					return LocalizationManager.GetTranslation("Types/outpost_movement_type_verb_Salvage");
				}
			}

			public static string outpost_movement_type_verb_Upgrade
			{
				get {
					return LocalizationManager.GetTranslation("Types/outpost_movement_type_verb_Upgrade");
				}
			}

			/// <summary>
			/// The outpost_upgrade_type keys use lower-case suffixes. outpost_upgrade_type_augment
			/// is a different term from outpost_movement_type_verb_Augment above, even though both
			/// names end in the same operation.
			/// </summary>
			public static string outpost_upgrade_type_augment
			{
				get {
					return LocalizationManager.GetTranslation("Types/outpost_upgrade_type_augment");
				}
			}

			public static string outpost_upgrade_type_downgrade
			{
				get {
					return LocalizationManager.GetTranslation("Types/outpost_upgrade_type_downgrade");
				}
			}

			public static string outpost_upgrade_type_recycle
			{
				get {
					return LocalizationManager.GetTranslation("Types/outpost_upgrade_type_recycle");
				}
			}

			public static string outpost_upgrade_type_repair
			{
				get {
					return LocalizationManager.GetTranslation("Types/outpost_upgrade_type_repair");
				}
			}

			public static string outpost_upgrade_type_salvage
			{
				get {
					return LocalizationManager.GetTranslation("Types/outpost_upgrade_type_salvage");
				}
			}

			public static string outpost_upgrade_type_upgrade
			{
				get {
					return LocalizationManager.GetTranslation("Types/outpost_upgrade_type_upgrade");
				}
			}

			/// <summary>
			/// The station_type terms are the last members of Types. They cover six station kinds
			/// (alliance_station, capital, forward_base, hurried, normal, superstructure), all
			/// lower-case keys under the same "Types/" prefix.
			/// </summary>
			public static string station_type_alliance_station
			{
				get {
					return LocalizationManager.GetTranslation("Types/station_type_alliance_station");
				}
			}

			public static string station_type_capital
			{
				get {
					return LocalizationManager.GetTranslation("Types/station_type_capital");
				}
			}

			public static string station_type_forward_base
			{
				get {
					return LocalizationManager.GetTranslation("Types/station_type_forward_base");
				}
			}

			public static string station_type_hurried
			{
				get {
					return LocalizationManager.GetTranslation("Types/station_type_hurried");
				}
			}

			public static string station_type_normal
			{
				get {
					return LocalizationManager.GetTranslation("Types/station_type_normal");
				}
			}

			public static string station_type_superstructure
			{
				get {
					return LocalizationManager.GetTranslation("Types/station_type_superstructure");
				}
			}
		}

		/// <summary>
		/// From here on, each class name joins a category and a subcategory with an underscore, and
		/// its terms sit one level deeper. This class reads
		/// "Types/BuildExclusionType/&lt;name&gt;". For example, None reads
		/// "Types/BuildExclusionType/None", which is a different term from
		/// "Types/CombatTactic/None" read by Types_CombatTactic.None.
		/// </summary>
		public static class Types_BuildExclusionType
		{
			public static string BlackHoleExclusionZone
			{
				get {
					// Like every getter in this document, this runs the lookup on each read and
					// returns the library's result directly, with no null check, trimming or
					// formatting here.
					return LocalizationManager.GetTranslation("Types/BuildExclusionType/BlackHoleExclusionZone");
				}
			}

			public static string GeneralExclusionZone
			{
				get {
					return LocalizationManager.GetTranslation("Types/BuildExclusionType/GeneralExclusionZone");
				}
			}

			public static string InnerSuperStructureExclusionZone
			{
				get {
					return LocalizationManager.GetTranslation("Types/BuildExclusionType/InnerSuperStructureExclusionZone");
				}
			}

			/// <summary>
			/// None names a term like any other. The property still performs a lookup rather than
			/// returning an empty string, so the displayed text is whatever the table holds for
			/// this key.
			/// </summary>
			public static string None
			{
				get {
					return LocalizationManager.GetTranslation("Types/BuildExclusionType/None");
				}
			}

			public static string OuterSuperStructureExclusionZone
			{
				get {
					return LocalizationManager.GetTranslation("Types/BuildExclusionType/OuterSuperStructureExclusionZone");
				}
			}

			public static string RestrictedZonePermanent
			{
				get {
					return LocalizationManager.GetTranslation("Types/BuildExclusionType/RestrictedZonePermanent");
				}
			}

			public static string RestrictedZoneTemporary
			{
				get {
					return LocalizationManager.GetTranslation("Types/BuildExclusionType/RestrictedZoneTemporary");
				}
			}

			public static string SunExclusionZone
			{
				get {
					return LocalizationManager.GetTranslation("Types/BuildExclusionType/SunExclusionZone");
				}
			}
		}

		/// <summary>
		/// Thirteen role terms under "Types/BuildingRole/", each a single PascalCase key segment.
		/// The properties are listed alphabetically, and that order has no effect on lookup.
		/// </summary>
		public static class Types_BuildingRole
		{
			public static string CapitalHousing
			{
				get {
					return LocalizationManager.GetTranslation("Types/BuildingRole/CapitalHousing");
				}
			}

			public static string CrystalProduction
			{
				get {
					return LocalizationManager.GetTranslation("Types/BuildingRole/CrystalProduction");
				}
			}

			/// <summary>
			/// Domain, General and Organization read plain one-word keys, so their literals must
			/// keep exactly this capitalization to stay the same terms.
			/// </summary>
			public static string Domain
			{
				get {
					return LocalizationManager.GetTranslation("Types/BuildingRole/Domain");
				}
			}

			public static string EmpireUnique
			{
				get {
					return LocalizationManager.GetTranslation("Types/BuildingRole/EmpireUnique");
				}
			}

			public static string GasProduction
			{
				get {
					return LocalizationManager.GetTranslation("Types/BuildingRole/GasProduction");
				}
			}

			public static string General
			{
				get {
					return LocalizationManager.GetTranslation("Types/BuildingRole/General");
				}
			}

			public static string Housing
			{
				get {
					return LocalizationManager.GetTranslation("Types/BuildingRole/Housing");
				}
			}

			public static string Industry
			{
				get {
					return LocalizationManager.GetTranslation("Types/BuildingRole/Industry");
				}
			}

			public static string MetalProduction
			{
				get {
					return LocalizationManager.GetTranslation("Types/BuildingRole/MetalProduction");
				}
			}

			public static string Military
			{
				get {
					return LocalizationManager.GetTranslation("Types/BuildingRole/Military");
				}
			}

			public static string Organization
			{
				get {
					return LocalizationManager.GetTranslation("Types/BuildingRole/Organization");
				}
			}

			public static string Outpost
			{
				get {
					return LocalizationManager.GetTranslation("Types/BuildingRole/Outpost");
				}
			}

			public static string Production
			{
				get {
					return LocalizationManager.GetTranslation("Types/BuildingRole/Production");
				}
			}
		}

		/// <summary>
		/// Nine outcome terms under "Types/CombatOutcomeType/". Undefined and Failure are looked up
		/// exactly like the rest, and no outcome gets special handling in this code.
		/// </summary>
		public static class Types_CombatOutcomeType
		{
			public static string AttackerVictory
			{
				get {
					return LocalizationManager.GetTranslation("Types/CombatOutcomeType/AttackerVictory");
				}
			}

			public static string DefenderVictory
			{
				get {
					return LocalizationManager.GetTranslation("Types/CombatOutcomeType/DefenderVictory");
				}
			}

			public static string EvenlyMatched
			{
				get {
					return LocalizationManager.GetTranslation("Types/CombatOutcomeType/EvenlyMatched");
				}
			}

			public static string Failure
			{
				get {
					return LocalizationManager.GetTranslation("Types/CombatOutcomeType/Failure");
				}
			}

			public static string Indecisive
			{
				get {
					return LocalizationManager.GetTranslation("Types/CombatOutcomeType/Indecisive");
				}
			}

			/// <summary>
			/// NoActiveDefenders and StationCaptured are multi-word PascalCase keys. The whole word
			/// run is one key segment, not a nested path.
			/// </summary>
			public static string NoActiveDefenders
			{
				get {
					return LocalizationManager.GetTranslation("Types/CombatOutcomeType/NoActiveDefenders");
				}
			}

			public static string StationCaptured
			{
				get {
					return LocalizationManager.GetTranslation("Types/CombatOutcomeType/StationCaptured");
				}
			}

			public static string Success
			{
				get {
					return LocalizationManager.GetTranslation("Types/CombatOutcomeType/Success");
				}
			}

			public static string Undefined
			{
				get {
					return LocalizationManager.GetTranslation("Types/CombatOutcomeType/Undefined");
				}
			}
		}

		/// <summary>
		/// This category has both None and Unknown as separate terms. They are not aliases, so code
		/// turning a tactic value into text has to pick one explicitly.
		/// </summary>
		public static class Types_CombatTactic
		{
			public static string Flanking
			{
				get {
					return LocalizationManager.GetTranslation("Types/CombatTactic/Flanking");
				}
			}

			public static string None
			{
				get {
					return LocalizationManager.GetTranslation("Types/CombatTactic/None");
				}
			}

			public static string Pincer
			{
				get {
					return LocalizationManager.GetTranslation("Types/CombatTactic/Pincer");
				}
			}

			public static string Turtling
			{
				get {
					return LocalizationManager.GetTranslation("Types/CombatTactic/Turtling");
				}
			}

			public static string Unknown
			{
				get {
					return LocalizationManager.GetTranslation("Types/CombatTactic/Unknown");
				}
			}
		}

		/// <summary>
		/// Three combat kinds under "Types/CombatType/". The same three names appear again in
		/// Types_CombatType_Action below under a different path.
		/// </summary>
		public static class Types_CombatType
		{
			public static string Assault
			{
				get {
					return LocalizationManager.GetTranslation("Types/CombatType/Assault");
				}
			}

			public static string Raid
			{
				get {
					return LocalizationManager.GetTranslation("Types/CombatType/Raid");
				}
			}

			public static string Sabotage
			{
				get {
					return LocalizationManager.GetTranslation("Types/CombatType/Sabotage");
				}
			}
		}

		/// <summary>
		/// Only the first underscore in this class name stands for a slash; the second is part of
		/// the category itself. Raid here reads "Types/CombatType_Action/Raid", not
		/// "Types/CombatType/Raid", so the two classes return independent translations for
		/// properties with the same name.
		/// </summary>
		public static class Types_CombatType_Action
		{
			public static string Assault
			{
				get {
					return LocalizationManager.GetTranslation("Types/CombatType_Action/Assault");
				}
			}

			public static string Raid
			{
				get {
					return LocalizationManager.GetTranslation("Types/CombatType_Action/Raid");
				}
			}

			public static string Sabotage
			{
				get {
					return LocalizationManager.GetTranslation("Types/CombatType_Action/Sabotage");
				}
			}
		}

		/// <summary>
		/// Three size terms under "Types/UnitSize/". Capital here is a different term from
		/// Types.station_type_capital and Types_BuildingRole.CapitalHousing, even though all three
		/// names contain the same word.
		/// </summary>
		public static class Types_UnitSize
		{
			public static string Capital
			{
				get {
					return LocalizationManager.GetTranslation("Types/UnitSize/Capital");
				}
			}

			public static string Heavy
			{
				get {
					return LocalizationManager.GetTranslation("Types/UnitSize/Heavy");
				}
			}

			public static string Light
			{
				get {
					return LocalizationManager.GetTranslation("Types/UnitSize/Light");
				}
			}
		}

		/// <summary>
		/// VanityItems has no "Types/" prefix: its two terms sit directly under "VanityItems/". The
		/// VOID key is spelled in upper case, exactly like the property name.
		/// </summary>
		public static class VanityItems
		{
			public static string Profile_Badge
			{
				get {
					return LocalizationManager.GetTranslation("VanityItems/Profile_Badge");
				}
			}

			public static string VOID
			{
				get {
					return LocalizationManager.GetTranslation("VanityItems/VOID");
				}
			}
		}

		public static partial class VanityItems_avatars
		{
			/// <summary>
			/// Avatar terms use the two-level path "VanityItems/avatars/", whose second segment is
			/// lower-case like the class name's suffix. The property name is the final segment, so
			/// Background_22_Fire reads "VanityItems/avatars/Background_22_Fire".
			/// </summary>
			public static string ActivistV1
			{
				get {
					// As everywhere here, reading the property repeats the lookup. A caller that
					// keeps the returned string holds the result of that one call, and a later
					// read may return different text.
					return LocalizationManager.GetTranslation("VanityItems/avatars/ActivistV1");
				}
			}

			public static string ActivistV2
			{
				get {
					return LocalizationManager.GetTranslation("VanityItems/avatars/ActivistV2");
				}
			}

			public static string ActivistV3
			{
				get {
					return LocalizationManager.GetTranslation("VanityItems/avatars/ActivistV3");
				}
			}

			/// <summary>
			/// ActivistV4_Special and Background_31_ActivistV4_Special further down are separate
			/// terms. The numbered Background_ prefix is part of that single key segment, not a
			/// separate lookup step.
			/// </summary>
			public static string ActivistV4_Special
			{
				get {
					return LocalizationManager.GetTranslation("VanityItems/avatars/ActivistV4_Special");
				}
			}

			/// <summary>
			/// This key mixes an underscore with a PascalCase run, Activist_Alpha6SpecialOffer. The
			/// whole string is one segment and must match the table character for character.
			/// </summary>
			public static string Activist_Alpha6SpecialOffer
			{
				get {
					return LocalizationManager.GetTranslation("VanityItems/avatars/Activist_Alpha6SpecialOffer");
				}
			}

			/// <summary>
			/// The two-digit number is part of the key text. Writing Background_8_RedVirus instead
			/// of Background_08_RedVirus in the literal would read a different term.
			/// </summary>
			public static string Background_08_RedVirus
			{
				get {
					return LocalizationManager.GetTranslation("VanityItems/avatars/Background_08_RedVirus");
				}
			}

			public static string Background_09_BrownDiagram
			{
				get {
					return LocalizationManager.GetTranslation("VanityItems/avatars/Background_09_BrownDiagram");
				}
			}

			public static string Background_10_GreenHallway
			{
				get {
					return LocalizationManager.GetTranslation("VanityItems/avatars/Background_10_GreenHallway");
				}
			}

			public static string Background_11_GreenCrystals
			{
				get {
					return LocalizationManager.GetTranslation("VanityItems/avatars/Background_11_GreenCrystals");
				}
			}

			public static string Background_12_RedblueTacticalMonitor
			{
				get {
					return LocalizationManager.GetTranslation("VanityItems/avatars/Background_12_RedblueTacticalMonitor");
				}
			}

			public static string Background_13_YellowMonitor
			{
				get {
					return LocalizationManager.GetTranslation("VanityItems/avatars/Background_13_YellowMonitor");
				}
			}

			public static string Background_14_DroneStation
			{
				get {
					return LocalizationManager.GetTranslation("VanityItems/avatars/Background_14_DroneStation");
				}
			}

			public static string Background_15_CaveNebula
			{
				get {
					return LocalizationManager.GetTranslation("VanityItems/avatars/Background_15_CaveNebula");
				}
			}

			public static string Background_16_NeonLensflare
			{
				get {
					return LocalizationManager.GetTranslation("VanityItems/avatars/Background_16_NeonLensflare");
				}
			}

			public static string Background_17_BrightWarRoom
			{
				get {
					return LocalizationManager.GetTranslation("VanityItems/avatars/Background_17_BrightWarRoom");
				}
			}

			public static string Background_18_GreenPrison
			{
				get {
					return LocalizationManager.GetTranslation("VanityItems/avatars/Background_18_GreenPrison");
				}
			}

			public static string Background_19_PurpleExplosion
			{
				get {
					return LocalizationManager.GetTranslation("VanityItems/avatars/Background_19_PurpleExplosion");
				}
			}

			public static string Background_20_NebulaClassic
			{
				get {
					return LocalizationManager.GetTranslation("VanityItems/avatars/Background_20_NebulaClassic");
				}
			}

			public static string Background_21_GreenPurpleNebula
			{
				get {
					return LocalizationManager.GetTranslation("VanityItems/avatars/Background_21_GreenPurpleNebula");
				}
			}

			public static string Background_22_Fire
			{
				get {
					return LocalizationManager.GetTranslation("VanityItems/avatars/Background_22_Fire");
				}
			}

			/// <summary>
			/// The seven Factional backgrounds, numbered 23 to 29, follow one pattern: the number,
			/// the word Factional, then the faction name, all in one key segment. For example, the
			/// next property reads "VanityItems/avatars/Background_24_Factional_FrontierLegion".
			/// </summary>
			public static string Background_23_Factional_AtlasSyndicate
			{
				get {
					return LocalizationManager.GetTranslation("VanityItems/avatars/Background_23_Factional_AtlasSyndicate");
				}
			}

			public static string Background_24_Factional_FrontierLegion
			{
				get {
					return LocalizationManager.GetTranslation("VanityItems/avatars/Background_24_Factional_FrontierLegion");
				}
			}

			public static string Background_25_Factional_Marauders
			{
				get {
					return LocalizationManager.GetTranslation("VanityItems/avatars/Background_25_Factional_Marauders");
				}
			}

			public static string Background_26_Factional_MPL
			{
				get {
					return LocalizationManager.GetTranslation("VanityItems/avatars/Background_26_Factional_MPL");
				}
			}

			public static string Background_27_Factional_TerranCombine
			{
				get {
					return LocalizationManager.GetTranslation("VanityItems/avatars/Background_27_Factional_TerranCombine");
				}
			}

			public static string Background_28_Factional_TianChao
			{
				get {
					return LocalizationManager.GetTranslation("VanityItems/avatars/Background_28_Factional_TianChao");
				}
			}

			public static string Background_29_Factional_Xaoc
			{
				get {
					return LocalizationManager.GetTranslation("VanityItems/avatars/Background_29_Factional_Xaoc");
				}
			}

			/// <summary>
			/// The _Special backgrounds numbered 30 to 34 end in the same suffix as
			/// ActivistV4_Special above. Each is still its own term, and the shared suffix links
			/// nothing in this code.
			/// </summary>
			public static string Background_30_SpecialForcesV4_Special
			{
				get {
					return LocalizationManager.GetTranslation("VanityItems/avatars/Background_30_SpecialForcesV4_Special");
				}
			}

			public static string Background_31_ActivistV4_Special
			{
				get {
					return LocalizationManager.GetTranslation("VanityItems/avatars/Background_31_ActivistV4_Special");
				}
			}

			public static string Background_32_DestroyerCommanderV7_Special
			{
				get {
					return LocalizationManager.GetTranslation("VanityItems/avatars/Background_32_DestroyerCommanderV7_Special");
				}
			}

			public static string Background_33_DestroyerCommanderV8_Special
			{
				get {
					return LocalizationManager.GetTranslation("VanityItems/avatars/Background_33_DestroyerCommanderV8_Special");
				}
			}

			public static string Background_34_DestroyerCommanderV9_Special
			{
				get {
					return LocalizationManager.GetTranslation("VanityItems/avatars/Background_34_DestroyerCommanderV9_Special");
				}
			}

			/// <summary>
			/// Background_35_SystemAIV1 is the last avatar property. A new avatar term needs its
			/// own property whose literal starts with the same "VanityItems/avatars/" prefix,
			/// because no member here builds keys from names.
			/// </summary>
			public static string Background_35_SystemAIV1
			{
				get {
					return LocalizationManager.GetTranslation("VanityItems/avatars/Background_35_SystemAIV1");
				}
			}
		}
	}
}
