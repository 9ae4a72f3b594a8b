/*
 * Exposes each localized interface term as a static read-only string property, grouped into nested
 * static classes whose names follow the term's category path. Every getter forwards one fixed key,
 * such as "Global/info/owner", to LocalizationManager.GetTranslation with the same six trailing
 * arguments, and returns the result unchanged. None of these classes stores anything, so each read
 * is a fresh lookup. The text a caller gets therefore depends on the language the manager holds at
 * the moment of the read. Callers read a property directly, for example
 * ScriptLocalization.Global_info.owner, and no call order is needed within this code.
 */
namespace I2.Loc
{
    public static partial class ScriptLocalization
	{
        #region Terms
        public static partial class Global_dialogs
        {
            /// <summary>
            /// Global_dialogs members all use keys beginning "Global/dialogs/", followed by the
            /// property's own name. In I2's GetTranslation, the trailing arguments mean: fix
            /// right-to-left text for display (true), no maximum line length for that fix (0),
            /// leave numbers alone when fixing right-to-left text (true), do not apply parameters
            /// (false), no local parameter root object (null), and no language override (null).
            /// Because no language is forced, the active language decides the result.
            /// </summary>
            public static string dialog_remove_card_from_station {get{return LocalizationManager.GetTranslation ("Global/dialogs/dialog_remove_card_from_station", true, 0, true, false, null, null);}}
            /// <summary>
            /// A getter has no backing field and caches nothing, so two reads can return different
            /// text if the language changes between them. A screen that copies this value into its
            /// own field once keeps the old language until it reads the property again.
            /// </summary>
            public static string dialog_remove_role {get{return LocalizationManager.GetTranslation ("Global/dialogs/dialog_remove_role", true, 0, true, false, null, null);}}
            /// <summary>
            /// The property name and the final key segment match here, but only the string literal
            /// is used for the lookup. Renaming the property changes only how callers refer to it.
            /// Editing the literal changes which term is fetched, and the compiler cannot check
            /// that the new key exists in the localization data.
            /// </summary>
            public static string dialog_removing_card_will_destroy {get{return LocalizationManager.GetTranslation ("Global/dialogs/dialog_removing_card_will_destroy", true, 0, true, false, null, null);}}
            public static string dialog_roles_reassigned {get{return LocalizationManager.GetTranslation ("Global/dialogs/dialog_roles_reassigned", true, 0, true, false, null, null);}}
            public static string dialog_save_changes {get{return LocalizationManager.GetTranslation ("Global/dialogs/dialog_save_changes", true, 0, true, false, null, null);}}
            /// <summary>
            /// Parameter application is turned off by the false argument. If the stored translation
            /// holds placeholder tokens, they come back as written, and any substitution of a cost
            /// or count has to be done by whoever reads this property.
            /// </summary>
            public static string dialog_send_card_to_inventory_cost {get{return LocalizationManager.GetTranslation ("Global/dialogs/dialog_send_card_to_inventory_cost", true, 0, true, false, null, null);}}
            public static string dialog_shipyard_cannot_afford {get{return LocalizationManager.GetTranslation ("Global/dialogs/dialog_shipyard_cannot_afford", true, 0, true, false, null, null);}}
            public static string dialog_station_upgrade_card_warning {get{return LocalizationManager.GetTranslation ("Global/dialogs/dialog_station_upgrade_card_warning", true, 0, true, false, null, null);}}
            /// <summary>
            /// The four "disconnected_" getters are separate keys, not one key with a variable
            /// reason. Choosing which reason to show belongs to the caller, and supporting another
            /// reason means adding another property with its own key.
            /// </summary>
            public static string disconnected_admin_take_over {get{return LocalizationManager.GetTranslation ("Global/dialogs/disconnected_admin_take_over", true, 0, true, false, null, null);}}
            public static string disconnected_removing_player {get{return LocalizationManager.GetTranslation ("Global/dialogs/disconnected_removing_player", true, 0, true, false, null, null);}}
            public static string disconnected_scheduled_maintenance {get{return LocalizationManager.GetTranslation ("Global/dialogs/disconnected_scheduled_maintenance", true, 0, true, false, null, null);}}
            public static string disconnected_unknown {get{return LocalizationManager.GetTranslation ("Global/dialogs/disconnected_unknown", true, 0, true, false, null, null);}}
            public static string join_faction {get{return LocalizationManager.GetTranslation ("Global/dialogs/join_faction", true, 0, true, false, null, null);}}
            /// <summary>
            /// policy_card_reset and policy_card_reset_header are independent terms. The header is
            /// not derived from the body text, so a dialog that shows both reads two properties and
            /// triggers two lookups.
            /// </summary>
            public static string policy_card_reset {get{return LocalizationManager.GetTranslation ("Global/dialogs/policy_card_reset", true, 0, true, false, null, null);}}
            public static string policy_card_reset_header {get{return LocalizationManager.GetTranslation ("Global/dialogs/policy_card_reset_header", true, 0, true, false, null, null);}}
            /// <summary>
            /// The three premium_required getters (body, time_remaining, title) are fetched
            /// independently. Only the caller puts them together, and any remaining time has to be
            /// inserted by the caller, since parameters are not applied here.
            /// </summary>
            public static string premium_required_body {get{return LocalizationManager.GetTranslation ("Global/dialogs/premium_required_body", true, 0, true, false, null, null);}}
            public static string premium_required_time_remaining {get{return LocalizationManager.GetTranslation ("Global/dialogs/premium_required_time_remaining", true, 0, true, false, null, null);}}
            public static string premium_required_title {get{return LocalizationManager.GetTranslation ("Global/dialogs/premium_required_title", true, 0, true, false, null, null);}}
            public static string quit_tutorial_dialog {get{return LocalizationManager.GetTranslation ("Global/dialogs/quit_tutorial_dialog", true, 0, true, false, null, null);}}
            public static string self_destruct_dialog {get{return LocalizationManager.GetTranslation ("Global/dialogs/self_destruct_dialog", true, 0, true, false, null, null);}}
            /// <summary>
            /// The five ship_queue getters split title and body text into separate keys. For
            /// example, ship_queue_cancel_warning_title and ship_queue_cancel_warning are two
            /// lookups that share no logic in this code.
            /// </summary>
            public static string ship_queue_cancel_available {get{return LocalizationManager.GetTranslation ("Global/dialogs/ship_queue_cancel_available", true, 0, true, false, null, null);}}
            public static string ship_queue_cancel_warning {get{return LocalizationManager.GetTranslation ("Global/dialogs/ship_queue_cancel_warning", true, 0, true, false, null, null);}}
            public static string ship_queue_cancel_warning_title {get{return LocalizationManager.GetTranslation ("Global/dialogs/ship_queue_cancel_warning_title", true, 0, true, false, null, null);}}
            public static string ship_queue_unpaid_order {get{return LocalizationManager.GetTranslation ("Global/dialogs/ship_queue_unpaid_order", true, 0, true, false, null, null);}}
            public static string ship_queue_unpaid_order_title {get{return LocalizationManager.GetTranslation ("Global/dialogs/ship_queue_unpaid_order_title", true, 0, true, false, null, null);}}
            /// <summary>
            /// Keys are passed exactly as written, including case. In "tutorialDescription_label"
            /// the camel-case middle part is part of the term name, so changing the case of the
            /// literal refers to a different key.
            /// </summary>
            public static string tutorialDescription_label {get{return LocalizationManager.GetTranslation ("Global/dialogs/tutorialDescription_label", true, 0, true, false, null, null);}}
            public static string tutorialTitle_label {get{return LocalizationManager.GetTranslation ("Global/dialogs/tutorialTitle_label", true, 0, true, false, null, null);}}
        }

