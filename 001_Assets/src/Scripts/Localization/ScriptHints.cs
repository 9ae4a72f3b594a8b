/*
 * Holds localization term keys as compile-time string constants, grouped into nested static
 * classes with one class per key category, under the I2.Loc namespace of the I2 Localization
 * library. In each nested class, ROOT_KEY is the category path ending in a slash. Every other
 * constant is that prefix followed by the constant's own name, so
 * LoadingSequence.progressbar_error_text is "LoadingSequence/progressbar_error_text". Nothing here
 * holds state or runs code. Referring to a constant instead of repeating the literal makes a
 * mistyped member name fail at compile time rather than produce a key with no translation.
 */
namespace I2.Loc
{
	public static partial class ScriptTerms
	{
		/// <summary>
		/// The class name is the category path "LauncherPatcher/sector_selection" with its slash
		/// replaced by an underscore. The same mapping names every nested class in this file: for
		/// example, "LoadingSequence/gameplay_hints_json" becomes
		/// LoadingSequence_gameplay_hints_json.
		/// </summary>
		public static class LauncherPatcher_sector_selection
		{
			/// <summary>
			/// This prefix is shared by every key in the class and ends in a slash, so ROOT_KEY +
			/// "back_button" gives exactly the value of back_button. Appending a term name built at
			/// run time gives a key of the same form, but the compiler knows only the names listed
			/// here.
			/// </summary>
			public const string ROOT_KEY = "LauncherPatcher/sector_selection/";
			public const string back_button = "LauncherPatcher/sector_selection/back_button";
			public const string header_text = "LauncherPatcher/sector_selection/header_text";
			public const string join_game = "LauncherPatcher/sector_selection/join_game";
			/// <summary>
			/// There are three sector_info_ keys and three sector_name_ keys, and they use the same
			/// suffixes: lunar_directorate, martian_commonwealth and union_of_sol. A single suffix
			/// can therefore select both the name and the info key of one sector. A sector added to
			/// one group needs its twin in the other for that pairing to keep working.
			/// </summary>
			public const string sector_info_lunar_directorate = "LauncherPatcher/sector_selection/sector_info_lunar_directorate";
			public const string sector_info_martian_commonwealth = "LauncherPatcher/sector_selection/sector_info_martian_commonwealth";
			public const string sector_info_union_of_sol = "LauncherPatcher/sector_selection/sector_info_union_of_sol";
			public const string sector_name_lunar_directorate = "LauncherPatcher/sector_selection/sector_name_lunar_directorate";
			public const string sector_name_martian_commonwealth = "LauncherPatcher/sector_selection/sector_name_martian_commonwealth";
			public const string sector_name_union_of_sol = "LauncherPatcher/sector_selection/sector_name_union_of_sol";
			/// <summary>
			/// These three select_info_ variants share one stem. Only the random variant also has
			/// its own header key, select_info_random_header, on the line below; inner and outer
			/// have none.
			/// </summary>
			public const string select_info_inner = "LauncherPatcher/sector_selection/select_info_inner";
			public const string select_info_outer = "LauncherPatcher/sector_selection/select_info_outer";
			public const string select_info_random = "LauncherPatcher/sector_selection/select_info_random";
			public const string select_info_random_header = "LauncherPatcher/sector_selection/select_info_random_header";
			public const string select_starting_sector_header = "LauncherPatcher/sector_selection/select_starting_sector_header";
		}

