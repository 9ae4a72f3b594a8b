/*
 * Exposes localized interface text as static string properties, grouped into nested static classes
 * under ScriptLocalization, so callers read a property instead of spelling out a translation key.
 * Each getter passes one fixed key to LocalizationManager.GetTranslation and returns whatever that
 * call gives back. Nothing is cached here, so every read does a fresh lookup and reflects the
 * manager's language at that moment. A key is the nested class name with its first underscore read
 * as a slash, then a slash and the property name, so HUD_tooltips.tactics reads
 * "HUD/tooltips/tactics". The classes hold no fields or state, and this code requires no order of
 * calls.
 */
using I2.Loc;

namespace I2.Loc
{
    public static partial class ScriptLocalization
	{
        public static partial class HUD_tooltips
		{
            /// <summary>
            /// The key is the literal "HUD/tooltips/" plus the term name, and nothing ties the
            /// property name to that string. Renaming a property changes only the C# identifier,
            /// while editing the quoted key changes which term is fetched. Keep the two in step by
            /// hand so a reader can still find one from the other.
            /// </summary>
            public static string resources_expansionPoints_details { get { return LocalizationManager.GetTranslation ("HUD/tooltips/resources_expansionPoints_details"); } }
            /// <summary>
            /// Entries are in ordinal alphabetical order of term name, so each resource's details,
            /// title and any extra terms sit next to one another. A new term should go in at its
            /// sorted place so the related keys stay grouped.
            /// </summary>
            public static string resources_expansionPoints_released_after { get { return LocalizationManager.GetTranslation ("HUD/tooltips/resources_expansionPoints_released_after"); } }
            public static string resources_expansionPoints_title { get { return LocalizationManager.GetTranslation ("HUD/tooltips/resources_expansionPoints_title"); } }
            /// <summary>
            /// Freighters has only a details and a title term. Unlike expansionPoints, it has no
            /// third entry, so callers cannot assume every resource offers the same set of
            /// properties.
            /// </summary>
            public static string resources_freighters_details { get { return LocalizationManager.GetTranslation ("HUD/tooltips/resources_freighters_details"); } }
            public static string resources_freighters_title { get { return LocalizationManager.GetTranslation ("HUD/tooltips/resources_freighters_title"); } }
            /// <summary>
            /// The gameMoney pair follows the same details-then-title order as the other resources.
            /// Like every property here, it returns the text fresh on each read, so storing the
            /// result in a UI field keeps the old language after a switch.
            /// </summary>
            public static string resources_gameMoney_details { get { return LocalizationManager.GetTranslation ("HUD/tooltips/resources_gameMoney_details"); } }
            public static string resources_gameMoney_title { get { return LocalizationManager.GetTranslation ("HUD/tooltips/resources_gameMoney_title"); } }
            /// <summary>
            /// resources_other is a single term with no details or title split. Callers wanting a
            /// two-part tooltip for it must build that themselves from this one string.
            /// </summary>
            public static string resources_other { get { return LocalizationManager.GetTranslation ("HUD/tooltips/resources_other"); } }
            public static string resources_prestige_details { get { return LocalizationManager.GetTranslation ("HUD/tooltips/resources_prestige_details"); } }
            /// <summary>
            /// The prestige title and details, like every pair here, are looked up separately.
            /// Showing both costs two GetTranslation calls.
            /// </summary>
            public static string resources_prestige_title { get { return LocalizationManager.GetTranslation ("HUD/tooltips/resources_prestige_title"); } }
            /// <summary>
            /// server_time_title is the only server_* term under HUD/tooltips. The server_* terms
            /// in the launcher classes further down use different paths, so they are independent
            /// entries in the translation data.
            /// </summary>
            public static string server_time_title { get { return LocalizationManager.GetTranslation ("HUD/tooltips/server_time_title"); } }
            /// <summary>
            /// The singular and plural officer texts are two distinct keys. Choosing between them
            /// by count is left entirely to the caller, because these getters take no argument and
            /// cannot pick a form.
            /// </summary>
            public static string station_summary_officer { get { return LocalizationManager.GetTranslation ("HUD/tooltips/station_summary_officer"); } }
            public static string station_summary_officers { get { return LocalizationManager.GetTranslation ("HUD/tooltips/station_summary_officers"); } }
            /// <summary>
            /// The four station_summary terms are read independently. A summary tooltip that shows
            /// several lines calls several getters, and each line may change language on its own if
            /// the language switches between reads.
            /// </summary>
            public static string station_summary_operating { get { return LocalizationManager.GetTranslation ("HUD/tooltips/station_summary_operating"); } }
            public static string station_summary_supplied { get { return LocalizationManager.GetTranslation ("HUD/tooltips/station_summary_supplied"); } }
            public static string station_summary_visiting { get { return LocalizationManager.GetTranslation ("HUD/tooltips/station_summary_visiting"); } }
            /// <summary>
            /// tactics has no suffix, so its full key is exactly "HUD/tooltips/tactics". This is
            /// the worked example of the key rule from the top of the file.
            /// </summary>
            public static string tactics { get { return LocalizationManager.GetTranslation ("HUD/tooltips/tactics"); } }
            /// <summary>
            /// unpaid_order is a plain string. Any amount or order detail the tooltip shows is not
            /// supplied here and must be added by the code that uses the text.
            /// </summary>
            public static string unpaid_order { get { return LocalizationManager.GetTranslation ("HUD/tooltips/unpaid_order"); } }
            /// <summary>
            /// The two visiting_fleet terms share a prefix only by naming. Each is fetched on its
            /// own, and neither getter checks the fleet's state.
            /// </summary>
            public static string visiting_fleet_need_permission { get { return LocalizationManager.GetTranslation ("HUD/tooltips/visiting_fleet_need_permission"); } }
            public static string visiting_fleet_return { get { return LocalizationManager.GetTranslation ("HUD/tooltips/visiting_fleet_return"); } }
		}
        /// <summary>
        /// This class is declared without partial, unlike HUD_tooltips and
        /// LoadingSequence_loading_step. All of its members must therefore live in this one
        /// declaration, and another declaration of the same name would be a compile error.
        /// </summary>
        public static class HUD_top_nav_buttons
		{
            /// <summary>
            /// Every member of this class ends its key in exclusive_panel_title_ followed by a
            /// panel word. The category path is "HUD/top_nav_buttons/", because only the first
            /// underscore of the class name stands for a slash.
            /// </summary>
            public static string exclusive_panel_title_inventory { get { return LocalizationManager.GetTranslation ("HUD/top_nav_buttons/exclusive_panel_title_inventory"); } }
            public static string exclusive_panel_title_logistics { get { return LocalizationManager.GetTranslation ("HUD/top_nav_buttons/exclusive_panel_title_logistics"); } }
            public static string exclusive_panel_title_messages { get { return LocalizationManager.GetTranslation ("HUD/top_nav_buttons/exclusive_panel_title_messages"); } }
            public static string exclusive_panel_title_movements { get { return LocalizationManager.GetTranslation ("HUD/top_nav_buttons/exclusive_panel_title_movements"); } }
            /// <summary>
            /// policies and politics are separate terms despite the similar names. A caller that
            /// picks the wrong property gets the other panel's title without any error.
            /// </summary>
            public static string exclusive_panel_title_policies { get { return LocalizationManager.GetTranslation ("HUD/top_nav_buttons/exclusive_panel_title_policies"); } }
            public static string exclusive_panel_title_politics { get { return LocalizationManager.GetTranslation ("HUD/top_nav_buttons/exclusive_panel_title_politics"); } }
            public static string exclusive_panel_title_store { get { return LocalizationManager.GetTranslation ("HUD/top_nav_buttons/exclusive_panel_title_store"); } }
            public static string exclusive_panel_title_tasks { get { return LocalizationManager.GetTranslation ("HUD/top_nav_buttons/exclusive_panel_title_tasks"); } }
		}
        /// <summary>
        /// The class name LauncherPatcher has no underscore, so its one property maps straight to
        /// the category root as "LauncherPatcher/scheduled_maintenance_still_down". The
        /// LauncherPatcher_* classes below map to subcategories beneath that root.
        /// </summary>
        public static class LauncherPatcher
		{
            /// <summary>
            /// The same word maintenance appears in terms under loading_overlay and server_item.
            /// Those are different keys, so changing this text does not change theirs.
            /// </summary>
            public static string scheduled_maintenance_still_down { get { return LocalizationManager.GetTranslation ("LauncherPatcher/scheduled_maintenance_still_down"); } }
		}
        /// <summary>
        /// Status and error lines for the launcher's loading overlay, keyed under
        /// "LauncherPatcher/loading_overlay/". The progress messages and the failure messages are
        /// separate terms, so each state a caller shows needs its own property.
        /// </summary>
        public static class LauncherPatcher_loading_overlay
		{
            public static string check_username_available { get { return LocalizationManager.GetTranslation ("LauncherPatcher/loading_overlay/check_username_available"); } }
            /// <summary>
            /// check_your_internet is a standalone term. The overlay's connection failure text is
            /// failed_to_connect_to_server, so showing both needs two lookups.
            /// </summary>
            public static string check_your_internet { get { return LocalizationManager.GetTranslation ("LauncherPatcher/loading_overlay/check_your_internet"); } }
            public static string checking_for_updates { get { return LocalizationManager.GetTranslation ("LauncherPatcher/loading_overlay/checking_for_updates"); } }
            public static string client_is_still_running { get { return LocalizationManager.GetTranslation ("LauncherPatcher/loading_overlay/client_is_still_running"); } }
            public static string closing_launcher { get { return LocalizationManager.GetTranslation ("LauncherPatcher/loading_overlay/closing_launcher"); } }
            /// <summary>
            /// This key differs from LoadingSequence_loading_step.connecting_to_server by its
            /// category path alone. The two can therefore be translated differently, and editing
            /// one leaves the other unchanged.
            /// </summary>
            public static string connecting_to_server { get { return LocalizationManager.GetTranslation ("LauncherPatcher/loading_overlay/connecting_to_server"); } }
            public static string creating_empire { get { return LocalizationManager.GetTranslation ("LauncherPatcher/loading_overlay/creating_empire"); } }
            /// <summary>
            /// deadzone_blurb and deadzone_tagline are plain lookups like the rest. This class
            /// gives them no special handling, despite their being descriptive rather than status
            /// text.
            /// </summary>
            public static string deadzone_blurb { get { return LocalizationManager.GetTranslation ("LauncherPatcher/loading_overlay/deadzone_blurb"); } }
            public static string deadzone_tagline { get { return LocalizationManager.GetTranslation ("LauncherPatcher/loading_overlay/deadzone_tagline"); } }
            /// <summary>
            /// The failed_to_* group gives one term per failure point: connect, create empire,
            /// retrieve the server list and update the launcher. Each caller must pick the property
            /// that matches its step.
            /// </summary>
            public static string failed_to_connect_to_server { get { return LocalizationManager.GetTranslation ("LauncherPatcher/loading_overlay/failed_to_connect_to_server"); } }
            public static string failed_to_create_empire { get { return LocalizationManager.GetTranslation ("LauncherPatcher/loading_overlay/failed_to_create_empire"); } }
            public static string failed_to_retrive_server_list { get { return LocalizationManager.GetTranslation ("LauncherPatcher/loading_overlay/failed_to_retrive_server_list"); } }
            public static string failed_to_update_launcher { get { return LocalizationManager.GetTranslation ("LauncherPatcher/loading_overlay/failed_to_update_launcher"); } }
            public static string loading { get { return LocalizationManager.GetTranslation ("LauncherPatcher/loading_overlay/loading"); } }
            public static string logging_into_account { get { return LocalizationManager.GetTranslation ("LauncherPatcher/loading_overlay/logging_into_account"); } }
            public static string logging_out { get { return LocalizationManager.GetTranslation ("LauncherPatcher/loading_overlay/logging_out"); } }
            /// <summary>
            /// need_write_access_permissions returns text only. This getter performs no permission
            /// check.
            /// </summary>
            public static string need_write_access_permissions { get { return LocalizationManager.GetTranslation ("LauncherPatcher/loading_overlay/need_write_access_permissions"); } }
            public static string report_a_bug_opened { get { return LocalizationManager.GetTranslation ("LauncherPatcher/loading_overlay/report_a_bug_opened"); } }
            public static string requesting_permission { get { return LocalizationManager.GetTranslation ("LauncherPatcher/loading_overlay/requesting_permission"); } }
            public static string restarting_launcher { get { return LocalizationManager.GetTranslation ("LauncherPatcher/loading_overlay/restarting_launcher"); } }
            /// <summary>
            /// There are three maintenance variants: a plain one, one ending _click_to_refresh and
            /// one ending _please_try_again. Each is its own key, so the text shown depends only on
            /// which property the caller reads.
            /// </summary>
            public static string server_down_for_maintenance { get { return LocalizationManager.GetTranslation ("LauncherPatcher/loading_overlay/server_down_for_maintenance"); } }
            public static string server_down_for_maintenance_click_to_refresh { get { return LocalizationManager.GetTranslation ("LauncherPatcher/loading_overlay/server_down_for_maintenance_click_to_refresh"); } }
            public static string server_down_for_maintenance_please_try_again { get { return LocalizationManager.GetTranslation ("LauncherPatcher/loading_overlay/server_down_for_maintenance_please_try_again"); } }
            public static string server_is_full { get { return LocalizationManager.GetTranslation ("LauncherPatcher/loading_overlay/server_is_full"); } }
            /// <summary>
            /// These are the final states in the overlay list. starting_game and
            /// successfully_logged_in are independent terms with no order enforced between them
            /// here.
            /// </summary>
            public static string starting_game { get { return LocalizationManager.GetTranslation ("LauncherPatcher/loading_overlay/starting_game"); } }
            public static string successfully_logged_in { get { return LocalizationManager.GetTranslation ("LauncherPatcher/loading_overlay/successfully_logged_in"); } }
            /// <summary>
            /// update_failed and failed_to_update_launcher are different keys in the same class.
            /// Choosing between them is up to the caller.
            /// </summary>
            public static string update_failed { get { return LocalizationManager.GetTranslation ("LauncherPatcher/loading_overlay/update_failed"); } }
            public static string updating { get { return LocalizationManager.GetTranslation ("LauncherPatcher/loading_overlay/updating"); } }
            public static string updating_news { get { return LocalizationManager.GetTranslation ("LauncherPatcher/loading_overlay/updating_news"); } }
            public static string updating_server_list { get { return LocalizationManager.GetTranslation ("LauncherPatcher/loading_overlay/updating_server_list"); } }
		}
        /// <summary>
        /// Login screen text, keyed under "LauncherPatcher/login_screen/". The getters include
        /// placeholders, button labels and two validation messages, but no validation happens in
        /// this class.
        /// </summary>
        public static class LauncherPatcher_login_screen
		{
            public static string caps_is_on_warning { get { return LocalizationManager.GetTranslation ("LauncherPatcher/login_screen/caps_is_on_warning"); } }
            public static string create_account_button { get { return LocalizationManager.GetTranslation ("LauncherPatcher/login_screen/create_account_button"); } }
            public static string email_field_placeholder { get { return LocalizationManager.GetTranslation ("LauncherPatcher/login_screen/email_field_placeholder"); } }
            public static string forgot_password_button { get { return LocalizationManager.GetTranslation ("LauncherPatcher/login_screen/forgot_password_button"); } }
            /// <summary>
            /// invalid_email_address and password_too_short only supply the message. Deciding when
            /// an address or password fails is done elsewhere.
            /// </summary>
            public static string invalid_email_address { get { return LocalizationManager.GetTranslation ("LauncherPatcher/login_screen/invalid_email_address"); } }
            public static string login_button_text { get { return LocalizationManager.GetTranslation ("LauncherPatcher/login_screen/login_button_text"); } }
            public static string password_field_placeholder { get { return LocalizationManager.GetTranslation ("LauncherPatcher/login_screen/password_field_placeholder"); } }
            public static string password_too_short { get { return LocalizationManager.GetTranslation ("LauncherPatcher/login_screen/password_too_short"); } }
            public static string remember_me_text { get { return LocalizationManager.GetTranslation ("LauncherPatcher/login_screen/remember_me_text"); } }
		}
        /// <summary>
        /// Labels for the launcher main screen under "LauncherPatcher/main_screen/". The header_*
        /// properties are each a separate key, so each header can be translated without touching
        /// the others.
        /// </summary>
        public static class LauncherPatcher_main_screen
		{
            public static string change_log_button_text { get { return LocalizationManager.GetTranslation ("LauncherPatcher/main_screen/change_log_button_text"); } }
            public static string header_forums { get { return LocalizationManager.GetTranslation ("LauncherPatcher/main_screen/header_forums"); } }
            public static string header_game_guide { get { return LocalizationManager.GetTranslation ("LauncherPatcher/main_screen/header_game_guide"); } }
            public static string header_news { get { return LocalizationManager.GetTranslation ("LauncherPatcher/main_screen/header_news"); } }
            public static string header_select_deadzone { get { return LocalizationManager.GetTranslation ("LauncherPatcher/main_screen/header_select_deadzone"); } }
            public static string header_select_server { get { return LocalizationManager.GetTranslation ("LauncherPatcher/main_screen/header_select_server"); } }
            /// <summary>
            /// The play button has three separate terms: plain, select-server and updating. The
            /// caller swaps the property it reads as the button's state changes, and each read
            /// fetches the current language.
            /// </summary>
            public static string play_button_select_server_text { get { return LocalizationManager.GetTranslation ("LauncherPatcher/main_screen/play_button_select_server_text"); } }
            public static string play_button_text { get { return LocalizationManager.GetTranslation ("LauncherPatcher/main_screen/play_button_text"); } }
            public static string play_button_updating_text { get { return LocalizationManager.GetTranslation ("LauncherPatcher/main_screen/play_button_updating_text"); } }
            /// <summary>
            /// The report_a_bug content and header are split into two keys. uploading_client_logs
            /// is a third, independent status term.
            /// </summary>
            public static string report_a_bug_button_content { get { return LocalizationManager.GetTranslation ("LauncherPatcher/main_screen/report_a_bug_button_content"); } }
            public static string report_a_bug_button_header { get { return LocalizationManager.GetTranslation ("LauncherPatcher/main_screen/report_a_bug_button_header"); } }
            public static string report_a_bug_uploading_client_logs { get { return LocalizationManager.GetTranslation ("LauncherPatcher/main_screen/report_a_bug_uploading_client_logs"); } }
		}
        /// <summary>
        /// Three terms for the missing_username screen. The placeholder, info and continue texts
        /// are fetched separately from "LauncherPatcher/missing_username/".
        /// </summary>
        public static class LauncherPatcher_missing_username
		{
            public static string continue_button { get { return LocalizationManager.GetTranslation ("LauncherPatcher/missing_username/continue_button"); } }
            public static string info { get { return LocalizationManager.GetTranslation ("LauncherPatcher/missing_username/info"); } }
            public static string username_placeholder { get { return LocalizationManager.GetTranslation ("LauncherPatcher/missing_username/username_placeholder"); } }
		}
        /// <summary>
        /// This class has one term. Its key path needs the class suffix patcher_panel, so the full
        /// key is "LauncherPatcher/patcher_panel/downloading_a_moment_left".
        /// </summary>
        public static class LauncherPatcher_patcher_panel
		{
            public static string downloading_a_moment_left { get { return LocalizationManager.GetTranslation ("LauncherPatcher/patcher_panel/downloading_a_moment_left"); } }
		}
        /// <summary>
        /// Sector selection text under "LauncherPatcher/sector_selection/". Each sector has a
        /// paired info and name term. The select_info_* terms and the two header terms describe the
        /// choices on the screen.
        /// </summary>
        public static class LauncherPatcher_sector_selection
		{
            public static string back_button { get { return LocalizationManager.GetTranslation ("LauncherPatcher/sector_selection/back_button"); } }
            public static string header_text { get { return LocalizationManager.GetTranslation ("LauncherPatcher/sector_selection/header_text"); } }
            public static string join_game { get { return LocalizationManager.GetTranslation ("LauncherPatcher/sector_selection/join_game"); } }
            /// <summary>
            /// The sector_info_* and sector_name_* properties come in matching triples by sector
            /// suffix. Adding a sector means adding both an info key and a name key to keep the
            /// pairs complete.
            /// </summary>
            public static string sector_info_lunar_directorate { get { return LocalizationManager.GetTranslation ("LauncherPatcher/sector_selection/sector_info_lunar_directorate"); } }
            public static string sector_info_martian_commonwealth { get { return LocalizationManager.GetTranslation ("LauncherPatcher/sector_selection/sector_info_martian_commonwealth"); } }
            public static string sector_info_union_of_sol { get { return LocalizationManager.GetTranslation ("LauncherPatcher/sector_selection/sector_info_union_of_sol"); } }
            public static string sector_name_lunar_directorate { get { return LocalizationManager.GetTranslation ("LauncherPatcher/sector_selection/sector_name_lunar_directorate"); } }
            public static string sector_name_martian_commonwealth { get { return LocalizationManager.GetTranslation ("LauncherPatcher/sector_selection/sector_name_martian_commonwealth"); } }
            public static string sector_name_union_of_sol { get { return LocalizationManager.GetTranslation ("LauncherPatcher/sector_selection/sector_name_union_of_sol"); } }
            public static string select_info_inner { get { return LocalizationManager.GetTranslation ("LauncherPatcher/sector_selection/select_info_inner"); } }
            public static string select_info_outer { get { return LocalizationManager.GetTranslation ("LauncherPatcher/sector_selection/select_info_outer"); } }
            /// <summary>
            /// select_info_random and select_info_random_header are separate keys. A random-choice
            /// panel needs two reads to show both its header and its body.
            /// </summary>
            public static string select_info_random { get { return LocalizationManager.GetTranslation ("LauncherPatcher/sector_selection/select_info_random"); } }
            public static string select_info_random_header { get { return LocalizationManager.GetTranslation ("LauncherPatcher/sector_selection/select_info_random_header"); } }
            public static string select_starting_sector_header { get { return LocalizationManager.GetTranslation ("LauncherPatcher/sector_selection/select_starting_sector_header"); } }
		}
        /// <summary>
        /// Text for one server entry in the launcher list, under "LauncherPatcher/server_item/".
        /// This is the largest group. Its terms cover headers by server type, status labels, map
        /// version names, tournament eligibility text and join buttons.
        /// </summary>
        public static class LauncherPatcher_server_item
		{
            /// <summary>
            /// Eligible and not-eligible tournament descriptions come in pairs, for available and
            /// for upcoming servers. Which one applies is decided by the caller, since the getters
            /// take no input.
            /// </summary>
            public static string available_tournament_server_description_eligible { get { return LocalizationManager.GetTranslation ("LauncherPatcher/server_item/available_tournament_server_description_eligible"); } }
            public static string available_tournament_server_description_not_eligible { get { return LocalizationManager.GetTranslation ("LauncherPatcher/server_item/available_tournament_server_description_not_eligible"); } }
            public static string game_ended { get { return LocalizationManager.GetTranslation ("LauncherPatcher/server_item/game_ended"); } }
            public static string header_classic { get { return LocalizationManager.GetTranslation ("LauncherPatcher/server_item/header_classic"); } }
            public static string header_practice { get { return LocalizationManager.GetTranslation ("LauncherPatcher/server_item/header_practice"); } }
            public static string header_tournament { get { return LocalizationManager.GetTranslation ("LauncherPatcher/server_item/header_tournament"); } }
            public static string join_server { get { return LocalizationManager.GetTranslation ("LauncherPatcher/server_item/join_server"); } }
            public static string joined { get { return LocalizationManager.GetTranslation ("LauncherPatcher/server_item/joined"); } }
            /// <summary>
            /// The map_version_* terms are keyed under server_item. They are distinct from the
            /// LoadingSequence_gameplay_hints_json entries even where the suffix names a similar
            /// map.
            /// </summary>
            public static string map_version_beta2kmap { get { return LocalizationManager.GetTranslation ("LauncherPatcher/server_item/map_version_beta2kmap"); } }
            public static string map_version_betamap { get { return LocalizationManager.GetTranslation ("LauncherPatcher/server_item/map_version_betamap"); } }
            public static string map_version_default { get { return LocalizationManager.GetTranslation ("LauncherPatcher/server_item/map_version_default"); } }
            public static string map_version_dissidence { get { return LocalizationManager.GetTranslation ("LauncherPatcher/server_item/map_version_dissidence"); } }
            /// <summary>
            /// player_count, progress and progress_in_days return the stored text as is. Any
            /// numbers shown beside them are supplied and placed by the calling code, not here.
            /// </summary>
            public static string player_count { get { return LocalizationManager.GetTranslation ("LauncherPatcher/server_item/player_count"); } }
            public static string pratice_server_description { get { return LocalizationManager.GetTranslation ("LauncherPatcher/server_item/pratice_server_description"); } }
            /// <summary>
            /// The *_url terms go through the same GetTranslation call as any label. This class
            /// does not treat them as links or check their form.
            /// </summary>
            public static string pratice_server_description_url { get { return LocalizationManager.GetTranslation ("LauncherPatcher/server_item/pratice_server_description_url"); } }
            public static string pratice_server_join_button { get { return LocalizationManager.GetTranslation ("LauncherPatcher/server_item/pratice_server_join_button"); } }
            public static string progress { get { return LocalizationManager.GetTranslation ("LauncherPatcher/server_item/progress"); } }
            public static string progress_in_days { get { return LocalizationManager.GetTranslation ("LauncherPatcher/server_item/progress_in_days"); } }
            public static string read_more { get { return LocalizationManager.GetTranslation ("LauncherPatcher/server_item/read_more"); } }
            public static string recommended_server_description { get { return LocalizationManager.GetTranslation ("LauncherPatcher/server_item/recommended_server_description"); } }
            /// <summary>
            /// As with every property in this class, the identifier must match the quoted term
            /// exactly for a reader to find it. Lookup itself depends only on the string.
            /// </summary>
            public static string recommened { get { return LocalizationManager.GetTranslation ("LauncherPatcher/server_item/recommened"); } }
            /// <summary>
            /// scheduled_maintenance_at, server_status_under_maintenance and
            /// server_under_maintenance_button_text are three separate maintenance terms for one
            /// server entry. Each is fetched independently.
            /// </summary>
            public static string scheduled_maintenance_at { get { return LocalizationManager.GetTranslation ("LauncherPatcher/server_item/scheduled_maintenance_at"); } }
            public static string server_down { get { return LocalizationManager.GetTranslation ("LauncherPatcher/server_item/server_down"); } }
            public static string server_full { get { return LocalizationManager.GetTranslation ("LauncherPatcher/server_item/server_full"); } }
            public static string server_initializing { get { return LocalizationManager.GetTranslation ("LauncherPatcher/server_item/server_initializing"); } }
            public static string server_status_completed { get { return LocalizationManager.GetTranslation ("LauncherPatcher/server_item/server_status_completed"); } }
            public static string server_status_under_maintenance { get { return LocalizationManager.GetTranslation ("LauncherPatcher/server_item/server_status_under_maintenance"); } }
            public static string server_under_maintenance_button_text { get { return LocalizationManager.GetTranslation ("LauncherPatcher/server_item/server_under_maintenance_button_text"); } }
            public static string tournament_server_description_url { get { return LocalizationManager.GetTranslation ("LauncherPatcher/server_item/tournament_server_description_url"); } }
            public static string upcoming_tournament_server_description_eligible { get { return LocalizationManager.GetTranslation ("LauncherPatcher/server_item/upcoming_tournament_server_description_eligible"); } }
            public static string upcoming_tournament_server_description_not_eligible { get { return LocalizationManager.GetTranslation ("LauncherPatcher/server_item/upcoming_tournament_server_description_not_eligible"); } }
		}
        /// <summary>
        /// Button and header text for the submit-an-issue dialog. Each category button has its own
        /// key under "LauncherPatcher/submit_an_issue_dialog/".
        /// </summary>
        public static class LauncherPatcher_submit_an_issue_dialog
		{
            public static string account_issue_button { get { return LocalizationManager.GetTranslation ("LauncherPatcher/submit_an_issue_dialog/account_issue_button"); } }
            public static string general_feedback_button { get { return LocalizationManager.GetTranslation ("LauncherPatcher/submit_an_issue_dialog/general_feedback_button"); } }
            public static string headed_text { get { return LocalizationManager.GetTranslation ("LauncherPatcher/submit_an_issue_dialog/headed_text"); } }
            public static string in_game_behavior_button { get { return LocalizationManager.GetTranslation ("LauncherPatcher/submit_an_issue_dialog/in_game_behavior_button"); } }
            public static string store_purchase_button { get { return LocalizationManager.GetTranslation ("LauncherPatcher/submit_an_issue_dialog/store_purchase_button"); } }
            public static string technical_issue_button { get { return LocalizationManager.GetTranslation ("LauncherPatcher/submit_an_issue_dialog/technical_issue_button"); } }
		}
        /// <summary>
        /// Tournament popover text. The eligible and not_eligible states each have a header and a
        /// text term, and the join and cancel buttons are separate keys.
        /// </summary>
        public static class LauncherPatcher_tournament_popover
		{
            public static string cancel_button { get { return LocalizationManager.GetTranslation ("LauncherPatcher/tournament_popover/cancel_button"); } }
            public static string is_eligible_header { get { return LocalizationManager.GetTranslation ("LauncherPatcher/tournament_popover/is_eligible_header"); } }
            public static string is_eligible_text { get { return LocalizationManager.GetTranslation ("LauncherPatcher/tournament_popover/is_eligible_text"); } }
            public static string join_button { get { return LocalizationManager.GetTranslation ("LauncherPatcher/tournament_popover/join_button"); } }
            public static string not_eligible_header { get { return LocalizationManager.GetTranslation ("LauncherPatcher/tournament_popover/not_eligible_header"); } }
            public static string not_eligible_text { get { return LocalizationManager.GetTranslation ("LauncherPatcher/tournament_popover/not_eligible_text"); } }
		}
        /// <summary>
        /// Progress bar text for the loading sequence under "LoadingSequence/", a root separate
        /// from "LauncherPatcher/". Terms with matching wording in the two roots are still
        /// different keys.
        /// </summary>
        public static class LoadingSequence
		{
            public static string progressbar_error_text { get { return LocalizationManager.GetTranslation ("LoadingSequence/progressbar_error_text"); } }
            public static string progressbar_fetch_and_process_text { get { return LocalizationManager.GetTranslation ("LoadingSequence/progressbar_fetch_and_process_text"); } }
            public static string progressbar_progress_text { get { return LocalizationManager.GetTranslation ("LoadingSequence/progressbar_progress_text"); } }
		}
        /// <summary>
        /// The property names keep the mixed case of their terms, because each name mirrors its key
        /// segment, as in "LoadingSequence/gameplay_hints_json/BetaMap".
        /// </summary>
        public static class LoadingSequence_gameplay_hints_json
		{
            /// <summary>
            /// Each of these three returns one string per map term. Whatever that string holds is
            /// returned unchanged, and parsing it is left to the caller.
            /// </summary>
            public static string Beta2kMap { get { return LocalizationManager.GetTranslation ("LoadingSequence/gameplay_hints_json/Beta2kMap"); } }
            public static string BetaMap { get { return LocalizationManager.GetTranslation ("LoadingSequence/gameplay_hints_json/BetaMap"); } }
            public static string Dissidence { get { return LocalizationManager.GetTranslation ("LoadingSequence/gameplay_hints_json/Dissidence"); } }
		}
        public static partial class LoadingSequence_loading_step
		{
            /// <summary>
            /// Labels for individual loading steps, keyed under "LoadingSequence/loading_step/".
            /// Like HUD_tooltips, the class is partial, so other declarations of the same class
            /// merge with these members.
            /// </summary>
            public static string alliance { get { return LocalizationManager.GetTranslation ("LoadingSequence/loading_step/alliance"); } }
            public static string asset_bundles { get { return LocalizationManager.GetTranslation ("LoadingSequence/loading_step/asset_bundles"); } }
            public static string challenge_updates { get { return LocalizationManager.GetTranslation ("LoadingSequence/loading_step/challenge_updates"); } }
            public static string chat_channel { get { return LocalizationManager.GetTranslation ("LoadingSequence/loading_step/chat_channel"); } }
            public static string claim_providers { get { return LocalizationManager.GetTranslation ("LoadingSequence/loading_step/claim_providers"); } }
            public static string claims_dropped { get { return LocalizationManager.GetTranslation ("LoadingSequence/loading_step/claims_dropped"); } }
            /// <summary>
            /// This key shares its term name with
            /// LauncherPatcher_loading_overlay.connecting_to_server but not its path. The loading
            /// step and the overlay can therefore show different text for the same moment.
            /// </summary>
            public static string connecting_to_server { get { return LocalizationManager.GetTranslation ("LoadingSequence/loading_step/connecting_to_server"); } }
            public static string construction_event { get { return LocalizationManager.GetTranslation ("LoadingSequence/loading_step/construction_event"); } }
            public static string effect_providers { get { return LocalizationManager.GetTranslation ("LoadingSequence/loading_step/effect_providers"); } }
            public static string empire { get { return LocalizationManager.GetTranslation ("LoadingSequence/loading_step/empire"); } }
            public static string empire_charges { get { return LocalizationManager.GetTranslation ("LoadingSequence/loading_step/empire_charges"); } }
            public static string empire_event_profile { get { return LocalizationManager.GetTranslation ("LoadingSequence/loading_step/empire_event_profile"); } }
            /// <summary>
            /// The terms are alphabetical, not in the order the steps run. finishing sits mid-list,
            /// so this order says nothing about the order of loading.
            /// </summary>
            public static string finishing { get { return LocalizationManager.GetTranslation ("LoadingSequence/loading_step/finishing"); } }
            public static string fleets { get { return LocalizationManager.GetTranslation ("LoadingSequence/loading_step/fleets"); } }
            public static string gameinfo { get { return LocalizationManager.GetTranslation ("LoadingSequence/loading_step/gameinfo"); } }
            public static string inventory { get { return LocalizationManager.GetTranslation ("LoadingSequence/loading_step/inventory"); } }
            /// <summary>
            /// loading_game_scene and loading_rule_set are plain labels. Reading them does not
            /// start or track any loading.
            /// </summary>
            public static string loading_game_scene { get { return LocalizationManager.GetTranslation ("LoadingSequence/loading_step/loading_game_scene"); } }
            public static string loading_rule_set { get { return LocalizationManager.GetTranslation ("LoadingSequence/loading_step/loading_rule_set"); } }
            public static string logging_into_api { get { return LocalizationManager.GetTranslation ("LoadingSequence/loading_step/logging_into_api"); } }
            /// <summary>
            /// map_pins is the last term in this class. New step labels belong at their
            /// alphabetical place, with a key under "LoadingSequence/loading_step/" matching the
            /// property.
            /// </summary>
            public static string map_pins { get { return LocalizationManager.GetTranslation ("LoadingSequence/loading_step/map_pins"); } }
		}
	}
}