        /// <summary>
        /// Global_dropdown_options is a plain static class, not a partial one. Every key in it
        /// starts with "Global/dropdown_options/".
        /// </summary>
        public static class Global_dropdown_options
        {
            /// <summary>
            /// dropdown_option_all, dropdown_option_show_all, dropdown_option_all_sectors and
            /// dropdown_option_stations_all are four distinct keys. Each can hold different text
            /// even though their names overlap, so swapping one for another can change what a list
            /// shows.
            /// </summary>
            public static string dropdown_option_all {get{return LocalizationManager.GetTranslation ("Global/dropdown_options/dropdown_option_all", true, 0, true, false, null, null);}}
            public static string dropdown_option_all_sectors {get{return LocalizationManager.GetTranslation ("Global/dropdown_options/dropdown_option_all_sectors", true, 0, true, false, null, null);}}
            public static string dropdown_option_docking_alliance {get{return LocalizationManager.GetTranslation ("Global/dropdown_options/dropdown_option_docking_alliance", true, 0, true, false, null, null);}}
            public static string dropdown_option_docking_anyone {get{return LocalizationManager.GetTranslation ("Global/dropdown_options/dropdown_option_docking_anyone", true, 0, true, false, null, null);}}
            public static string dropdown_option_docking_coalition {get{return LocalizationManager.GetTranslation ("Global/dropdown_options/dropdown_option_docking_coalition", true, 0, true, false, null, null);}}
            public static string dropdown_option_docking_me {get{return LocalizationManager.GetTranslation ("Global/dropdown_options/dropdown_option_docking_me", true, 0, true, false, null, null);}}
            /// <summary>
            /// The "fleet_sort_" getters are separate terms from the plain "sort_" getters further
            /// down. For example, dropdown_option_fleet_sort_level and dropdown_option_sort_level
            /// look up different keys, so editing one translation does not affect the other.
            /// </summary>
            public static string dropdown_option_fleet_sort_level {get{return LocalizationManager.GetTranslation ("Global/dropdown_options/dropdown_option_fleet_sort_level", true, 0, true, false, null, null);}}
            public static string dropdown_option_fleet_sort_name {get{return LocalizationManager.GetTranslation ("Global/dropdown_options/dropdown_option_fleet_sort_name", true, 0, true, false, null, null);}}
            public static string dropdown_option_fleet_sort_return_time {get{return LocalizationManager.GetTranslation ("Global/dropdown_options/dropdown_option_fleet_sort_return_time", true, 0, true, false, null, null);}}
            public static string dropdown_option_fleet_sort_size {get{return LocalizationManager.GetTranslation ("Global/dropdown_options/dropdown_option_fleet_sort_size", true, 0, true, false, null, null);}}
            public static string dropdown_option_fleet_sort_station {get{return LocalizationManager.GetTranslation ("Global/dropdown_options/dropdown_option_fleet_sort_station", true, 0, true, false, null, null);}}
            public static string dropdown_option_fleet_sort_upkeep {get{return LocalizationManager.GetTranslation ("Global/dropdown_options/dropdown_option_fleet_sort_upkeep", true, 0, true, false, null, null);}}
            /// <summary>
            /// This getter returns a single translated string like all the others. Nothing here
            /// checks whether any units exist, so deciding when to show this option is up to the
            /// caller.
            /// </summary>
            public static string dropdown_option_no_units_hangar {get{return LocalizationManager.GetTranslation ("Global/dropdown_options/dropdown_option_no_units_hangar", true, 0, true, false, null, null);}}
            public static string dropdown_option_random {get{return LocalizationManager.GetTranslation ("Global/dropdown_options/dropdown_option_random", true, 0, true, false, null, null);}}
            public static string dropdown_option_sector {get{return LocalizationManager.GetTranslation ("Global/dropdown_options/dropdown_option_sector", true, 0, true, false, null, null);}}
            public static string dropdown_option_show_all {get{return LocalizationManager.GetTranslation ("Global/dropdown_options/dropdown_option_show_all", true, 0, true, false, null, null);}}
            public static string dropdown_option_show_assaults {get{return LocalizationManager.GetTranslation ("Global/dropdown_options/dropdown_option_show_assaults", true, 0, true, false, null, null);}}
            public static string dropdown_option_show_raids {get{return LocalizationManager.GetTranslation ("Global/dropdown_options/dropdown_option_show_raids", true, 0, true, false, null, null);}}
            public static string dropdown_option_sort_labor {get{return LocalizationManager.GetTranslation ("Global/dropdown_options/dropdown_option_sort_labor", true, 0, true, false, null, null);}}
            public static string dropdown_option_sort_level {get{return LocalizationManager.GetTranslation ("Global/dropdown_options/dropdown_option_sort_level", true, 0, true, false, null, null);}}
            public static string dropdown_option_sort_name {get{return LocalizationManager.GetTranslation ("Global/dropdown_options/dropdown_option_sort_name", true, 0, true, false, null, null);}}
            public static string dropdown_option_sort_wealth {get{return LocalizationManager.GetTranslation ("Global/dropdown_options/dropdown_option_sort_wealth", true, 0, true, false, null, null);}}
            public static string dropdown_option_stations_all {get{return LocalizationManager.GetTranslation ("Global/dropdown_options/dropdown_option_stations_all", true, 0, true, false, null, null);}}
            /// <summary>
            /// The station level options l1 to l4 are four separate properties with no indexed
            /// accessor. Code that needs the Nth level must name the matching property itself, and
            /// an added level needs a new getter and key.
            /// </summary>
            public static string dropdown_option_stations_l1 {get{return LocalizationManager.GetTranslation ("Global/dropdown_options/dropdown_option_stations_l1", true, 0, true, false, null, null);}}
            public static string dropdown_option_stations_l2 {get{return LocalizationManager.GetTranslation ("Global/dropdown_options/dropdown_option_stations_l2", true, 0, true, false, null, null);}}
            public static string dropdown_option_stations_l3 {get{return LocalizationManager.GetTranslation ("Global/dropdown_options/dropdown_option_stations_l3", true, 0, true, false, null, null);}}
            public static string dropdown_option_stations_l4 {get{return LocalizationManager.GetTranslation ("Global/dropdown_options/dropdown_option_stations_l4", true, 0, true, false, null, null);}}
        }