		/// <summary>
		/// This category holds the text keys for a server entry: three mode headers, map version
		/// labels, tournament eligibility descriptions, join button states and server status
		/// strings. All of them sit under the single prefix "LauncherPatcher/server_item/".
		/// </summary>
		public static class LauncherPatcher_server_item
		{
			public const string ROOT_KEY = "LauncherPatcher/server_item/";
			/// <summary>
			/// Three header keys differ only in their last word: classic, practice and tournament.
			/// Code that builds the key from a mode name has to produce exactly one of these three
			/// endings.
			/// </summary>
			public const string header_classic = "LauncherPatcher/server_item/header_classic";
			public const string header_practice = "LauncherPatcher/server_item/header_practice";
			public const string header_tournament = "LauncherPatcher/server_item/header_tournament";
			/// <summary>
			/// There are four map_version_ keys. The three non-default suffixes (betamap,
			/// beta2kmap, dissidence) are the same words as the term names in
			/// LoadingSequence_gameplay_hints_json (BetaMap, Beta2kMap, Dissidence), but in lower
			/// case. An ordinal string comparison treats them as different, so mapping one set to
			/// the other needs a case conversion.
			/// </summary>
			public const string map_version_default = "LauncherPatcher/server_item/map_version_default";
			public const string map_version_betamap = "LauncherPatcher/server_item/map_version_betamap";
			public const string map_version_beta2kmap = "LauncherPatcher/server_item/map_version_beta2kmap";
			public const string map_version_dissidence = "LauncherPatcher/server_item/map_version_dissidence";
			/// <summary>
			/// The identifier and the key's last segment are spelled identically. This key,
			/// pratice_server_description and pratice_server_description_url all share the pratice_
			/// stem. Editing the string changes the key that is looked up; renaming only the
			/// identifier leaves the lookup unchanged.
			/// </summary>
			public const string pratice_server_join_button = "LauncherPatcher/server_item/pratice_server_join_button";
			/// <summary>
			/// These four keys form a two-by-two grid: available or upcoming, by eligible or
			/// not_eligible. For example, an available server where the player is not eligible
			/// selects available_tournament_server_description_not_eligible. Upcoming and eligible
			/// selects upcoming_tournament_server_description_eligible.
			/// </summary>
			public const string available_tournament_server_description_eligible = "LauncherPatcher/server_item/available_tournament_server_description_eligible";
			public const string available_tournament_server_description_not_eligible = "LauncherPatcher/server_item/available_tournament_server_description_not_eligible";
			public const string upcoming_tournament_server_description_eligible = "LauncherPatcher/server_item/upcoming_tournament_server_description_eligible";
			public const string upcoming_tournament_server_description_not_eligible = "LauncherPatcher/server_item/upcoming_tournament_server_description_not_eligible";
			/// <summary>
			/// As with the pratice_ keys, this identifier matches its key segment letter for
			/// letter. Here the spelling is recommened, while the description key on the next line
			/// spells recommended in full. Code that derives one key from the other cannot rely on
			/// a shared stem.
			/// </summary>
			public const string recommened = "LauncherPatcher/server_item/recommened";
			public const string recommended_server_description = "LauncherPatcher/server_item/recommended_server_description";
			public const string pratice_server_description = "LauncherPatcher/server_item/pratice_server_description";
			/// <summary>
			/// The two _url keys sit beside the description keys they share a stem with. Being
			/// ordinary terms, the text they resolve to can differ per language like any other
			/// term.
			/// </summary>
			public const string tournament_server_description_url = "LauncherPatcher/server_item/tournament_server_description_url";
			public const string pratice_server_description_url = "LauncherPatcher/server_item/pratice_server_description_url";
			public const string read_more = "LauncherPatcher/server_item/read_more";
			/// <summary>
			/// There are two progress keys: a plain one and a variant ending in _in_days. The
			/// caller picks one of them; the constants carry no rule for choosing.
			/// </summary>
			public const string progress = "LauncherPatcher/server_item/progress";
			public const string progress_in_days = "LauncherPatcher/server_item/progress_in_days";
			public const string join_server = "LauncherPatcher/server_item/join_server";
			public const string joined = "LauncherPatcher/server_item/joined";
			/// <summary>
			/// These four keys name server states: initializing, game ended, full, and scheduled
			/// maintenance. Each is a separate term, so each state can be worded independently in
			/// every language.
			/// </summary>
			public const string server_initializing = "LauncherPatcher/server_item/server_initializing";
			public const string game_ended = "LauncherPatcher/server_item/game_ended";
			public const string server_full = "LauncherPatcher/server_item/server_full";
			public const string scheduled_maintenance_at = "LauncherPatcher/server_item/scheduled_maintenance_at";
			public const string server_down = "LauncherPatcher/server_item/server_down";
			public const string player_count = "LauncherPatcher/server_item/player_count";
			public const string server_status_completed = "LauncherPatcher/server_item/server_status_completed";
			/// <summary>
			/// Maintenance has two distinct keys, one for button text and one for status text, so
			/// the button and the status line can be translated differently. The server_status_
			/// prefix is shared with server_status_completed above.
			/// </summary>
			public const string server_under_maintenance_button_text = "LauncherPatcher/server_item/server_under_maintenance_button_text";
			public const string server_status_under_maintenance = "LauncherPatcher/server_item/server_status_under_maintenance";
		}

		/// <summary>
		/// The header term is spelled headed_text in both the identifier and the key. The five keys
		/// after it all end in _button: technical, account, in-game behavior, store purchase and
		/// general feedback.
		/// </summary>
		public static class LauncherPatcher_submit_an_issue_dialog
		{
			public const string ROOT_KEY = "LauncherPatcher/submit_an_issue_dialog/";
			public const string headed_text = "LauncherPatcher/submit_an_issue_dialog/headed_text";
			public const string technical_issue_button = "LauncherPatcher/submit_an_issue_dialog/technical_issue_button";
			public const string account_issue_button = "LauncherPatcher/submit_an_issue_dialog/account_issue_button";
			public const string in_game_behavior_button = "LauncherPatcher/submit_an_issue_dialog/in_game_behavior_button";
			public const string store_purchase_button = "LauncherPatcher/submit_an_issue_dialog/store_purchase_button";
			public const string general_feedback_button = "LauncherPatcher/submit_an_issue_dialog/general_feedback_button";
		}

		/// <summary>
		/// Eligibility appears as two header-and-text pairs, is_eligible_ and not_eligible_,
		/// followed by cancel_button and join_button. A single eligibility flag selects between the
		/// two pairs; the button keys apply in either case.
		/// </summary>
		public static class LauncherPatcher_tournament_popover
		{
			public const string ROOT_KEY = "LauncherPatcher/tournament_popover/";
			public const string is_eligible_header = "LauncherPatcher/tournament_popover/is_eligible_header";
			public const string is_eligible_text = "LauncherPatcher/tournament_popover/is_eligible_text";
			public const string not_eligible_header = "LauncherPatcher/tournament_popover/not_eligible_header";
			public const string not_eligible_text = "LauncherPatcher/tournament_popover/not_eligible_text";
			public const string cancel_button = "LauncherPatcher/tournament_popover/cancel_button";
			public const string join_button = "LauncherPatcher/tournament_popover/join_button";
		}

