/*
 * Maps localization terms to their full key paths as compile-time string constants, grouped into
 * nested static classes of ScriptTerms. Each nested class stands for one folder of the term tree.
 * Its name is the folder path with underscores where the key has slashes, and its ROOT_KEY is that
 * path with a trailing slash. Every other constant in a class is ROOT_KEY followed by the member
 * name, spelled and cased exactly like the member. There are no methods, fields with state or call
 * order; the string values themselves are the whole behavior.
 */
namespace I2.Loc
{
	public static partial class ScriptTerms{
		/// <summary>
		/// Terms under the Politics/joinAlliance/ folder. In this class and every class of the
		/// file, members are listed in ordinal order of their names, and the classes follow the
		/// same order. Ordinal order compares character codes, so upper-case names come before
		/// lower-case ones and digits compare one character at a time. A new constant keeps the
		/// listing consistent only if it is placed by that rule, not by meaning.
		/// </summary>
		public static class Politics_joinAlliance{
			/// <summary>
			/// Prefix shared by every key in this class. Concatenating it with a member name
			/// rebuilds that member's value, for example ROOT_KEY + "Panel_Title" equals
			/// Panel_Title. This lets a key be built at run time from a name string without
			/// touching the constants.
			/// </summary>
			public const string ROOT_KEY = @"Politics/joinAlliance/";
			public const string AllianceTable_Title = @"Politics/joinAlliance/AllianceTable_Title";
			public const string Panel_SubText = @"Politics/joinAlliance/Panel_SubText";
			public const string Panel_Title = @"Politics/joinAlliance/Panel_Title";
			/// <summary>
			/// The member name and the tail of its key are identical character for character.
			/// Changing either one on its own breaks that pairing, and then a key built from
			/// ROOT_KEY plus the name no longer equals this constant.
			/// </summary>
			public const string RecruitementTableButton_Applications = @"Politics/joinAlliance/RecruitementTableButton_Applications";
			public const string RecruitementTableButton_Invitations = @"Politics/joinAlliance/RecruitementTableButton_Invitations";
			/// <summary>
			/// Listed after the two RecruitementTableButton terms because, at the first differing
			/// character, 'B' has a lower code than '_' under ordinal comparison.
			/// </summary>
			public const string RecruitementTable_Title = @"Politics/joinAlliance/RecruitementTable_Title";
			public const string TableHeader_Action = @"Politics/joinAlliance/TableHeader_Action";
			public const string TableHeader_Alliance = @"Politics/joinAlliance/TableHeader_Alliance";
			public const string TableHeader_Application = @"Politics/joinAlliance/TableHeader_Application";
			public const string TableHeader_Details = @"Politics/joinAlliance/TableHeader_Details";
			public const string TableHeader_Members = @"Politics/joinAlliance/TableHeader_Members";
			/// <summary>
			/// Used like the other members here: the key text is the folder path plus the member
			/// name exactly as written, so the key carries the same spelling as the identifier.
			/// </summary>
			public const string TableHeader_Recieved = @"Politics/joinAlliance/TableHeader_Recieved";
			public const string TableHeader_Sent = @"Politics/joinAlliance/TableHeader_Sent";
		}
		/// <summary>
		/// Terms under Politics/lists/. Two of them end in _Pager and are prefixed by Alliances and
		/// Empires, so those two views each have their own key rather than sharing one.
		/// </summary>
		public static class Politics_lists{
			public const string ROOT_KEY = @"Politics/lists/";
			/// <summary>
			/// Value is ROOT_KEY + "Alliances_Pager". Any key built by concatenation must reproduce
			/// the mixed case exactly.
			/// </summary>
			public const string Alliances_Pager = @"Politics/lists/Alliances_Pager";
			public const string Button_AllTime = @"Politics/lists/Button_AllTime";
			public const string Button_MyPosition = @"Politics/lists/Button_MyPosition";
			public const string Empires_Pager = @"Politics/lists/Empires_Pager";
			public const string Table_NoResults = @"Politics/lists/Table_NoResults";
		}
		/// <summary>
		/// Terms under Politics/myAlliance/. The class has three constants besides ROOT_KEY, all
		/// prefixed Navigation_.
		/// </summary>
		public static class Politics_myAlliance{
			public const string ROOT_KEY = @"Politics/myAlliance/";
			public const string Navigation_AllianceOverview = @"Politics/myAlliance/Navigation_AllianceOverview";
			public const string Navigation_MemberList = @"Politics/myAlliance/Navigation_MemberList";
			public const string Navigation_Roles = @"Politics/myAlliance/Navigation_Roles";
		}
		/// <summary>
		/// Terms under Politics/overview/. This class mixes names that start upper-case with names
		/// that start lower-case. Ordinal ordering puts every upper-case start (D, T, V) ahead of
		/// every lower-case one (a through v), which is why the list seems to restart part way
		/// down.
		/// </summary>
		public static class Politics_overview{
			public const string ROOT_KEY = @"Politics/overview/";
			/// <summary>
			/// Three groups share a pattern here, DysonSphereLevels, TerritorialVictoryClaims and
			/// VictoryPoints, each with a _description and a _victory key. A key for one group can
			/// be formed as ROOT_KEY + group + "_description" or "_victory".
			/// </summary>
			public const string DysonSphereLevels_description = @"Politics/overview/DysonSphereLevels_description";
			public const string DysonSphereLevels_victory = @"Politics/overview/DysonSphereLevels_victory";
			public const string TerritorialVictoryClaims_description = @"Politics/overview/TerritorialVictoryClaims_description";
			public const string TerritorialVictoryClaims_victory = @"Politics/overview/TerritorialVictoryClaims_victory";
			public const string VictoryPoints_description = @"Politics/overview/VictoryPoints_description";
			public const string VictoryPoints_victory = @"Politics/overview/VictoryPoints_victory";
			/// <summary>
			/// The first lower-case name, placed after VictoryPoints_victory because 'a' (97) has a
			/// higher code than 'V' (86).
			/// </summary>
			public const string alliance = @"Politics/overview/alliance";
			public const string alliance_lockdown = @"Politics/overview/alliance_lockdown";
			/// <summary>
			/// The blurb_ keys combine three groups (DysonSphereLevels, TerritorialVictoryClaims,
			/// VictoryPoints) with three suffixes (Alliance, Empire, Sector), giving nine
			/// constants. For example "blurb_" + "VictoryPoints" + "_" + "Sector" appended to
			/// ROOT_KEY equals blurb_VictoryPoints_Sector below.
			/// </summary>
			public const string blurb_DysonSphereLevels_Alliance = @"Politics/overview/blurb_DysonSphereLevels_Alliance";
			public const string blurb_DysonSphereLevels_Empire = @"Politics/overview/blurb_DysonSphereLevels_Empire";
			public const string blurb_DysonSphereLevels_Sector = @"Politics/overview/blurb_DysonSphereLevels_Sector";
			public const string blurb_TerritorialVictoryClaims_Alliance = @"Politics/overview/blurb_TerritorialVictoryClaims_Alliance";
			public const string blurb_TerritorialVictoryClaims_Empire = @"Politics/overview/blurb_TerritorialVictoryClaims_Empire";
			public const string blurb_TerritorialVictoryClaims_Sector = @"Politics/overview/blurb_TerritorialVictoryClaims_Sector";
			public const string blurb_VictoryPoints_Alliance = @"Politics/overview/blurb_VictoryPoints_Alliance";
			public const string blurb_VictoryPoints_Empire = @"Politics/overview/blurb_VictoryPoints_Empire";
			public const string blurb_VictoryPoints_Sector = @"Politics/overview/blurb_VictoryPoints_Sector";
			public const string claims = @"Politics/overview/claims";
			public const string game_progress = @"Politics/overview/game_progress";
			public const string levels = @"Politics/overview/levels";
			public const string omega_sector_opens = @"Politics/overview/omega_sector_opens";
			public const string pop_up = @"Politics/overview/pop_up";
			/// <summary>
			/// The same member name, rank, also exists in Reports_detail with a different value.
			/// Callers have to qualify it with the class name to pick the folder.
			/// </summary>
			public const string rank = @"Politics/overview/rank";
			/// <summary>
			/// Ordered after rank because rank is a prefix of rankings, and a shorter prefix sorts
			/// first under ordinal comparison.
			/// </summary>
			public const string rankings = @"Politics/overview/rankings";
			public const string read_more = @"Politics/overview/read_more";
			public const string remaining = @"Politics/overview/remaining";
			public const string tooltip_alliance_lockdown = @"Politics/overview/tooltip_alliance_lockdown";
			public const string tooltip_game_end = @"Politics/overview/tooltip_game_end";
			public const string tooltip_sector_open = @"Politics/overview/tooltip_sector_open";
			public const string victory_points = @"Politics/overview/victory_points";
		}
		/// <summary>
		/// Terms under Politics/rolepermissions/. Each of the eleven permission names has a _text
		/// key and a _tooltip key, which gives twenty constants besides ROOT_KEY. A pair can be
		/// derived from one base name, for example "Chat" gives Chat_text and Chat_tooltip.
		/// </summary>
		public static class Politics_rolepermissions{
			public const string ROOT_KEY = @"Politics/rolepermissions/";
			/// <summary>
			/// Sorted before Chat_tooltip because "text" and "tooltip" first differ at 'e' (101)
			/// versus 'o' (111).
			/// </summary>
			public const string Chat_text = @"Politics/rolepermissions/Chat_text";
			public const string Chat_tooltip = @"Politics/rolepermissions/Chat_tooltip";
			public const string ColorAlliances_text = @"Politics/rolepermissions/ColorAlliances_text";
			public const string ColorAlliances_tooltip = @"Politics/rolepermissions/ColorAlliances_tooltip";
			public const string ExpelMembers_text = @"Politics/rolepermissions/ExpelMembers_text";
			public const string ExpelMembers_tooltip = @"Politics/rolepermissions/ExpelMembers_tooltip";
			public const string ManageAllianceOperations_text = @"Politics/rolepermissions/ManageAllianceOperations_text";
			public const string ManageAllianceOperations_tooltip = @"Politics/rolepermissions/ManageAllianceOperations_tooltip";
			public const string ManageAllianceStructures_text = @"Politics/rolepermissions/ManageAllianceStructures_text";
			public const string ManageAllianceStructures_tooltip = @"Politics/rolepermissions/ManageAllianceStructures_tooltip";
			public const string ManageMapPins_text = @"Politics/rolepermissions/ManageMapPins_text";
			public const string ManageMapPins_tooltip = @"Politics/rolepermissions/ManageMapPins_tooltip";
			public const string ManageProfile_text = @"Politics/rolepermissions/ManageProfile_text";
			public const string ManageProfile_tooltip = @"Politics/rolepermissions/ManageProfile_tooltip";
			public const string ManageRoles_text = @"Politics/rolepermissions/ManageRoles_text";
			public const string ManageRoles_tooltip = @"Politics/rolepermissions/ManageRoles_tooltip";
			public const string RecruitMembers_text = @"Politics/rolepermissions/RecruitMembers_text";
			public const string RecruitMembers_tooltip = @"Politics/rolepermissions/RecruitMembers_tooltip";
			public const string WithdrawShips_text = @"Politics/rolepermissions/WithdrawShips_text";
			public const string WithdrawShips_tooltip = @"Politics/rolepermissions/WithdrawShips_tooltip";
		}
		/// <summary>
		/// Terms under Reports/detail/, the largest Reports folder, with thirty-three constants
		/// besides ROOT_KEY. Several names also appear in Reports_tooltip
		/// (bomber_suffocation_penalty, capture_status_captured, capture_status_defended,
		/// fleet_out_of_supply_penalty, hangar_penalty, lethality, losses). They are told apart
		/// only by the folder in ROOT_KEY.
		/// </summary>
		public static class Reports_detail{
			public const string ROOT_KEY = @"Reports/detail/";
			public const string alliance_rank = @"Reports/detail/alliance_rank";
			public const string armada_wiped = @"Reports/detail/armada_wiped";
			public const string attacking_from = @"Reports/detail/attacking_from";
			/// <summary>
			/// Same member name as Reports_tooltip.bomber_suffocation_penalty, but this value lives
			/// under Reports/detail/ and the other under Reports/tooltip/, so the two are distinct
			/// keys.
			/// </summary>
			public const string bomber_suffocation_penalty = @"Reports/detail/bomber_suffocation_penalty";
			public const string bombing_damage = @"Reports/detail/bombing_damage";
			public const string building = @"Reports/detail/building";
			public const string building_tier = @"Reports/detail/building_tier";
			public const string capture_status = @"Reports/detail/capture_status";
			/// <summary>
			/// The capture_status keys form a base key and two suffixed variants,
			/// capture_status_captured and capture_status_defended. The base sorts first because it
			/// is a prefix of both.
			/// </summary>
			public const string capture_status_captured = @"Reports/detail/capture_status_captured";
			public const string capture_status_defended = @"Reports/detail/capture_status_defended";
			public const string combat_type_origin_verb_postfix = @"Reports/detail/combat_type_origin_verb_postfix";
			public const string damaged = @"Reports/detail/damaged";
			public const string defending_at = @"Reports/detail/defending_at";
			public const string destroyed = @"Reports/detail/destroyed";
			public const string experience_gained = @"Reports/detail/experience_gained";
			public const string fleet_firepower_from_tactics = @"Reports/detail/fleet_firepower_from_tactics";
			public const string fleet_out_of_supply_penalty = @"Reports/detail/fleet_out_of_supply_penalty";
			/// <summary>
			/// Ordered after fleet_out_of_supply_penalty because '_' (95) has a lower code than 's'
			/// (115) at the sixth character.
			/// </summary>
			public const string fleets = @"Reports/detail/fleets";
			public const string hangar = @"Reports/detail/hangar";
			public const string hangar_penalty = @"Reports/detail/hangar_penalty";
			public const string lethality = @"Reports/detail/lethality";
			public const string level = @"Reports/detail/level";
			public const string level_abbreviated = @"Reports/detail/level_abbreviated";
			public const string losses = @"Reports/detail/losses";
			public const string member_of = @"Reports/detail/member_of";
			public const string not_member_of_alliance = @"Reports/detail/not_member_of_alliance";
			public const string npc = @"Reports/detail/npc";
			public const string outposts = @"Reports/detail/outposts";
			/// <summary>
			/// Distinct from Politics_overview.rank despite the identical member name; the value
			/// here starts with Reports/detail/.
			/// </summary>
			public const string rank = @"Reports/detail/rank";
			public const string recovered = @"Reports/detail/recovered";
			public const string sabotage_damage = @"Reports/detail/sabotage_damage";
			public const string stealth_attack_label = @"Reports/detail/stealth_attack_label";
			public const string units = @"Reports/detail/units";
			public const string unknown = @"Reports/detail/unknown";
		}
		/// <summary>
		/// Terms under Reports/dialog/, with a single constant besides ROOT_KEY.
		/// </summary>
		public static class Reports_dialog{
			public const string ROOT_KEY = @"Reports/dialog/";
			public const string failed_to_get_reports = @"Reports/dialog/failed_to_get_reports";
		}
		/// <summary>
		/// Terms under Reports/footer/. The labels (bombing_label, capture_label, loot_label,
		/// sabotage_label) and the _description keys are separate constants. The ordering mixes
		/// them alphabetically rather than pairing them.
		/// </summary>
		public static class Reports_footer{
			public const string ROOT_KEY = @"Reports/footer/";
			public const string bombing_label = @"Reports/footer/bombing_label";
			public const string buildings_damaged_description = @"Reports/footer/buildings_damaged_description";
			public const string buildings_destroyed_description = @"Reports/footer/buildings_destroyed_description";
			public const string capture_defense_reduced_description = @"Reports/footer/capture_defense_reduced_description";
			public const string capture_label = @"Reports/footer/capture_label";
			public const string loot_label = @"Reports/footer/loot_label";
			public const string sabotage_label = @"Reports/footer/sabotage_label";
			/// <summary>
			/// Follows sabotage_label because "sabotage_" and "sabotaged" differ at '_' (95) versus
			/// 'd' (100), so the underscore form sorts first.
			/// </summary>
			public const string sabotaged_description = @"Reports/footer/sabotaged_description";
		}
		/// <summary>
		/// Terms under Reports/headers/, with five constants besides ROOT_KEY.
		/// </summary>
		public static class Reports_headers{
			public const string ROOT_KEY = @"Reports/headers/";
			public const string combat_result = @"Reports/headers/combat_result";
			public const string delete_report = @"Reports/headers/delete_report";
			public const string participants = @"Reports/headers/participants";
			public const string station_bombing = @"Reports/headers/station_bombing";
			public const string stealth = @"Reports/headers/stealth";
		}
		/// <summary>
		/// Terms under Reports/list/. search_reports is a prefix of
		/// search_reports_input_placeholder, so it sorts first.
		/// </summary>
		public static class Reports_list{
			public const string ROOT_KEY = @"Reports/list/";
			public const string more = @"Reports/list/more";
			public const string read_all = @"Reports/list/read_all";
			public const string search_reports = @"Reports/list/search_reports";
			public const string search_reports_input_placeholder = @"Reports/list/search_reports_input_placeholder";
		}
		/// <summary>
		/// Terms under Reports/location/, with three constants besides ROOT_KEY.
		/// </summary>
		public static class Reports_location{
			public const string ROOT_KEY = @"Reports/location/";
			public const string combat_type_at_format = @"Reports/location/combat_type_at_format";
			public const string on = @"Reports/location/on";
			public const string sector = @"Reports/location/sector";
		}
		/// <summary>
		/// Terms under Reports/rounds/. round_format follows result because "re" sorts before "ro".
		/// </summary>
		public static class Reports_rounds{
			public const string ROOT_KEY = @"Reports/rounds/";
			public const string firepower = @"Reports/rounds/firepower";
			public const string hit_points = @"Reports/rounds/hit_points";
			public const string result = @"Reports/rounds/result";
			public const string round_format = @"Reports/rounds/round_format";
		}
		/// <summary>
		/// Terms under Reports/title/. Singular and plural forms are separate keys, for example
		/// attacker and attackers. Each singular sorts right before its plural because it is a
		/// prefix of it.
		/// </summary>
		public static class Reports_title{
			public const string ROOT_KEY = @"Reports/title/";
			public const string attacker = @"Reports/title/attacker";
			public const string attackers = @"Reports/title/attackers";
			public const string defender = @"Reports/title/defender";
			public const string defenders = @"Reports/title/defenders";
			public const string tactics = @"Reports/title/tactics";
		}
		/// <summary>
		/// Terms under Reports/tooltip/. Many names repeat ones in Reports_detail, and only the
		/// folder segment of the value separates them.
		/// </summary>
		public static class Reports_tooltip{
			public const string ROOT_KEY = @"Reports/tooltip/";
			public const string bomber_suffocation_penalty = @"Reports/tooltip/bomber_suffocation_penalty";
			public const string bombing = @"Reports/tooltip/bombing";
			/// <summary>
			/// A separate key from bomber_suffocation_penalty in the same class. The names differ
			/// at "bomber" versus "bombing", so they are not interchangeable.
			/// </summary>
			public const string bombing_suffocation_penalty_active = @"Reports/tooltip/bombing_suffocation_penalty_active";
			public const string capture_status_captured = @"Reports/tooltip/capture_status_captured";
			public const string capture_status_defended = @"Reports/tooltip/capture_status_defended";
			public const string fleet_out_of_supply_penalty = @"Reports/tooltip/fleet_out_of_supply_penalty";
			public const string hangar_penalty = @"Reports/tooltip/hangar_penalty";
			public const string lethality = @"Reports/tooltip/lethality";
			public const string losses = @"Reports/tooltip/losses";
			/// <summary>
			/// Like the other keys, this is only a path string; any formatting is applied outside
			/// this class to the text stored under this key.
			/// </summary>
			public const string outposts_with_level_format = @"Reports/tooltip/outposts_with_level_format";
			public const string spy_roll = @"Reports/tooltip/spy_roll";
			public const string station_capture = @"Reports/tooltip/station_capture";
			public const string stealth_attack = @"Reports/tooltip/stealth_attack";
			public const string tactic_bonus = @"Reports/tooltip/tactic_bonus";
			public const string units_line_format = @"Reports/tooltip/units_line_format";
		}
		/// <summary>
		/// Terms directly under the ResponseCodes/ folder. The classes that follow extend this path
		/// with one more segment, for example ResponseCodes/AssignPolicyFactionError/.
		/// </summary>
		public static class ResponseCodes{
			public const string ROOT_KEY = @"ResponseCodes/";
			/// <summary>
			/// Value is ROOT_KEY + "VOID". Store.VOID has the same member name under a different
			/// folder, so the two values differ.
			/// </summary>
			public const string VOID = @"ResponseCodes/VOID";
		}
		/// <summary>
		/// Terms under ResponseCodes/AssignPolicyFactionError/, with ten constants besides
		/// ROOT_KEY. Because each value is ROOT_KEY plus the member name, a code name held as a
		/// string, for example "EmpireNotFound", turns into its key by simple concatenation without
		/// a lookup table.
		/// </summary>
		public static class ResponseCodes_AssignPolicyFactionError{
			public const string ROOT_KEY = @"ResponseCodes/AssignPolicyFactionError/";
			public const string ApiResponseHasErrors = @"ResponseCodes/AssignPolicyFactionError/ApiResponseHasErrors";
			public const string EmpireAlreadyHasThisFactionAssigned = @"ResponseCodes/AssignPolicyFactionError/EmpireAlreadyHasThisFactionAssigned";
			public const string EmpireCardInventoryNotFound = @"ResponseCodes/AssignPolicyFactionError/EmpireCardInventoryNotFound";
			public const string EmpireHasNotReachedRequiredLevel = @"ResponseCodes/AssignPolicyFactionError/EmpireHasNotReachedRequiredLevel";
			public const string EmpireLacksCardForFactionChange = @"ResponseCodes/AssignPolicyFactionError/EmpireLacksCardForFactionChange";
			/// <summary>
			/// The same member name appears in ResponseCodes_MapPinServiceResponseCode with a
			/// different folder, so the two constants hold different keys.
			/// </summary>
			public const string EmpireNotFound = @"ResponseCodes/AssignPolicyFactionError/EmpireNotFound";
			public const string EmpirePolicyProfileNotFound = @"ResponseCodes/AssignPolicyFactionError/EmpirePolicyProfileNotFound";
			public const string FactionIsLockedForPlayer = @"ResponseCodes/AssignPolicyFactionError/FactionIsLockedForPlayer";
			public const string FactionIsMissingFromApiResponse = @"ResponseCodes/AssignPolicyFactionError/FactionIsMissingFromApiResponse";
			public const string UnableToWithdrawCardFromEmpire = @"ResponseCodes/AssignPolicyFactionError/UnableToWithdrawCardFromEmpire";
		}
		/// <summary>
		/// Terms under ResponseCodes/ChatServiceResponseCode/, with two constants.
		/// PlayerHasBeenBlockedByTargetPlayer comes first because "Be" sorts before "Bl".
		/// </summary>
		public static class ResponseCodes_ChatServiceResponseCode{
			public const string ROOT_KEY = @"ResponseCodes/ChatServiceResponseCode/";
			public const string PlayerHasBeenBlockedByTargetPlayer = @"ResponseCodes/ChatServiceResponseCode/PlayerHasBeenBlockedByTargetPlayer";
			public const string PlayerHasBlockedTargetPlayer = @"ResponseCodes/ChatServiceResponseCode/PlayerHasBlockedTargetPlayer";
		}
		/// <summary>
		/// Terms under ResponseCodes/MapPinServiceResponseCode/, with fourteen constants besides
		/// ROOT_KEY. Several form sets over Alliance, Private and Public, for example the
		/// CannotPlaceMore...MapPins trio and the PositionAlreadyHas...Pin trio.
		/// </summary>
		public static class ResponseCodes_MapPinServiceResponseCode{
			public const string ROOT_KEY = @"ResponseCodes/MapPinServiceResponseCode/";
			public const string AllianceNotFound = @"ResponseCodes/MapPinServiceResponseCode/AllianceNotFound";
			/// <summary>
			/// Private sorts before Public in these trios because "Pri" and "Pub" first differ at
			/// 'r' (114) versus 'u' (117).
			/// </summary>
			public const string CannotPlaceMoreAllianceMapPins = @"ResponseCodes/MapPinServiceResponseCode/CannotPlaceMoreAllianceMapPins";
			public const string CannotPlaceMorePrivateMapPins = @"ResponseCodes/MapPinServiceResponseCode/CannotPlaceMorePrivateMapPins";
			public const string CannotPlaceMorePublicMapPins = @"ResponseCodes/MapPinServiceResponseCode/CannotPlaceMorePublicMapPins";
			public const string EmpireNotFound = @"ResponseCodes/MapPinServiceResponseCode/EmpireNotFound";
			public const string InvalidDescription = @"ResponseCodes/MapPinServiceResponseCode/InvalidDescription";
			public const string InvalidTitle = @"ResponseCodes/MapPinServiceResponseCode/InvalidTitle";
			public const string MapPinNotFound = @"ResponseCodes/MapPinServiceResponseCode/MapPinNotFound";
			public const string NeedAlliancePermission = @"ResponseCodes/MapPinServiceResponseCode/NeedAlliancePermission";
			public const string NeedAlliancePermissionToRemove = @"ResponseCodes/MapPinServiceResponseCode/NeedAlliancePermissionToRemove";
			public const string NeedOwnershipOfPinToRemove = @"ResponseCodes/MapPinServiceResponseCode/NeedOwnershipOfPinToRemove";
			public const string PositionAlreadyHasAlliancePin = @"ResponseCodes/MapPinServiceResponseCode/PositionAlreadyHasAlliancePin";
			public const string PositionAlreadyHasPrivatePin = @"ResponseCodes/MapPinServiceResponseCode/PositionAlreadyHasPrivatePin";
			public const string PositionAlreadyHasPublicPin = @"ResponseCodes/MapPinServiceResponseCode/PositionAlreadyHasPublicPin";
		}
		/// <summary>
		/// Terms under ResponseCodes/StationServiceResultCode/, with a single constant besides
		/// ROOT_KEY.
		/// </summary>
		public static class ResponseCodes_StationServiceResultCode{
			public const string ROOT_KEY = @"ResponseCodes/StationServiceResultCode/";
			public const string WarnUnableToRenameMuted = @"ResponseCodes/StationServiceResultCode/WarnUnableToRenameMuted";
		}
		/// <summary>
		/// Terms under Rewards/. The claim keys show how ordinal order treats prefixes:
		/// claim_reward and claim_with_premium come before claimed, because '_' (95) has a lower
		/// code than 'e' (101).
		/// </summary>
		public static class Rewards{
			public const string ROOT_KEY = @"Rewards/";
			public const string already_claimed = @"Rewards/already_claimed";
			public const string claim_reward = @"Rewards/claim_reward";
			public const string claim_with_premium = @"Rewards/claim_with_premium";
			public const string claimed = @"Rewards/claimed";
			public const string locked = @"Rewards/locked";
		}
		/// <summary>
		/// Terms under Shipyard/tooltip/, with one constant besides ROOT_KEY.
		/// </summary>
		public static class Shipyard_tooltip{
			public const string ROOT_KEY = @"Shipyard/tooltip/";
			public const string rally_point_dropdown = @"Shipyard/tooltip/rally_point_dropdown";
		}
		/// <summary>
		/// Terms directly under Store/. VOID comes first because upper-case letters sort ahead of
		/// lower-case ones.
		/// </summary>
		public static class Store{
			public const string ROOT_KEY = @"Store/";
			public const string VOID = @"Store/VOID";
			public const string purchasedItemsBottomText = @"Store/purchasedItemsBottomText";
			public const string unlockedInSettingsBottomText = @"Store/unlockedInSettingsBottomText";
		}
		/// <summary>
		/// Terms under Store/Description/. Store_Title uses the same twelve member names under
		/// Store/Title/. A title and a description for one panel share a name and differ only in
		/// the folder segment, for example Store/Title/StarterPackPanel and
		/// Store/Description/StarterPackPanel.
		/// </summary>
		public static class Store_Description{
			public const string ROOT_KEY = @"Store/Description/";
			public const string AvatarBackgroundOfferPanel = @"Store/Description/AvatarBackgroundOfferPanel";
			public const string AvatarPortraitOfferPanel = @"Store/Description/AvatarPortraitOfferPanel";
			public const string BoosterOfferPanel = @"Store/Description/BoosterOfferPanel";
			public const string Cards_BuildR = @"Store/Description/Cards_BuildR";
			public const string Cards_Miscellaneous = @"Store/Description/Cards_Miscellaneous";
			public const string Cards_Module = @"Store/Description/Cards_Module";
			public const string Cards_ResearchGrants = @"Store/Description/Cards_ResearchGrants";
			public const string Cards_Traders = @"Store/Description/Cards_Traders";
			public const string ClaimsOfferPanel = @"Store/Description/ClaimsOfferPanel";
			public const string ExplosionOfferPanel = @"Store/Description/ExplosionOfferPanel";
			public const string FoundersPackPanel = @"Store/Description/FoundersPackPanel";
			public const string StarterPackPanel = @"Store/Description/StarterPackPanel";
		}
		/// <summary>
		/// Terms under Store/Title/, mirroring the member names of Store_Description one for one.
		/// </summary>
		public static class Store_Title{
			public const string ROOT_KEY = @"Store/Title/";
			public const string AvatarBackgroundOfferPanel = @"Store/Title/AvatarBackgroundOfferPanel";
			public const string AvatarPortraitOfferPanel = @"Store/Title/AvatarPortraitOfferPanel";
			public const string BoosterOfferPanel = @"Store/Title/BoosterOfferPanel";
			public const string Cards_BuildR = @"Store/Title/Cards_BuildR";
			public const string Cards_Miscellaneous = @"Store/Title/Cards_Miscellaneous";
			public const string Cards_Module = @"Store/Title/Cards_Module";
			public const string Cards_ResearchGrants = @"Store/Title/Cards_ResearchGrants";
			public const string Cards_Traders = @"Store/Title/Cards_Traders";
			public const string ClaimsOfferPanel = @"Store/Title/ClaimsOfferPanel";
			public const string ExplosionOfferPanel = @"Store/Title/ExplosionOfferPanel";
			public const string FoundersPackPanel = @"Store/Title/FoundersPackPanel";
			public const string StarterPackPanel = @"Store/Title/StarterPackPanel";
		}
		/// <summary>
		/// Terms under Tutorial/. Nineteen descriptions and nineteen titles are numbered 1 to 19.
		/// Ordinal sorting compares the digits as characters, so the order runs 1, 10 to 19, then 2
		/// to 9, not numerically. A bubble number n maps to its key as ROOT_KEY +
		/// "tutorial_text_bubble_description_" + n, for example n = 12 yields the value of
		/// tutorial_text_bubble_description_12.
		/// </summary>
		public static class Tutorial{
			public const string ROOT_KEY = @"Tutorial/";
			public const string tutorial_text_bubble_description_1 = @"Tutorial/tutorial_text_bubble_description_1";
			/// <summary>
			/// Placed right after _1 because "10" shares the prefix "1" and is compared character
			/// by character, not as a number.
			/// </summary>
			public const string tutorial_text_bubble_description_10 = @"Tutorial/tutorial_text_bubble_description_10";
			public const string tutorial_text_bubble_description_11 = @"Tutorial/tutorial_text_bubble_description_11";
			public const string tutorial_text_bubble_description_12 = @"Tutorial/tutorial_text_bubble_description_12";
			public const string tutorial_text_bubble_description_13 = @"Tutorial/tutorial_text_bubble_description_13";
			public const string tutorial_text_bubble_description_14 = @"Tutorial/tutorial_text_bubble_description_14";
			public const string tutorial_text_bubble_description_15 = @"Tutorial/tutorial_text_bubble_description_15";
			public const string tutorial_text_bubble_description_16 = @"Tutorial/tutorial_text_bubble_description_16";
			public const string tutorial_text_bubble_description_17 = @"Tutorial/tutorial_text_bubble_description_17";
			public const string tutorial_text_bubble_description_18 = @"Tutorial/tutorial_text_bubble_description_18";
			public const string tutorial_text_bubble_description_19 = @"Tutorial/tutorial_text_bubble_description_19";
			/// <summary>
			/// Comes after _19 because '2' (50) has a higher code than '1' (49).
			/// </summary>
			public const string tutorial_text_bubble_description_2 = @"Tutorial/tutorial_text_bubble_description_2";
			public const string tutorial_text_bubble_description_3 = @"Tutorial/tutorial_text_bubble_description_3";
			public const string tutorial_text_bubble_description_4 = @"Tutorial/tutorial_text_bubble_description_4";
			public const string tutorial_text_bubble_description_5 = @"Tutorial/tutorial_text_bubble_description_5";
			public const string tutorial_text_bubble_description_6 = @"Tutorial/tutorial_text_bubble_description_6";
			public const string tutorial_text_bubble_description_7 = @"Tutorial/tutorial_text_bubble_description_7";
			public const string tutorial_text_bubble_description_8 = @"Tutorial/tutorial_text_bubble_description_8";
			public const string tutorial_text_bubble_description_9 = @"Tutorial/tutorial_text_bubble_description_9";
			/// <summary>
			/// The title keys begin here. All descriptions come first because "description" sorts
			/// before "title" at 'd' versus 't'.
			/// </summary>
			public const string tutorial_text_bubble_title_1 = @"Tutorial/tutorial_text_bubble_title_1";
			public const string tutorial_text_bubble_title_10 = @"Tutorial/tutorial_text_bubble_title_10";
			public const string tutorial_text_bubble_title_11 = @"Tutorial/tutorial_text_bubble_title_11";
			public const string tutorial_text_bubble_title_12 = @"Tutorial/tutorial_text_bubble_title_12";
			public const string tutorial_text_bubble_title_13 = @"Tutorial/tutorial_text_bubble_title_13";
			public const string tutorial_text_bubble_title_14 = @"Tutorial/tutorial_text_bubble_title_14";
			public const string tutorial_text_bubble_title_15 = @"Tutorial/tutorial_text_bubble_title_15";
			public const string tutorial_text_bubble_title_16 = @"Tutorial/tutorial_text_bubble_title_16";
			public const string tutorial_text_bubble_title_17 = @"Tutorial/tutorial_text_bubble_title_17";
			public const string tutorial_text_bubble_title_18 = @"Tutorial/tutorial_text_bubble_title_18";
			public const string tutorial_text_bubble_title_19 = @"Tutorial/tutorial_text_bubble_title_19";
			public const string tutorial_text_bubble_title_2 = @"Tutorial/tutorial_text_bubble_title_2";
			public const string tutorial_text_bubble_title_3 = @"Tutorial/tutorial_text_bubble_title_3";
			public const string tutorial_text_bubble_title_4 = @"Tutorial/tutorial_text_bubble_title_4";
			public const string tutorial_text_bubble_title_5 = @"Tutorial/tutorial_text_bubble_title_5";
			public const string tutorial_text_bubble_title_6 = @"Tutorial/tutorial_text_bubble_title_6";
			public const string tutorial_text_bubble_title_7 = @"Tutorial/tutorial_text_bubble_title_7";
			public const string tutorial_text_bubble_title_8 = @"Tutorial/tutorial_text_bubble_title_8";
			public const string tutorial_text_bubble_title_9 = @"Tutorial/tutorial_text_bubble_title_9";
		}
	}
}