        /// <summary>
        /// The class name joins the path segments with underscores. "Global" + "dropdown_options" +
        /// "period" gives Global_dropdown_options_period, while the keys keep the slashes, as in
        /// "Global/dropdown_options/period/weekly". This class reaches one level deeper than
        /// Global_dropdown_options.
        /// </summary>
        public static class Global_dropdown_options_period
        {
            /// <summary>
            /// all_time and weekly are the only two period terms defined here. A period selector
            /// built from this class has exactly these choices unless another getter is added.
            /// </summary>
            public static string all_time {get{return LocalizationManager.GetTranslation ("Global/dropdown_options/period/all_time", true, 0, true, false, null, null);}}
            public static string weekly {get{return LocalizationManager.GetTranslation ("Global/dropdown_options/period/weekly", true, 0, true, false, null, null);}}
        }

        /// <summary>
        /// Global_icons uses keys under "Global/icons/". Each getter returns whatever text is
        /// stored for the term. No image or sprite is resolved in this code, so any mapping from
        /// that text to an icon happens wherever the string is used.
        /// </summary>
        public static class Global_icons
        {
            /// <summary>
            /// As with every getter in this file, the returned value is right-to-left adjusted when
            /// the active language needs it. Text meant as an inline icon token therefore also goes
            /// through that adjustment.
            /// </summary>
            public static string icon_crystal {get{return LocalizationManager.GetTranslation ("Global/icons/icon_crystal", true, 0, true, false, null, null);}}
            public static string icon_gas {get{return LocalizationManager.GetTranslation ("Global/icons/icon_gas", true, 0, true, false, null, null);}}
            public static string icon_labor {get{return LocalizationManager.GetTranslation ("Global/icons/icon_labor", true, 0, true, false, null, null);}}
            public static string icon_metal {get{return LocalizationManager.GetTranslation ("Global/icons/icon_metal", true, 0, true, false, null, null);}}
            public static string icon_plat {get{return LocalizationManager.GetTranslation ("Global/icons/icon_plat", true, 0, true, false, null, null);}}
            public static string icon_time {get{return LocalizationManager.GetTranslation ("Global/icons/icon_time", true, 0, true, false, null, null);}}
        }