		/// <summary>
		/// This ROOT_KEY has a single path segment, "LoadingSequence/". The categories
		/// LoadingSequence_gameplay_hints_json and LoadingSequence_loading_step extend that prefix,
		/// yet they are sibling classes, not classes nested inside this one. So
		/// LoadingSequence.ROOT_KEY + "loading_step/finishing" equals
		/// LoadingSequence_loading_step.finishing.
		/// </summary>
		public static class LoadingSequence
		{
			public const string ROOT_KEY = "LoadingSequence/";
			/// <summary>
			/// There are three progress bar keys: error, fetch-and-process, and plain progress. All
			/// share the progressbar_ stem inside the term name rather than having a category of
			/// their own.
			/// </summary>
			public const string progressbar_error_text = "LoadingSequence/progressbar_error_text";
			public const string progressbar_fetch_and_process_text = "LoadingSequence/progressbar_fetch_and_process_text";
			public const string progressbar_progress_text = "LoadingSequence/progressbar_progress_text";
		}

		/// <summary>
		/// These terms are named after the three non-default map versions, in PascalCase. They
		/// match the map_version_ suffixes in LauncherPatcher_server_item except for letter case,
		/// as noted there.
		/// </summary>
		public static class LoadingSequence_gameplay_hints_json
		{
			public const string ROOT_KEY = "LoadingSequence/gameplay_hints_json/";
			public const string BetaMap = "LoadingSequence/gameplay_hints_json/BetaMap";
			public const string Beta2kMap = "LoadingSequence/gameplay_hints_json/Beta2kMap";
			public const string Dissidence = "LoadingSequence/gameplay_hints_json/Dissidence";
		}

		/// <summary>
		/// This class declares fifty step keys. Constants carry no index, so their order of
		/// declaration has no meaning the compiler or the runtime can see; any ordering of loading
		/// steps has to come from the code that uses these keys.
		/// </summary>
		public static class LoadingSequence_loading_step
		{
			public const string ROOT_KEY = "LoadingSequence/loading_step/";
			/// <summary>
			/// The first four steps cover the API login, the join request, the server connection
			/// and the asset bundles. Their names are full phrases, unlike the single-noun keys
			/// such as player and gameinfo that follow.
			/// </summary>
			public const string logging_into_api = "LoadingSequence/loading_step/logging_into_api";
			public const string request_join_game = "LoadingSequence/loading_step/request_join_game";
			public const string connecting_to_server = "LoadingSequence/loading_step/connecting_to_server";
			public const string asset_bundles = "LoadingSequence/loading_step/asset_bundles";
			public const string player = "LoadingSequence/loading_step/player";
			public const string gameinfo = "LoadingSequence/loading_step/gameinfo";
			public const string alliance = "LoadingSequence/loading_step/alliance";
			public const string challenge_updates = "LoadingSequence/loading_step/challenge_updates";
			public const string chat_channel = "LoadingSequence/loading_step/chat_channel";
			public const string claim_providers = "LoadingSequence/loading_step/claim_providers";
			public const string claims_dropped = "LoadingSequence/loading_step/claims_dropped";
			public const string construction_event = "LoadingSequence/loading_step/construction_event";
			/// <summary>
			/// This key and loading_rule_set are the only two step names with a loading_ prefix;
			/// the other step names do not follow one scheme.
			/// </summary>
			public const string loading_game_scene = "LoadingSequence/loading_step/loading_game_scene";
			public const string effect_providers = "LoadingSequence/loading_step/effect_providers";
			public const string empire = "LoadingSequence/loading_step/empire";
			public const string empire_charges = "LoadingSequence/loading_step/empire_charges";
			public const string empire_event_profile = "LoadingSequence/loading_step/empire_event_profile";
			public const string fleets = "LoadingSequence/loading_step/fleets";
			public const string inventory = "LoadingSequence/loading_step/inventory";
			public const string mission = "LoadingSequence/loading_step/mission";
			public const string movement_departure = "LoadingSequence/loading_step/movement_departure";
			public const string movement_event = "LoadingSequence/loading_step/movement_event";
			public const string notification = "LoadingSequence/loading_step/notification";
			public const string outposts = "LoadingSequence/loading_step/outposts";
			public const string policy_profile = "LoadingSequence/loading_step/policy_profile";
			public const string premium_subscription_profile = "LoadingSequence/loading_step/premium_subscription_profile";
			public const string loading_rule_set = "LoadingSequence/loading_step/loading_rule_set";
			public const string probes = "LoadingSequence/loading_step/probes";
			/// <summary>
			/// Six step keys begin with process_. The two build_exclusion_superstructures keys
			/// differ only in their final _inner or _outer, mirroring the select_info_inner and
			/// select_info_outer pair in LauncherPatcher_sector_selection.
			/// </summary>
			public const string process_border_painter = "LoadingSequence/loading_step/process_border_painter";
			public const string process_build_exclusion_stars = "LoadingSequence/loading_step/process_build_exclusion_stars";
			public const string process_build_exclusion_superstructures_inner = "LoadingSequence/loading_step/process_build_exclusion_superstructures_inner";
			public const string process_build_exclusion_superstructures_outer = "LoadingSequence/loading_step/process_build_exclusion_superstructures_outer";
			public const string progression_reward_profile = "LoadingSequence/loading_step/progression_reward_profile";
			public const string unit_production_event = "LoadingSequence/loading_step/unit_production_event";
			public const string process_lighting = "LoadingSequence/loading_step/process_lighting";
			public const string map_pins = "LoadingSequence/loading_step/map_pins";
			public const string process_map_painter = "LoadingSequence/loading_step/process_map_painter";
			public const string rankings = "LoadingSequence/loading_step/rankings";
			public const string recent_activity = "LoadingSequence/loading_step/recent_activity";
			public const string recompute_effects = "LoadingSequence/loading_step/recompute_effects";
			public const string scheduled_alliance_operation = "LoadingSequence/loading_step/scheduled_alliance_operation";
			public const string star_mission = "LoadingSequence/loading_step/star_mission";
			public const string station = "LoadingSequence/loading_step/station";
			/// <summary>
			/// Four keys extend the station stem (capture_status, resource_stream, sabotage,
			/// self_destruct) alongside the bare station key on the line above. They are separate
			/// terms, not sub-categories.
			/// </summary>
			public const string station_capture_status = "LoadingSequence/loading_step/station_capture_status";
			public const string station_resource_stream = "LoadingSequence/loading_step/station_resource_stream";
			public const string station_sabotage = "LoadingSequence/loading_step/station_sabotage";
			public const string station_self_destruct = "LoadingSequence/loading_step/station_self_destruct";
			public const string vanity_profile = "LoadingSequence/loading_step/vanity_profile";
			public const string vision = "LoadingSequence/loading_step/vision";
			/// <summary>
			/// finishing is a step key like the others; nothing in this class marks it as the last
			/// step.
			/// </summary>
			public const string finishing = "LoadingSequence/loading_step/finishing";
		}

		/// <summary>
		/// All six keys share the stream_ prefix inside the term name, so it is not part of
		/// ROOT_KEY. Building a key here means appending, for example, "stream_start_stream", not
		/// "start_stream".
		/// </summary>
		public static class LogisticsPanel_freighters
		{
			public const string ROOT_KEY = "LogisticsPanel/freighters/";
			public const string stream_already_in_progress = "LogisticsPanel/freighters/stream_already_in_progress";
			public const string stream_available_capacity = "LogisticsPanel/freighters/stream_available_capacity";
			public const string stream_start_stream = "LogisticsPanel/freighters/stream_start_stream";
			public const string stream_stop_stream = "LogisticsPanel/freighters/stream_stop_stream";
			public const string stream_tooltip_destination_would_go_out_of_supply = "LogisticsPanel/freighters/stream_tooltip_destination_would_go_out_of_supply";
			public const string stream_unable_to_stream = "LogisticsPanel/freighters/stream_unable_to_stream";
		}

		/// <summary>
		/// All eleven keys begin with alliance_participants_, and six of them continue with stats_.
		/// Because those prefixes live in the term names, the category path stays at
		/// "MapOperation/alliance_operation/".
		/// </summary>
		public static class MapOperation_alliance_operation
		{
			public const string ROOT_KEY = "MapOperation/alliance_operation/";
			public const string alliance_participants_fleets_committed = "MapOperation/alliance_operation/alliance_participants_fleets_committed";
			public const string alliance_participants_fleets_label = "MapOperation/alliance_operation/alliance_participants_fleets_label";
			public const string alliance_participants_player_label = "MapOperation/alliance_operation/alliance_participants_player_label";
			public const string alliance_participants_resources_committed = "MapOperation/alliance_operation/alliance_participants_resources_committed";
			public const string alliance_participants_scheduled_arrival_time = "MapOperation/alliance_operation/alliance_participants_scheduled_arrival_time";
			public const string alliance_participants_stats_arrival_label = "MapOperation/alliance_operation/alliance_participants_stats_arrival_label";
			public const string alliance_participants_stats_fleets_label = "MapOperation/alliance_operation/alliance_participants_stats_fleets_label";
			public const string alliance_participants_stats_participants_label = "MapOperation/alliance_operation/alliance_participants_stats_participants_label";
			public const string alliance_participants_stats_resource_label = "MapOperation/alliance_operation/alliance_participants_stats_resource_label";
			public const string alliance_participants_stats_tactic_label = "MapOperation/alliance_operation/alliance_participants_stats_tactic_label";
			public const string alliance_participants_stats_total_label = "MapOperation/alliance_operation/alliance_participants_stats_total_label";
		}

		/// <summary>
		/// The segment breifing is spelled the same way in ROOT_KEY, in the single term, and in
		/// MapOperation_tab_labels.tab_label_breifing. Any change to the spelling would have to hit
		/// all three strings to keep them in agreement.
		/// </summary>
		public static class MapOperation_breifing_panel
		{
			public const string ROOT_KEY = "MapOperation/breifing_panel/";
			public const string breifing_panel_set_conquest = "MapOperation/breifing_panel/breifing_panel_set_conquest";
		}