        /// <summary>
        /// Global_info keys are under "Global/info/". Most names carry an "info_" or
        /// "login_sequence_" prefix, but a few short terms, such as departing_from, destination,
        /// owner and waiting_for_server, use the same path without a prefix.
        /// </summary>
        public static class Global_info
        {
            /// <summary>
            /// departing_from and destination are independent labels. Any place or station name
            /// shown next to them is supplied by the caller, because no parameters are applied
            /// during the lookup.
            /// </summary>
            public static string departing_from {get{return LocalizationManager.GetTranslation ("Global/info/departing_from", true, 0, true, false, null, null);}}
            public static string destination {get{return LocalizationManager.GetTranslation ("Global/info/destination", true, 0, true, false, null, null);}}
            public static string info_all_stations_destroyed {get{return LocalizationManager.GetTranslation ("Global/info/info_all_stations_destroyed", true, 0, true, false, null, null);}}
            public static string info_alliance_has_been_disbanded {get{return LocalizationManager.GetTranslation ("Global/info/info_alliance_has_been_disbanded", true, 0, true, false, null, null);}}
            public static string info_attention {get{return LocalizationManager.GetTranslation ("Global/info/info_attention", true, 0, true, false, null, null);}}
            public static string info_canceled {get{return LocalizationManager.GetTranslation ("Global/info/info_canceled", true, 0, true, false, null, null);}}
            public static string info_completed {get{return LocalizationManager.GetTranslation ("Global/info/info_completed", true, 0, true, false, null, null);}}
            public static string info_could_not_find_avatar {get{return LocalizationManager.GetTranslation ("Global/info/info_could_not_find_avatar", true, 0, true, false, null, null);}}
            public static string info_disband_alliance_coalition_leader {get{return LocalizationManager.GetTranslation ("Global/info/info_disband_alliance_coalition_leader", true, 0, true, false, null, null);}}
            public static string info_display_name_taken {get{return LocalizationManager.GetTranslation ("Global/info/info_display_name_taken", true, 0, true, false, null, null);}}
            public static string info_enter_title_for_message {get{return LocalizationManager.GetTranslation ("Global/info/info_enter_title_for_message", true, 0, true, false, null, null);}}
            public static string info_full {get{return LocalizationManager.GetTranslation ("Global/info/info_full", true, 0, true, false, null, null);}}
            /// <summary>
            /// The outdated-client and run-patcher messages are two separate terms. Showing both
            /// means reading both properties; neither getter contains or refers to the other's
            /// text.
            /// </summary>
            public static string info_login_client_is_outdated {get{return LocalizationManager.GetTranslation ("Global/info/info_login_client_is_outdated", true, 0, true, false, null, null);}}
            public static string info_login_quit_and_run_patcher {get{return LocalizationManager.GetTranslation ("Global/info/info_login_quit_and_run_patcher", true, 0, true, false, null, null);}}
            public static string info_login_reconnect_failed {get{return LocalizationManager.GetTranslation ("Global/info/info_login_reconnect_failed", true, 0, true, false, null, null);}}
            public static string info_protection_removal_unsuccessful {get{return LocalizationManager.GetTranslation ("Global/info/info_protection_removal_unsuccessful", true, 0, true, false, null, null);}}
            public static string info_purchase_not_completed {get{return LocalizationManager.GetTranslation ("Global/info/info_purchase_not_completed", true, 0, true, false, null, null);}}
            public static string info_successful_event {get{return LocalizationManager.GetTranslation ("Global/info/info_successful_event", true, 0, true, false, null, null);}}
            public static string info_unable_to_claim {get{return LocalizationManager.GetTranslation ("Global/info/info_unable_to_claim", true, 0, true, false, null, null);}}
            /// <summary>
            /// Connection failures are split across several keys: unable_to_connect,
            /// unable_to_join_server, unable_to_reconnect and unknown_error_connecting. This code
            /// does not map any error code to a key, so the caller chooses which property to read.
            /// </summary>
            public static string info_unable_to_connect {get{return LocalizationManager.GetTranslation ("Global/info/info_unable_to_connect", true, 0, true, false, null, null);}}
            public static string info_unable_to_find_definition {get{return LocalizationManager.GetTranslation ("Global/info/info_unable_to_find_definition", true, 0, true, false, null, null);}}
            public static string info_unable_to_join_server {get{return LocalizationManager.GetTranslation ("Global/info/info_unable_to_join_server", true, 0, true, false, null, null);}}
            public static string info_unable_to_reconnect {get{return LocalizationManager.GetTranslation ("Global/info/info_unable_to_reconnect", true, 0, true, false, null, null);}}
            public static string info_unknown_error_connecting {get{return LocalizationManager.GetTranslation ("Global/info/info_unknown_error_connecting", true, 0, true, false, null, null);}}
            /// <summary>
            /// Each login step has its own "login_sequence_" key. The order in which these appear
            /// follows the caller's sequence, not the order in this class, so reordering these
            /// lines changes nothing at run time.
            /// </summary>
            public static string login_sequence_connecting_to_server {get{return LocalizationManager.GetTranslation ("Global/info/login_sequence_connecting_to_server", true, 0, true, false, null, null);}}
            public static string login_sequence_failed_to_login {get{return LocalizationManager.GetTranslation ("Global/info/login_sequence_failed_to_login", true, 0, true, false, null, null);}}
            public static string login_sequence_gameplay_hint_header {get{return LocalizationManager.GetTranslation ("Global/info/login_sequence_gameplay_hint_header", true, 0, true, false, null, null);}}
            /// <summary>
            /// login_sequence_gameplay_hints returns one string for one key. Any division into
            /// several hints would have to be done on the returned text, since this getter does no
            /// splitting.
            /// </summary>
            public static string login_sequence_gameplay_hints {get{return LocalizationManager.GetTranslation ("Global/info/login_sequence_gameplay_hints", true, 0, true, false, null, null);}}
            public static string login_sequence_header_text {get{return LocalizationManager.GetTranslation ("Global/info/login_sequence_header_text", true, 0, true, false, null, null);}}
            public static string login_sequence_loading_game_scene {get{return LocalizationManager.GetTranslation ("Global/info/login_sequence_loading_game_scene", true, 0, true, false, null, null);}}
            public static string login_sequence_loading_rule_sets {get{return LocalizationManager.GetTranslation ("Global/info/login_sequence_loading_rule_sets", true, 0, true, false, null, null);}}
            public static string login_sequence_logging_into_api {get{return LocalizationManager.GetTranslation ("Global/info/login_sequence_logging_into_api", true, 0, true, false, null, null);}}
            public static string login_sequence_request_join_game {get{return LocalizationManager.GetTranslation ("Global/info/login_sequence_request_join_game", true, 0, true, false, null, null);}}
            public static string login_sequence_unexpected_error {get{return LocalizationManager.GetTranslation ("Global/info/login_sequence_unexpected_error", true, 0, true, false, null, null);}}
            public static string owner {get{return LocalizationManager.GetTranslation ("Global/info/owner", true, 0, true, false, null, null);}}
            public static string waiting_for_server {get{return LocalizationManager.GetTranslation ("Global/info/waiting_for_server", true, 0, true, false, null, null);}}
        }