		/// <summary>
		/// Thirteen keys share the button_FOB_jump_ stem, and the upper-case FOB is part of the
		/// string. A key assembled at run time must keep that exact casing to match these values.
		/// </summary>
		public static class MapOperation_buttons
		{
			public const string ROOT_KEY = "MapOperation/buttons/";
			public const string button_FOB_jump_already_jumping = "MapOperation/buttons/button_FOB_jump_already_jumping";
			public const string button_FOB_jump_another_FOB_inbound = "MapOperation/buttons/button_FOB_jump_another_FOB_inbound";
			public const string button_FOB_jump_destination_cell_claimed_non_ally = "MapOperation/buttons/button_FOB_jump_destination_cell_claimed_non_ally";
			public const string button_FOB_jump_destination_cell_not_empty = "MapOperation/buttons/button_FOB_jump_destination_cell_not_empty";
			public const string button_FOB_jump_destination_conflicted = "MapOperation/buttons/button_FOB_jump_destination_conflicted";
			public const string button_FOB_jump_does_not_belong_to_you = "MapOperation/buttons/button_FOB_jump_does_not_belong_to_you";
			public const string button_FOB_jump_no_FOB_selected = "MapOperation/buttons/button_FOB_jump_no_FOB_selected";
			public const string button_FOB_jump_no_empire_selected = "MapOperation/buttons/button_FOB_jump_no_empire_selected";
			public const string button_FOB_jump_out_of_range = "MapOperation/buttons/button_FOB_jump_out_of_range";
			public const string button_FOB_jump_permission_required = "MapOperation/buttons/button_FOB_jump_permission_required";
			public const string button_FOB_jump_too_close_to_dyson_sphere = "MapOperation/buttons/button_FOB_jump_too_close_to_dyson_sphere";
			public const string button_FOB_jump_too_close_to_star = "MapOperation/buttons/button_FOB_jump_too_close_to_star";
			public const string button_FOB_jump_valid = "MapOperation/buttons/button_FOB_jump_valid";
			public const string button_commit_fleets = "MapOperation/buttons/button_commit_fleets";
			public const string button_harvest_operation = "MapOperation/buttons/button_harvest_operation";
			public const string button_not_in_alliance = "MapOperation/buttons/button_not_in_alliance";
			public const string button_save_changes = "MapOperation/buttons/button_save_changes";
			public const string button_schedule_operation = "MapOperation/buttons/button_schedule_operation";
			public const string button_select_units = "MapOperation/buttons/button_select_units";
			public const string button_send = "MapOperation/buttons/button_send";
			public const string button_send_build = "MapOperation/buttons/button_send_build";
			public const string button_send_fleets = "MapOperation/buttons/button_send_fleets";
			public const string button_send_operation = "MapOperation/buttons/button_send_operation";
			public const string button_send_operation_outpost = "MapOperation/buttons/button_send_operation_outpost";
			public const string button_station_sabotaged = "MapOperation/buttons/button_station_sabotaged";
			/// <summary>
			/// This key is the only one in the class without the button_ prefix, so code that
			/// appends a suffix to "button_" cannot reach it.
			/// </summary>
			public const string will_not_arrive_in_time = "MapOperation/buttons/will_not_arrive_in_time";
		}

		/// <summary>
		/// Three keys share generic_toggle_, and level_text stands alone. They are grouped under
		/// "generic" rather than under a specific panel category.
		/// </summary>
		public static class MapOperation_generic
		{
			public const string ROOT_KEY = "MapOperation/generic/";
			public const string generic_toggle_dont_show_again = "MapOperation/generic/generic_toggle_dont_show_again";
			public const string generic_toggle_fleets_return = "MapOperation/generic/generic_toggle_fleets_return";
			public const string generic_toggle_use_salvage_card = "MapOperation/generic/generic_toggle_use_salvage_card";
			public const string level_text = "MapOperation/generic/level_text";
		}

		/// <summary>
		/// Every key repeats info_panel_ inside the term name. The first group appends operation or
		/// building names such as Raid or MiningColony. Of the twelve building names here, all
		/// except LogisticsHub have a description_ twin in MapOperation_overview_panel, and
		/// info_panel_LogisticsHub does not exist, so appending that name here yields an undeclared
		/// key.
		/// </summary>
		public static class MapOperation_info_panel
		{
			public const string ROOT_KEY = "MapOperation/info_panel/";
			public const string info_panel_AllianceAssault = "MapOperation/info_panel/info_panel_AllianceAssault";
			public const string info_panel_Ambush = "MapOperation/info_panel/info_panel_Ambush";
			public const string info_panel_Assault = "MapOperation/info_panel/info_panel_Assault";
			public const string info_panel_AugmentOutpost = "MapOperation/info_panel/info_panel_AugmentOutpost";
			public const string info_panel_BuildAllianceStation = "MapOperation/info_panel/info_panel_BuildAllianceStation";
			/// <summary>
			/// This is the only key with a _short variant beside its full form. Code choosing
			/// between long and short text can do so only for BuildAllianceStation.
			/// </summary>
			public const string info_panel_BuildAllianceStation_short = "MapOperation/info_panel/info_panel_BuildAllianceStation_short";
			public const string info_panel_BuildExpeditedStation = "MapOperation/info_panel/info_panel_BuildExpeditedStation";
			public const string info_panel_BuildFOB = "MapOperation/info_panel/info_panel_BuildFOB";
			public const string info_panel_BuildStation = "MapOperation/info_panel/info_panel_BuildStation";
			public const string info_panel_BuildForwardOperatingBase = "MapOperation/info_panel/info_panel_BuildForwardOperatingBase";
			public const string info_panel_CapitalShipAssembly = "MapOperation/info_panel/info_panel_CapitalShipAssembly";
			public const string info_panel_CommerceHub = "MapOperation/info_panel/info_panel_CommerceHub";
			public const string info_panel_Deploy = "MapOperation/info_panel/info_panel_Deploy";
			public const string info_panel_DowngradeOutpost = "MapOperation/info_panel/info_panel_DowngradeOutpost";
			public const string info_panel_EditAllianceAssault = "MapOperation/info_panel/info_panel_EditAllianceAssault";
			public const string info_panel_EditAllianceBuildStation = "MapOperation/info_panel/info_panel_EditAllianceBuildStation";
			public const string info_panel_EditBuildFOB = "MapOperation/info_panel/info_panel_EditBuildFOB";
			public const string info_panel_Fortress = "MapOperation/info_panel/info_panel_Fortress";
			public const string info_panel_HabitationDome = "MapOperation/info_panel/info_panel_HabitationDome";
			public const string info_panel_HeavyShipAssembly = "MapOperation/info_panel/info_panel_HeavyShipAssembly";
			public const string info_panel_MiningColony = "MapOperation/info_panel/info_panel_MiningColony";
			public const string info_panel_MiningFacility = "MapOperation/info_panel/info_panel_MiningFacility";
			public const string info_panel_MissileBattery = "MapOperation/info_panel/info_panel_MissileBattery";
			public const string info_panel_NavyBase = "MapOperation/info_panel/info_panel_NavyBase";
			public const string info_panel_NewAllianceAssault = "MapOperation/info_panel/info_panel_NewAllianceAssault";
			public const string info_panel_PlanAllianceAssault = "MapOperation/info_panel/info_panel_PlanAllianceAssault";
			public const string info_panel_PlanAllianceStation = "MapOperation/info_panel/info_panel_PlanAllianceStation";
			public const string info_panel_PlanFOB = "MapOperation/info_panel/info_panel_PlanFOB";
			public const string info_panel_Raid = "MapOperation/info_panel/info_panel_Raid";
			public const string info_panel_RecycleOutpost = "MapOperation/info_panel/info_panel_RecycleOutpost";
			public const string info_panel_SabotageOutpost = "MapOperation/info_panel/info_panel_SabotageOutpost";
			public const string info_panel_SabotageStation = "MapOperation/info_panel/info_panel_SabotageStation";
			public const string info_panel_Scan = "MapOperation/info_panel/info_panel_Scan";
			public const string info_panel_Scanner = "MapOperation/info_panel/info_panel_Scanner";
			public const string info_panel_Stargate = "MapOperation/info_panel/info_panel_Stargate";
			public const string info_panel_TradingPort = "MapOperation/info_panel/info_panel_TradingPort";
			public const string info_panel_UpgradeOutpost = "MapOperation/info_panel/info_panel_UpgradeOutpost";
			public const string info_panel_ViewMission = "MapOperation/info_panel/info_panel_ViewMission";
			public const string info_panel_ViewSolarFlare = "MapOperation/info_panel/info_panel_ViewSolarFlare";
			/// <summary>
			/// These three generic keys cover engaging a jump, the selected station, and the jump
			/// title. The title's key segment is spelled initate, and the string must keep that
			/// spelling to stay the same key.
			/// </summary>
			public const string info_panel_generic_engage_jump = "MapOperation/info_panel/info_panel_generic_engage_jump";
			public const string info_panel_generic_selected_station = "MapOperation/info_panel/info_panel_generic_selected_station";
			public const string info_panel_title_initate_jump = "MapOperation/info_panel/info_panel_title_initate_jump";
			/// <summary>
			/// There are fourteen inspect_description_ keys, each ending in a PascalCase object
			/// kind such as BlackHole or Vortex. An object kind missing from this list has no
			/// declared description key.
			/// </summary>
			public const string info_panel_inspect_description_AllianceStation = "MapOperation/info_panel/info_panel_inspect_description_AllianceStation";
			public const string info_panel_inspect_description_BlackHole = "MapOperation/info_panel/info_panel_inspect_description_BlackHole";
			public const string info_panel_inspect_description_BrokenPlanet = "MapOperation/info_panel/info_panel_inspect_description_BrokenPlanet";
			public const string info_panel_inspect_description_Debris = "MapOperation/info_panel/info_panel_inspect_description_Debris";
			public const string info_panel_inspect_description_GrandTerrestrialPlanet = "MapOperation/info_panel/info_panel_inspect_description_GrandTerrestrialPlanet";
			public const string info_panel_inspect_description_Mechanism = "MapOperation/info_panel/info_panel_inspect_description_Mechanism";
			public const string info_panel_inspect_description_Moon = "MapOperation/info_panel/info_panel_inspect_description_Moon";
			public const string info_panel_inspect_description_Planet = "MapOperation/info_panel/info_panel_inspect_description_Planet";
			public const string info_panel_inspect_description_Resource = "MapOperation/info_panel/info_panel_inspect_description_Resource";
			public const string info_panel_inspect_description_Station = "MapOperation/info_panel/info_panel_inspect_description_Station";
			public const string info_panel_inspect_description_Sun = "MapOperation/info_panel/info_panel_inspect_description_Sun";
			public const string info_panel_inspect_description_Superstructure = "MapOperation/info_panel/info_panel_inspect_description_Superstructure";
			public const string info_panel_inspect_description_Void = "MapOperation/info_panel/info_panel_inspect_description_Void";
			public const string info_panel_inspect_description_Vortex = "MapOperation/info_panel/info_panel_inspect_description_Vortex";
			/// <summary>
			/// There are eleven inspect_stats_ keys. The _label keys (level, radius, status, type,
			/// yield) name stat rows. status_operational and status_sabotaged are the two values
			/// offered for the status row, and the four type_ keys are the values offered for the
			/// type row.
			/// </summary>
			public const string info_panel_inspect_stats_level_label = "MapOperation/info_panel/info_panel_inspect_stats_level_label";
			public const string info_panel_inspect_stats_radius_label = "MapOperation/info_panel/info_panel_inspect_stats_radius_label";
			public const string info_panel_inspect_stats_status_label = "MapOperation/info_panel/info_panel_inspect_stats_status_label";
			public const string info_panel_inspect_stats_status_operational = "MapOperation/info_panel/info_panel_inspect_stats_status_operational";
			public const string info_panel_inspect_stats_status_sabotaged = "MapOperation/info_panel/info_panel_inspect_stats_status_sabotaged";
			public const string info_panel_inspect_stats_type_alliance_station = "MapOperation/info_panel/info_panel_inspect_stats_type_alliance_station";
			public const string info_panel_inspect_stats_type_fob = "MapOperation/info_panel/info_panel_inspect_stats_type_fob";
			public const string info_panel_inspect_stats_type_label = "MapOperation/info_panel/info_panel_inspect_stats_type_label";
			public const string info_panel_inspect_stats_type_station = "MapOperation/info_panel/info_panel_inspect_stats_type_station";
			public const string info_panel_inspect_stats_type_superstructure = "MapOperation/info_panel/info_panel_inspect_stats_type_superstructure";
			public const string info_panel_inspect_stats_yield_label = "MapOperation/info_panel/info_panel_inspect_stats_yield_label";
		}