        /// <summary>
        /// Global_labels keys sit under "Global/labels/". The three daily_challenge entries are
        /// separate status and info terms, not one term with variants.
        /// </summary>
        public static class Global_labels
        {
            public static string active_daily_challenge_panel_status {get{return LocalizationManager.GetTranslation ("Global/labels/active_daily_challenge_panel_status", true, 0, true, false, null, null);}}
            public static string additional_daily_challenge_panel_status {get{return LocalizationManager.GetTranslation ("Global/labels/additional_daily_challenge_panel_status", true, 0, true, false, null, null);}}
            public static string daily_challenge_panel_additional_info {get{return LocalizationManager.GetTranslation ("Global/labels/daily_challenge_panel_additional_info", true, 0, true, false, null, null);}}
            public static string destroy_station {get{return LocalizationManager.GetTranslation ("Global/labels/destroy_station", true, 0, true, false, null, null);}}
            /// <summary>
            /// global_unit and global_units are singular and plural forms kept as two keys. The
            /// getter does no pluralization, so the caller must choose by count. For example, a
            /// count of 1 would read global_unit and a count of 3 would read global_units.
            /// </summary>
            public static string global_unit {get{return LocalizationManager.GetTranslation ("Global/labels/global_unit", true, 0, true, false, null, null);}}
            public static string global_units {get{return LocalizationManager.GetTranslation ("Global/labels/global_units", true, 0, true, false, null, null);}}
            public static string self_destruct_in {get{return LocalizationManager.GetTranslation ("Global/labels/self_destruct_in", true, 0, true, false, null, null);}}
            /// <summary>
            /// The toggle label and its tooltip are looked up separately. Changing one translation
            /// leaves the other as it was.
            /// </summary>
            public static string toggle_use_speed_boost_charges {get{return LocalizationManager.GetTranslation ("Global/labels/toggle_use_speed_boost_charges", true, 0, true, false, null, null);}}
            public static string tooltip_use_speed_boost_charges {get{return LocalizationManager.GetTranslation ("Global/labels/tooltip_use_speed_boost_charges", true, 0, true, false, null, null);}}
        }