		/// <summary>
		/// This class mixes several stems inside the term names: requirement_, requirements_,
		/// description_ and stats_. Some suffixes use camelCase (augmentPoint, capitalStation,
		/// cargoSpace) and others use snake_case, so a key assembled from a name must reproduce the
		/// exact style used for that term.
		/// </summary>
		public static class MapOperation_overview_panel
		{
			public const string ROOT_KEY = "MapOperation/overview_panel/";
			public const string augment_gives = "MapOperation/overview_panel/augment_gives";
			public const string title_valid = "MapOperation/overview_panel/title_valid";
			public const string requirement_attribute = "MapOperation/overview_panel/requirement_attribute";
			public const string requirement_augmentPoint = "MapOperation/overview_panel/requirement_augmentPoint";
			/// <summary>
			/// requirement_building and requirement_buildings are separate keys for one and for
			/// several buildings. Choosing between them by count is left to the caller.
			/// </summary>
			public const string requirement_building = "MapOperation/overview_panel/requirement_building";
			public const string requirement_buildings = "MapOperation/overview_panel/requirement_buildings";
			public const string requirement_capitalStation = "MapOperation/overview_panel/requirement_capitalStation";
			public const string requirement_card = "MapOperation/overview_panel/requirement_card";
			public const string requirement_cargoSpace = "MapOperation/overview_panel/requirement_cargoSpace";
			public const string requirement_explorationFleet = "MapOperation/overview_panel/requirement_explorationFleet";
			public const string requirement_fleet = "MapOperation/overview_panel/requirement_fleet";
			public const string requirement_escort_fleets = "MapOperation/overview_panel/requirement_escort_fleets";
			public const string requirement_industrialFleet = "MapOperation/overview_panel/requirement_industrialFleet";
			public const string requirement_infrastructure_points = "MapOperation/overview_panel/requirement_infrastructure_points";
			public const string requirement_units = "MapOperation/overview_panel/requirement_units";
			public const string requirement_solar_harvest = "MapOperation/overview_panel/requirement_solar_harvest";
			/// <summary>
			/// These two requirements_ keys and requirements_participating_fleets use the plural
			/// requirements_ stem, unlike the requirement_ keys above. Appending a suffix to the
			/// wrong stem produces an undeclared key.
			/// </summary>
			public const string requirements_not_met = "MapOperation/overview_panel/requirements_not_met";
			public const string requirements_participants = "MapOperation/overview_panel/requirements_participants";
			public const string requirements_participating_fleets = "MapOperation/overview_panel/requirements_participating_fleets";
			public const string set_arrival_time = "MapOperation/overview_panel/set_arrival_time";
			public const string stats_arrival = "MapOperation/overview_panel/stats_arrival";
			public const string stats_cargo_space_conversion = "MapOperation/overview_panel/stats_cargo_space_conversion";
			public const string description_CapitalShipAssembly = "MapOperation/overview_panel/description_CapitalShipAssembly";
			public const string description_CommerceHub = "MapOperation/overview_panel/description_CommerceHub";
			public const string description_Fortress = "MapOperation/overview_panel/description_Fortress";
			public const string description_HabitationDome = "MapOperation/overview_panel/description_HabitationDome";
			public const string description_HeavyShipAssembly = "MapOperation/overview_panel/description_HeavyShipAssembly";
			public const string description_LogisticsHub = "MapOperation/overview_panel/description_LogisticsHub";
			public const string description_MiningColony = "MapOperation/overview_panel/description_MiningColony";
			public const string description_MiningFacility = "MapOperation/overview_panel/description_MiningFacility";
			public const string description_MissileBattery = "MapOperation/overview_panel/description_MissileBattery";
			public const string description_NavyBase = "MapOperation/overview_panel/description_NavyBase";
			public const string description_Scanner = "MapOperation/overview_panel/description_Scanner";
			public const string description_Stargate = "MapOperation/overview_panel/description_Stargate";
			public const string description_TradingPort = "MapOperation/overview_panel/description_TradingPort";
			/// <summary>
			/// The three outpost descriptions use lower-case snake_case suffixes (repair,
			/// downgrade, recycle), whereas the building descriptions above use PascalCase building
			/// names.
			/// </summary>
			public const string description_repair_outpost = "MapOperation/overview_panel/description_repair_outpost";
			public const string description_downgrade_outpost = "MapOperation/overview_panel/description_downgrade_outpost";
			public const string description_recycle_outpost = "MapOperation/overview_panel/description_recycle_outpost";
			public const string stats_departure = "MapOperation/overview_panel/stats_departure";
			public const string stats_distance = "MapOperation/overview_panel/stats_distance";
			public const string stats_distance_closest_gt = "MapOperation/overview_panel/stats_distance_closest_gt";
			public const string stats_effective_cargo = "MapOperation/overview_panel/stats_effective_cargo";
			public const string stats_none = "MapOperation/overview_panel/stats_none";
			public const string stats_remaining_resources = "MapOperation/overview_panel/stats_remaining_resources";
			public const string stats_remaining_time = "MapOperation/overview_panel/stats_remaining_time";
			public const string stats_travel = "MapOperation/overview_panel/stats_travel";
			public const string raid_station_in_starting_zone_warning = "MapOperation/overview_panel/raid_station_in_starting_zone_warning";
		}