        /// <summary>
        /// Global_sub_panel_buttons keys use the "Global/sub_panel_buttons/" path. The name
        /// prefixes (Policies_, inventrory_, logistics_, messages_, planner_, politics_, store_,
        /// tasks_) group the terms by panel only by naming; the code treats each key on its own.
        /// </summary>
        public static class Global_sub_panel_buttons
        {
            /// <summary>
            /// "Policies_" starts with a capital letter while the other prefixes in this class are
            /// lower case. The key is matched as written, so making its case consistent would point
            /// the lookup at a different term.
            /// </summary>
            public static string Policies_sub_panel_title_change_faction {get{return LocalizationManager.GetTranslation ("Global/sub_panel_buttons/Policies_sub_panel_title_change_faction", true, 0, true, false, null, null);}}
            public static string Policies_sub_panel_title_change_policies {get{return LocalizationManager.GetTranslation ("Global/sub_panel_buttons/Policies_sub_panel_title_change_policies", true, 0, true, false, null, null);}}
            public static string Policies_sub_panel_title_upgrade_policies {get{return LocalizationManager.GetTranslation ("Global/sub_panel_buttons/Policies_sub_panel_title_upgrade_policies", true, 0, true, false, null, null);}}
            /// <summary>
            /// The property names and the key literals for the "inventrory_" entries use the same
            /// spelling. Changing the spelling in only one of the two breaks the link between a
            /// property and its stored term.
            /// </summary>
            public static string inventrory_sub_panel_title_account {get{return LocalizationManager.GetTranslation ("Global/sub_panel_buttons/inventrory_sub_panel_title_account", true, 0, true, false, null, null);}}
            public static string inventrory_sub_panel_title_blueprints {get{return LocalizationManager.GetTranslation ("Global/sub_panel_buttons/inventrory_sub_panel_title_blueprints", true, 0, true, false, null, null);}}
            public static string inventrory_sub_panel_title_caches {get{return LocalizationManager.GetTranslation ("Global/sub_panel_buttons/inventrory_sub_panel_title_caches", true, 0, true, false, null, null);}}
            public static string inventrory_sub_panel_title_cards {get{return LocalizationManager.GetTranslation ("Global/sub_panel_buttons/inventrory_sub_panel_title_cards", true, 0, true, false, null, null);}}
            public static string inventrory_sub_panel_title_commodities {get{return LocalizationManager.GetTranslation ("Global/sub_panel_buttons/inventrory_sub_panel_title_commodities", true, 0, true, false, null, null);}}
            public static string logistics_sub_panel_title_exchange {get{return LocalizationManager.GetTranslation ("Global/sub_panel_buttons/logistics_sub_panel_title_exchange", true, 0, true, false, null, null);}}
            public static string logistics_sub_panel_title_fleets {get{return LocalizationManager.GetTranslation ("Global/sub_panel_buttons/logistics_sub_panel_title_fleets", true, 0, true, false, null, null);}}
            public static string logistics_sub_panel_title_freighters {get{return LocalizationManager.GetTranslation ("Global/sub_panel_buttons/logistics_sub_panel_title_freighters", true, 0, true, false, null, null);}}
            public static string logistics_sub_panel_title_stations {get{return LocalizationManager.GetTranslation ("Global/sub_panel_buttons/logistics_sub_panel_title_stations", true, 0, true, false, null, null);}}
            public static string messages_sub_panel_title_combat_reports {get{return LocalizationManager.GetTranslation ("Global/sub_panel_buttons/messages_sub_panel_title_combat_reports", true, 0, true, false, null, null);}}
            public static string messages_sub_panel_title_messages {get{return LocalizationManager.GetTranslation ("Global/sub_panel_buttons/messages_sub_panel_title_messages", true, 0, true, false, null, null);}}
            public static string messages_sub_panel_title_sabotage_reports {get{return LocalizationManager.GetTranslation ("Global/sub_panel_buttons/messages_sub_panel_title_sabotage_reports", true, 0, true, false, null, null);}}
            public static string messages_sub_panel_title_spy_reports {get{return LocalizationManager.GetTranslation ("Global/sub_panel_buttons/messages_sub_panel_title_spy_reports", true, 0, true, false, null, null);}}
            public static string messages_sub_panel_title_system_inbox {get{return LocalizationManager.GetTranslation ("Global/sub_panel_buttons/messages_sub_panel_title_system_inbox", true, 0, true, false, null, null);}}
            public static string planner_sub_panel_alliance_station {get{return LocalizationManager.GetTranslation ("Global/sub_panel_buttons/planner_sub_panel_alliance_station", true, 0, true, false, null, null);}}
            public static string planner_sub_panel_buildings {get{return LocalizationManager.GetTranslation ("Global/sub_panel_buttons/planner_sub_panel_buildings", true, 0, true, false, null, null);}}
            public static string planner_sub_panel_outposts {get{return LocalizationManager.GetTranslation ("Global/sub_panel_buttons/planner_sub_panel_outposts", true, 0, true, false, null, null);}}
            /// <summary>
            /// The politics entries use "_label_" rather than "_title_" in their keys, even though
            /// they sit in the buttons class. That middle segment is part of each key and must be
            /// kept as written.
            /// </summary>
            public static string politics_sub_panel_label_alliances {get{return LocalizationManager.GetTranslation ("Global/sub_panel_buttons/politics_sub_panel_label_alliances", true, 0, true, false, null, null);}}
            public static string politics_sub_panel_label_coalitions {get{return LocalizationManager.GetTranslation ("Global/sub_panel_buttons/politics_sub_panel_label_coalitions", true, 0, true, false, null, null);}}
            public static string politics_sub_panel_label_join_alliance {get{return LocalizationManager.GetTranslation ("Global/sub_panel_buttons/politics_sub_panel_label_join_alliance", true, 0, true, false, null, null);}}
            public static string politics_sub_panel_label_join_coalition {get{return LocalizationManager.GetTranslation ("Global/sub_panel_buttons/politics_sub_panel_label_join_coalition", true, 0, true, false, null, null);}}
            public static string politics_sub_panel_label_my_alliance {get{return LocalizationManager.GetTranslation ("Global/sub_panel_buttons/politics_sub_panel_label_my_alliance", true, 0, true, false, null, null);}}
            public static string politics_sub_panel_label_my_coalition {get{return LocalizationManager.GetTranslation ("Global/sub_panel_buttons/politics_sub_panel_label_my_coalition", true, 0, true, false, null, null);}}
            public static string politics_sub_panel_label_overview {get{return LocalizationManager.GetTranslation ("Global/sub_panel_buttons/politics_sub_panel_label_overview", true, 0, true, false, null, null);}}
            public static string politics_sub_panel_label_players {get{return LocalizationManager.GetTranslation ("Global/sub_panel_buttons/politics_sub_panel_label_players", true, 0, true, false, null, null);}}
            public static string store_sub_panel_title_buy_platinum {get{return LocalizationManager.GetTranslation ("Global/sub_panel_buttons/store_sub_panel_title_buy_platinum", true, 0, true, false, null, null);}}
            public static string store_sub_panel_title_cards {get{return LocalizationManager.GetTranslation ("Global/sub_panel_buttons/store_sub_panel_title_cards", true, 0, true, false, null, null);}}
            public static string store_sub_panel_title_code_redemption {get{return LocalizationManager.GetTranslation ("Global/sub_panel_buttons/store_sub_panel_title_code_redemption", true, 0, true, false, null, null);}}
            public static string store_sub_panel_title_daily_rewards {get{return LocalizationManager.GetTranslation ("Global/sub_panel_buttons/store_sub_panel_title_daily_rewards", true, 0, true, false, null, null);}}
            public static string store_sub_panel_title_faction_offers {get{return LocalizationManager.GetTranslation ("Global/sub_panel_buttons/store_sub_panel_title_faction_offers", true, 0, true, false, null, null);}}
            public static string store_sub_panel_title_progress_rewards {get{return LocalizationManager.GetTranslation ("Global/sub_panel_buttons/store_sub_panel_title_progress_rewards", true, 0, true, false, null, null);}}
            public static string store_sub_panel_title_special_offers {get{return LocalizationManager.GetTranslation ("Global/sub_panel_buttons/store_sub_panel_title_special_offers", true, 0, true, false, null, null);}}
            public static string store_sub_panel_title_supply_offers {get{return LocalizationManager.GetTranslation ("Global/sub_panel_buttons/store_sub_panel_title_supply_offers", true, 0, true, false, null, null);}}
            public static string store_sub_panel_title_weekly_offers {get{return LocalizationManager.GetTranslation ("Global/sub_panel_buttons/store_sub_panel_title_weekly_offers", true, 0, true, false, null, null);}}
            /// <summary>
            /// The sub_panel_filter terms are separate keys for each filter. "industrial" and
            /// "industry" are two different keys, so each can hold its own text, and a filter bar
            /// must use the one that matches its data.
            /// </summary>
            public static string sub_panel_filter_all {get{return LocalizationManager.GetTranslation ("Global/sub_panel_buttons/sub_panel_filter_all", true, 0, true, false, null, null);}}
            public static string sub_panel_filter_deadzone {get{return LocalizationManager.GetTranslation ("Global/sub_panel_buttons/sub_panel_filter_deadzone", true, 0, true, false, null, null);}}
            public static string sub_panel_filter_domain {get{return LocalizationManager.GetTranslation ("Global/sub_panel_buttons/sub_panel_filter_domain", true, 0, true, false, null, null);}}
            public static string sub_panel_filter_exploration {get{return LocalizationManager.GetTranslation ("Global/sub_panel_buttons/sub_panel_filter_exploration", true, 0, true, false, null, null);}}
            public static string sub_panel_filter_industrial {get{return LocalizationManager.GetTranslation ("Global/sub_panel_buttons/sub_panel_filter_industrial", true, 0, true, false, null, null);}}
            public static string sub_panel_filter_industry {get{return LocalizationManager.GetTranslation ("Global/sub_panel_buttons/sub_panel_filter_industry", true, 0, true, false, null, null);}}
            public static string sub_panel_filter_military {get{return LocalizationManager.GetTranslation ("Global/sub_panel_buttons/sub_panel_filter_military", true, 0, true, false, null, null);}}
            public static string sub_panel_filter_unlocked {get{return LocalizationManager.GetTranslation ("Global/sub_panel_buttons/sub_panel_filter_unlocked", true, 0, true, false, null, null);}}
            public static string sub_panel_filter_wildcard {get{return LocalizationManager.GetTranslation ("Global/sub_panel_buttons/sub_panel_filter_wildcard", true, 0, true, false, null, null);}}
            /// <summary>
            /// The tasks_ titles follow the same pattern of one key per tab. Adding a tab needs
            /// both a new term in the localization data and a getter here.
            /// </summary>
            public static string tasks_sub_panel_title_achievements {get{return LocalizationManager.GetTranslation ("Global/sub_panel_buttons/tasks_sub_panel_title_achievements", true, 0, true, false, null, null);}}
            public static string tasks_sub_panel_title_commodities {get{return LocalizationManager.GetTranslation ("Global/sub_panel_buttons/tasks_sub_panel_title_commodities", true, 0, true, false, null, null);}}
            public static string tasks_sub_panel_title_daily_challenges {get{return LocalizationManager.GetTranslation ("Global/sub_panel_buttons/tasks_sub_panel_title_daily_challenges", true, 0, true, false, null, null);}}
            public static string tasks_sub_panel_title_welcome_rewards {get{return LocalizationManager.GetTranslation ("Global/sub_panel_buttons/tasks_sub_panel_title_welcome_rewards", true, 0, true, false, null, null);}}
        }

        public static partial class Global_sub_panel_labels
        {
            /// <summary>
            /// This getter belongs to Global_sub_panel_labels, whose keys use
            /// "Global/sub_panel_labels/". The property name and the key share the spelling
            /// "acheivements", and the lookup needs the literal exactly as it stands.
            /// </summary>
            public static string header_info_label_acheivements_completed {get{return LocalizationManager.GetTranslation ("Global/sub_panel_labels/header_info_label_acheivements_completed", true, 0, true, false, null, null);}}
            public static string header_info_label_blueprint_fragments {get{return LocalizationManager.GetTranslation ("Global/sub_panel_labels/header_info_label_blueprint_fragments", true, 0, true, false, null, null);}}
            public static string header_info_label_commands {get{return LocalizationManager.GetTranslation ("Global/sub_panel_labels/header_info_label_commands", true, 0, true, false, null, null);}}
            /// <summary>
            /// Like the other header_info labels, this getter returns only the label text. Any
            /// credit amount shown with it comes from the caller, since parameters are not applied.
            /// </summary>
            public static string header_info_label_credits {get{return LocalizationManager.GetTranslation ("Global/sub_panel_labels/header_info_label_credits", true, 0, true, false, null, null);}}
        }
        #endregion
    }
}