		/// <summary>
		/// There are seventeen title keys, each built as panel_title_ plus a lower-case action.
		/// panel_title_build, panel_title_build_station and panel_title_build_expedited_station are
		/// three distinct keys, not one key with arguments.
		/// </summary>
		public static class MapOperation_panel_titles
		{
			public const string ROOT_KEY = "MapOperation/panel_titles/";
			public const string panel_title_ambush = "MapOperation/panel_titles/panel_title_ambush";
			public const string panel_title_assault = "MapOperation/panel_titles/panel_title_assault";
			public const string panel_title_augment = "MapOperation/panel_titles/panel_title_augment";
			public const string panel_title_build = "MapOperation/panel_titles/panel_title_build";
			public const string panel_title_build_expedited_station = "MapOperation/panel_titles/panel_title_build_expedited_station";
			public const string panel_title_build_station = "MapOperation/panel_titles/panel_title_build_station";
			public const string panel_title_deploy = "MapOperation/panel_titles/panel_title_deploy";
			public const string panel_title_downgrade = "MapOperation/panel_titles/panel_title_downgrade";
			public const string panel_title_inspect = "MapOperation/panel_titles/panel_title_inspect";
			public const string panel_title_mission = "MapOperation/panel_titles/panel_title_mission";
			public const string panel_title_raid = "MapOperation/panel_titles/panel_title_raid";
			public const string panel_title_recycle = "MapOperation/panel_titles/panel_title_recycle";
			public const string panel_title_repair = "MapOperation/panel_titles/panel_title_repair";
			public const string panel_title_sabotage = "MapOperation/panel_titles/panel_title_sabotage";
			public const string panel_title_scan = "MapOperation/panel_titles/panel_title_scan";
			public const string panel_title_solar_flare = "MapOperation/panel_titles/panel_title_solar_flare";
			public const string panel_title_upgrade = "MapOperation/panel_titles/panel_title_upgrade";
		}

		/// <summary>
		/// All nine keys repeat scheduler_panel_. The _label keys and scheduler_panel_speed_value
		/// come as a label and a value for the speed row.
		/// </summary>
		public static class MapOperation_scheduler_panel
		{
			public const string ROOT_KEY = "MapOperation/scheduler_panel/";
			public const string scheduler_panel_arrival_label = "MapOperation/scheduler_panel/scheduler_panel_arrival_label";
			public const string scheduler_panel_departure_label = "MapOperation/scheduler_panel/scheduler_panel_departure_label";
			public const string scheduler_panel_description = "MapOperation/scheduler_panel/scheduler_panel_description";
			public const string scheduler_panel_select_fleets = "MapOperation/scheduler_panel/scheduler_panel_select_fleets";
			public const string scheduler_panel_set_value = "MapOperation/scheduler_panel/scheduler_panel_set_value";
			public const string scheduler_panel_speed_label = "MapOperation/scheduler_panel/scheduler_panel_speed_label";
			public const string scheduler_panel_speed_value = "MapOperation/scheduler_panel/scheduler_panel_speed_value";
			public const string scheduler_panel_title = "MapOperation/scheduler_panel/scheduler_panel_title";
			public const string scheduler_panel_travel_label = "MapOperation/scheduler_panel/scheduler_panel_travel_label";
		}

		/// <summary>
		/// There are five tab keys. tab_label_breifing uses the same breifing spelling as
		/// MapOperation_breifing_panel.
		/// </summary>
		public static class MapOperation_tab_labels
		{
			public const string ROOT_KEY = "MapOperation/tab_labels/";
			public const string tab_label_breifing = "MapOperation/tab_labels/tab_label_breifing";
			public const string tab_label_edit = "MapOperation/tab_labels/tab_label_edit";
			public const string tab_label_info = "MapOperation/tab_labels/tab_label_info";
			public const string tab_label_overview = "MapOperation/tab_labels/tab_label_overview";
			public const string tab_label_scheduler = "MapOperation/tab_labels/tab_label_scheduler";
		}

		/// <summary>
		/// There are ten target_description_ keys. Suffixes such as _and_location and _link suggest
		/// the translated text carries placeholders filled in by the caller; the constants
		/// themselves hold only the key path.
		/// </summary>
		public static class MapOperation_targets
		{
			public const string ROOT_KEY = "MapOperation/targets/";
			public const string target_description_all = "MapOperation/targets/target_description_all";
			public const string target_description_all_no_station = "MapOperation/targets/target_description_all_no_station";
			public const string target_description_alliance_link = "MapOperation/targets/target_description_alliance_link";
			public const string target_description_alliance_tag = "MapOperation/targets/target_description_alliance_tag";
			public const string target_description_coalition_link = "MapOperation/targets/target_description_coalition_link";
			public const string target_description_contested_and_location = "MapOperation/targets/target_description_contested_and_location";
			public const string target_description_empire_and_location = "MapOperation/targets/target_description_empire_and_location";
			public const string target_description_player_alliance_link = "MapOperation/targets/target_description_player_alliance_link";
			public const string target_description_player_link = "MapOperation/targets/target_description_player_link";
			public const string target_description_unclaimed_and_location = "MapOperation/targets/target_description_unclaimed_and_location";
		}
	}
}
