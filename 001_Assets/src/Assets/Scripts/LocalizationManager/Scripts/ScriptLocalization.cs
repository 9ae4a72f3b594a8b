/*
 * Exposes localized text as read-only static string properties, grouped into nested static classes
 * under ScriptLocalization. Every getter passes one fixed term key to I2's
 * LocalizationManager.GetTranslation and returns whatever that call gives, with no field, cache or
 * fallback in between. Each key is the nested class name, with its first underscore read as a
 * slash, then a slash and the property name, so LogisticsPanel_freighters.stream_start_stream
 * reads "LogisticsPanel/freighters/stream_start_stream". Because the lookup runs on every read,
 * the text follows the language LocalizationManager has current at that moment, and callers that
 * store a result keep the language it had when read.
 */
namespace I2.Loc {
    public static partial class ScriptLocalization {

        public static partial class LoadingSequence_loading_step {
            
            /// <summary>
            /// There is no setter, so changing the shown text means editing the term in the
            /// localization source rather than this class; the translation is reached only through
            /// the exact key string below.
            /// </summary>
            public static string mission {
                get {
                    // The lookup is made afresh on each read, so a caller that reads this inside a
                    // per-frame loop makes one GetTranslation call per read.
                    return LocalizationManager.GetTranslation("LoadingSequence/loading_step/mission");
                }
            }
            
            /// <summary>
            /// This property and movement_event share the movement_ prefix only by spelling;
            /// nothing in this class groups or orders them.
            /// </summary>
            public static string movement_departure {
                get {
                    return LocalizationManager.GetTranslation("LoadingSequence/loading_step/movement_departure");
                }
            }
            
            public static string movement_event {
                get {
                    return LocalizationManager.GetTranslation("LoadingSequence/loading_step/movement_event");
                }
            }
            
            /// <summary>
            /// Like every getter here, it takes no arguments, so any value to be shown with the
            /// text has to be added by the caller.
            /// </summary>
            public static string notification {
                get {
                    return LocalizationManager.GetTranslation("LoadingSequence/loading_step/notification");
                }
            }
            
            public static string outposts {
                get {
                    return LocalizationManager.GetTranslation("LoadingSequence/loading_step/outposts");
                }
            }
            
            public static string player {
                get {
                    return LocalizationManager.GetTranslation("LoadingSequence/loading_step/player");
                }
            }
            
            /// <summary>
            /// One of several keys ending in _profile in this class; each is a separate term and is
            /// translated on its own.
            /// </summary>
            public static string policy_profile {
                get {
                    return LocalizationManager.GetTranslation("LoadingSequence/loading_step/policy_profile");
                }
            }
            
            public static string premium_subscription_profile {
                get {
                    return LocalizationManager.GetTranslation("LoadingSequence/loading_step/premium_subscription_profile");
                }
            }
            
            public static string probes {
                get {
                    return LocalizationManager.GetTranslation("LoadingSequence/loading_step/probes");
                }
            }
            
            /// <summary>
            /// First of six process_ getters in this class; the shared prefix lives only in the key
            /// and property name and carries no behavior here.
            /// </summary>
            public static string process_border_painter {
                get {
                    return LocalizationManager.GetTranslation("LoadingSequence/loading_step/process_border_painter");
                }
            }
            
            /// <summary>
            /// This key and the two after it share the process_build_exclusion_ prefix and differ
            /// only in their last words, so each must be checked against the localization source on
            /// its own.
            /// </summary>
            public static string process_build_exclusion_stars {
                get {
                    return LocalizationManager.GetTranslation("LoadingSequence/loading_step/process_build_exclusion_stars");
                }
            }
            
            /// <summary>
            /// Differs from the next property only in inner versus outer; swapping the two key
            /// strings would swap the returned texts without any compile error.
            /// </summary>
            public static string process_build_exclusion_superstructures_inner {
                get {
                    return LocalizationManager.GetTranslation("LoadingSequence/loading_step/process_build_exclusion_superstructures_inner");
                }
            }
            
            public static string process_build_exclusion_superstructures_outer {
                get {
                    return LocalizationManager.GetTranslation("LoadingSequence/loading_step/process_build_exclusion_superstructures_outer");
                }
            }
            
            /// <summary>
            /// Read-only and argument-free like its neighbours; the returned string is whatever
            /// GetTranslation gives for this key in the current language.
            /// </summary>
            public static string process_lighting {
                get {
                    return LocalizationManager.GetTranslation("LoadingSequence/loading_step/process_lighting");
                }
            }
            
            public static string process_map_painter {
                get {
                    return LocalizationManager.GetTranslation("LoadingSequence/loading_step/process_map_painter");
                }
            }
            
            /// <summary>
            /// Another _profile key; despite the similar names, it shares nothing with the other
            /// _profile getters apart from its path prefix.
            /// </summary>
            public static string progression_reward_profile {
                get {
                    return LocalizationManager.GetTranslation("LoadingSequence/loading_step/progression_reward_profile");
                }
            }
            
            public static string rankings {
                get {
                    return LocalizationManager.GetTranslation("LoadingSequence/loading_step/rankings");
                }
            }
            
            public static string recent_activity {
                get {
                    return LocalizationManager.GetTranslation("LoadingSequence/loading_step/recent_activity");
                }
            }
            
            public static string recompute_effects {
                get {
                    return LocalizationManager.GetTranslation("LoadingSequence/loading_step/recompute_effects");
                }
            }
            
            /// <summary>
            /// Each getter in this class builds no string of its own; the full key, including the
            /// LoadingSequence/loading_step prefix, is written out in the literal.
            /// </summary>
            public static string request_join_game {
                get {
                    return LocalizationManager.GetTranslation("LoadingSequence/loading_step/request_join_game");
                }
            }
            
            public static string scheduled_alliance_operation {
                get {
                    return LocalizationManager.GetTranslation("LoadingSequence/loading_step/scheduled_alliance_operation");
                }
            }
            
            public static string star_mission {
                get {
                    return LocalizationManager.GetTranslation("LoadingSequence/loading_step/star_mission");
                }
            }
            
            /// <summary>
            /// The bare station key is separate from the station_ keys that follow; each of the
            /// five is looked up on its own.
            /// </summary>
            public static string station {
                get {
                    return LocalizationManager.GetTranslation("LoadingSequence/loading_step/station");
                }
            }
            
            /// <summary>
            /// First of four station_ keys after the bare station entry; their order here is
            /// alphabetical and carries no meaning.
            /// </summary>
            public static string station_capture_status {
                get {
                    return LocalizationManager.GetTranslation("LoadingSequence/loading_step/station_capture_status");
                }
            }
            
            public static string station_resource_stream {
                get {
                    return LocalizationManager.GetTranslation("LoadingSequence/loading_step/station_resource_stream");
                }
            }
            
            public static string station_sabotage {
                get {
                    return LocalizationManager.GetTranslation("LoadingSequence/loading_step/station_sabotage");
                }
            }
            
            /// <summary>
            /// The last segment of the key matches the property name letter for letter, as with
            /// every getter in this document.
            /// </summary>
            public static string station_self_destruct {
                get {
                    return LocalizationManager.GetTranslation("LoadingSequence/loading_step/station_self_destruct");
                }
            }
            
            public static string unit_production_event {
                get {
                    return LocalizationManager.GetTranslation("LoadingSequence/loading_step/unit_production_event");
                }
            }
            
            /// <summary>
            /// Like the other getters, this allocates nothing here; it only forwards the literal
            /// key and returns the looked-up string.
            /// </summary>
            public static string vanity_profile {
                get {
                    return LocalizationManager.GetTranslation("LoadingSequence/loading_step/vanity_profile");
                }
            }
            
            /// <summary>
            /// Last getter under LoadingSequence/loading_step; a new step key added to this class
            /// would need the same literal pattern to be reachable.
            /// </summary>
            public static string vision {
                get {
                    return LocalizationManager.GetTranslation("LoadingSequence/loading_step/vision");
                }
            }
        }

        /// <summary>
        /// Plain static class, not partial, whose six getters all read keys under
        /// LogisticsPanel/freighters and all start with stream_.
        /// </summary>
        public static class LogisticsPanel_freighters {
            
            /// <summary>
            /// The key is written in full rather than built from the class name, so moving this
            /// property to another nested class would not change which term it reads.
            /// </summary>
            public static string stream_already_in_progress {
                get {
                    return LocalizationManager.GetTranslation("LogisticsPanel/freighters/stream_already_in_progress");
                }
            }
            
            public static string stream_available_capacity {
                get {
                    return LocalizationManager.GetTranslation("LogisticsPanel/freighters/stream_available_capacity");
                }
            }
            
            /// <summary>
            /// This key and stream_stop_stream are separate terms; a caller switching between them
            /// chooses the property itself, as this class holds no state to decide it.
            /// </summary>
            public static string stream_start_stream {
                get {
                    return LocalizationManager.GetTranslation("LogisticsPanel/freighters/stream_start_stream");
                }
            }
            
            public static string stream_stop_stream {
                get {
                    return LocalizationManager.GetTranslation("LogisticsPanel/freighters/stream_stop_stream");
                }
            }
            
            /// <summary>
            /// The key string is not derived from the property name at run time; both are literals,
            /// so renaming the property leaves the key, and the text returned, unchanged.
            /// </summary>
            public static string stream_tooltip_destination_would_go_out_of_supply {
                get {
                    return LocalizationManager.GetTranslation("LogisticsPanel/freighters/stream_tooltip_destination_would_go_out_of_supply");
                }
            }
            
            /// <summary>
            /// Getters here return text only; whether streaming is possible is decided elsewhere,
            /// and this class just supplies the wording for it.
            /// </summary>
            public static string stream_unable_to_stream {
                get {
                    return LocalizationManager.GetTranslation("LogisticsPanel/freighters/stream_unable_to_stream");
                }
            }
        }

        /// <summary>
        /// Eleven getters under MapOperation/alliance_operation, every one starting
        /// alliance_participants_; the six with stats_ after that prefix come last.
        /// </summary>
        public static class MapOperation_alliance_operation {
            
            /// <summary>
            /// This key and alliance_participants_resources_committed share the _committed ending
            /// but are separate terms translated independently.
            /// </summary>
            public static string alliance_participants_fleets_committed {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/alliance_operation/alliance_participants_fleets_committed");
                }
            }
            
            public static string alliance_participants_fleets_label {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/alliance_operation/alliance_participants_fleets_label");
                }
            }
            
            public static string alliance_participants_player_label {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/alliance_operation/alliance_participants_player_label");
                }
            }
            
            public static string alliance_participants_resources_committed {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/alliance_operation/alliance_participants_resources_committed");
                }
            }
            
            /// <summary>
            /// The getter takes no arguments, so if the translated text is meant to sit beside a
            /// time value, formatting and inserting that value is up to the caller.
            /// </summary>
            public static string alliance_participants_scheduled_arrival_time {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/alliance_operation/alliance_participants_scheduled_arrival_time");
                }
            }
            
            /// <summary>
            /// First of the six stats_ getters; each ends in _label, and their alphabetical order
            /// here need not match any layout that shows them.
            /// </summary>
            public static string alliance_participants_stats_arrival_label {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/alliance_operation/alliance_participants_stats_arrival_label");
                }
            }
            
            public static string alliance_participants_stats_fleets_label {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/alliance_operation/alliance_participants_stats_fleets_label");
                }
            }
            
            public static string alliance_participants_stats_participants_label {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/alliance_operation/alliance_participants_stats_participants_label");
                }
            }
            
            public static string alliance_participants_stats_resource_label {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/alliance_operation/alliance_participants_stats_resource_label");
                }
            }
            
            public static string alliance_participants_stats_tactic_label {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/alliance_operation/alliance_participants_stats_tactic_label");
                }
            }
            
            /// <summary>
            /// Last getter of MapOperation_alliance_operation; like the others it performs one
            /// GetTranslation call per read.
            /// </summary>
            public static string alliance_participants_stats_total_label {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/alliance_operation/alliance_participants_stats_total_label");
                }
            }
        }

        /// <summary>
        /// Holds a single getter; the class name repeats the key's second segment letter for
        /// letter, as every nested class in this document does.
        /// </summary>
        public static class MapOperation_breifing_panel {
            
            /// <summary>
            /// The property name matches the last key segment, so searching for this exact spelling
            /// finds both the getter and its term.
            /// </summary>
            public static string breifing_panel_set_conquest {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/breifing_panel/breifing_panel_set_conquest");
                }
            }
        }

        /// <summary>
        /// Twenty-six getters under MapOperation/buttons; the first thirteen start with
        /// button_FOB_jump_ and the rest name other buttons.
        /// </summary>
        public static class MapOperation_buttons {
            
            /// <summary>
            /// Choosing among the button_FOB_jump_ strings is left to callers; nothing here maps
            /// any state to one of them.
            /// </summary>
            public static string button_FOB_jump_already_jumping {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/buttons/button_FOB_jump_already_jumping");
                }
            }
            
            public static string button_FOB_jump_another_FOB_inbound {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/buttons/button_FOB_jump_another_FOB_inbound");
                }
            }
            
            /// <summary>
            /// Separate term from button_FOB_jump_destination_cell_not_empty just below, even
            /// though both names start button_FOB_jump_destination_cell_.
            /// </summary>
            public static string button_FOB_jump_destination_cell_claimed_non_ally {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/buttons/button_FOB_jump_destination_cell_claimed_non_ally");
                }
            }
            
            public static string button_FOB_jump_destination_cell_not_empty {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/buttons/button_FOB_jump_destination_cell_not_empty");
                }
            }
            
            public static string button_FOB_jump_destination_conflicted {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/buttons/button_FOB_jump_destination_conflicted");
                }
            }
            
            public static string button_FOB_jump_does_not_belong_to_you {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/buttons/button_FOB_jump_does_not_belong_to_you");
                }
            }
            
            public static string button_FOB_jump_no_FOB_selected {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/buttons/button_FOB_jump_no_FOB_selected");
                }
            }
            
            /// <summary>
            /// Shares its wording pattern with button_FOB_jump_no_FOB_selected above; the two keys
            /// differ only in their fifth-from-last word and are looked up separately.
            /// </summary>
            public static string button_FOB_jump_no_empire_selected {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/buttons/button_FOB_jump_no_empire_selected");
                }
            }
            
            public static string button_FOB_jump_out_of_range {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/buttons/button_FOB_jump_out_of_range");
                }
            }
            
            public static string button_FOB_jump_permission_required {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/buttons/button_FOB_jump_permission_required");
                }
            }
            
            public static string button_FOB_jump_too_close_to_dyson_sphere {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/buttons/button_FOB_jump_too_close_to_dyson_sphere");
                }
            }
            
            public static string button_FOB_jump_too_close_to_star {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/buttons/button_FOB_jump_too_close_to_star");
                }
            }
            
            /// <summary>
            /// Last of the thirteen button_FOB_jump_ getters; the following getters use other
            /// button_ names.
            /// </summary>
            public static string button_FOB_jump_valid {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/buttons/button_FOB_jump_valid");
                }
            }
            
            /// <summary>
            /// From here on, names start button_ without FOB_jump_; the key path stays
            /// MapOperation/buttons.
            /// </summary>
            public static string button_commit_fleets {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/buttons/button_commit_fleets");
                }
            }
            
            public static string button_harvest_operation {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/buttons/button_harvest_operation");
                }
            }
            
            public static string button_not_in_alliance {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/buttons/button_not_in_alliance");
                }
            }
            
            public static string button_save_changes {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/buttons/button_save_changes");
                }
            }
            
            public static string button_schedule_operation {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/buttons/button_schedule_operation");
                }
            }
            
            public static string button_select_units {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/buttons/button_select_units");
                }
            }
            
            /// <summary>
            /// Five getters start with button_send: this one, then button_send_build,
            /// button_send_fleets, button_send_operation and button_send_operation_outpost, each
            /// its own term.
            /// </summary>
            public static string button_send {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/buttons/button_send");
                }
            }
            
            public static string button_send_build {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/buttons/button_send_build");
                }
            }
            
            public static string button_send_fleets {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/buttons/button_send_fleets");
                }
            }
            
            public static string button_send_operation {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/buttons/button_send_operation");
                }
            }
            
            /// <summary>
            /// Differs from button_send_operation above only by the _outpost suffix; swapping the
            /// two literals would swap the returned texts without any compile error.
            /// </summary>
            public static string button_send_operation_outpost {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/buttons/button_send_operation_outpost");
                }
            }
            
            public static string button_station_sabotaged {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/buttons/button_station_sabotaged");
                }
            }
            
            /// <summary>
            /// Unlike the other getters in this class, its name and key have no button_ prefix; the
            /// key still sits under MapOperation/buttons.
            /// </summary>
            public static string will_not_arrive_in_time {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/buttons/will_not_arrive_in_time");
                }
            }
        }

        /// <summary>
        /// Four getters under MapOperation/generic: three start with generic_toggle_, and
        /// level_text has no such prefix.
        /// </summary>
        public static class MapOperation_generic {
            
            /// <summary>
            /// Each generic_toggle_ getter returns only a label; the toggle's value is held
            /// elsewhere and does not affect which text comes back.
            /// </summary>
            public static string generic_toggle_dont_show_again {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/generic/generic_toggle_dont_show_again");
                }
            }
            
            public static string generic_toggle_fleets_return {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/generic/generic_toggle_fleets_return");
                }
            }
            
            public static string generic_toggle_use_salvage_card {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/generic/generic_toggle_use_salvage_card");
                }
            }
            
            /// <summary>
            /// Takes no level number; any number shown with this text has to be added by the
            /// caller.
            /// </summary>
            public static string level_text {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/generic/level_text");
                }
            }
        }

        /// <summary>
        /// Sixty-seven getters under MapOperation/info_panel, all starting info_panel_: thirty-nine
        /// followed by one CamelCase word, two generic_, fourteen inspect_description_, eleven
        /// inspect_stats_ and one title_ entry.
        /// </summary>
        public static class MapOperation_info_panel {
            
            /// <summary>
            /// Each key is a fixed literal, so code that picks a CamelCase name such as
            /// AllianceAssault at run time must choose the matching property itself; this class
            /// offers no lookup by name.
            /// </summary>
            public static string info_panel_AllianceAssault {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/info_panel/info_panel_AllianceAssault");
                }
            }
            
            public static string info_panel_Ambush {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/info_panel/info_panel_Ambush");
                }
            }
            
            public static string info_panel_Assault {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/info_panel/info_panel_Assault");
                }
            }
            
            public static string info_panel_AugmentOutpost {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/info_panel/info_panel_AugmentOutpost");
                }
            }
            
            public static string info_panel_BuildAllianceStation {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/info_panel/info_panel_BuildAllianceStation");
                }
            }
            
            /// <summary>
            /// Separate key from info_panel_BuildAllianceStation above; the two are translated
            /// independently, so editing one text leaves the other as it was.
            /// </summary>
            public static string info_panel_BuildAllianceStation_short {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/info_panel/info_panel_BuildAllianceStation_short");
                }
            }
            
            public static string info_panel_BuildExpeditedStation {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/info_panel/info_panel_BuildExpeditedStation");
                }
            }
            
            /// <summary>
            /// Distinct term from info_panel_BuildForwardOperatingBase below; the two are looked up
            /// separately and can hold different text.
            /// </summary>
            public static string info_panel_BuildFOB {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/info_panel/info_panel_BuildFOB");
                }
            }
            
            public static string info_panel_BuildForwardOperatingBase {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/info_panel/info_panel_BuildForwardOperatingBase");
                }
            }
            
            public static string info_panel_BuildStation {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/info_panel/info_panel_BuildStation");
                }
            }
            
            public static string info_panel_CapitalShipAssembly {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/info_panel/info_panel_CapitalShipAssembly");
                }
            }
            
            public static string info_panel_CommerceHub {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/info_panel/info_panel_CommerceHub");
                }
            }
            
            public static string info_panel_Deploy {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/info_panel/info_panel_Deploy");
                }
            }
            
            public static string info_panel_DowngradeOutpost {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/info_panel/info_panel_DowngradeOutpost");
                }
            }
            
            /// <summary>
            /// One of four keys ending in AllianceAssault here, alongside
            /// info_panel_AllianceAssault, NewAllianceAssault and PlanAllianceAssault; each has its
            /// own term.
            /// </summary>
            public static string info_panel_EditAllianceAssault {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/info_panel/info_panel_EditAllianceAssault");
                }
            }
            
            public static string info_panel_EditAllianceBuildStation {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/info_panel/info_panel_EditAllianceBuildStation");
                }
            }
            
            /// <summary>
            /// This key and info_panel_BuildFOB and info_panel_PlanFOB share the FOB ending but are
            /// separate terms looked up on their own.
            /// </summary>
            public static string info_panel_EditBuildFOB {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/info_panel/info_panel_EditBuildFOB");
                }
            }
            
            public static string info_panel_Fortress {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/info_panel/info_panel_Fortress");
                }
            }
            
            public static string info_panel_HabitationDome {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/info_panel/info_panel_HabitationDome");
                }
            }
            
            public static string info_panel_HeavyShipAssembly {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/info_panel/info_panel_HeavyShipAssembly");
                }
            }
            
            public static string info_panel_MiningColony {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/info_panel/info_panel_MiningColony");
                }
            }
            
            public static string info_panel_MiningFacility {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/info_panel/info_panel_MiningFacility");
                }
            }
            
            public static string info_panel_MissileBattery {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/info_panel/info_panel_MissileBattery");
                }
            }
            
            public static string info_panel_NavyBase {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/info_panel/info_panel_NavyBase");
                }
            }
            
            /// <summary>
            /// The New and Plan prefixes live only in the key names; this getter returns the text
            /// for this key alone.
            /// </summary>
            public static string info_panel_NewAllianceAssault {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/info_panel/info_panel_NewAllianceAssault");
                }
            }
            
            public static string info_panel_PlanAllianceAssault {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/info_panel/info_panel_PlanAllianceAssault");
                }
            }
            
            public static string info_panel_PlanAllianceStation {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/info_panel/info_panel_PlanAllianceStation");
                }
            }
            
            public static string info_panel_PlanFOB {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/info_panel/info_panel_PlanFOB");
                }
            }
            
            public static string info_panel_Raid {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/info_panel/info_panel_Raid");
                }
            }
            
            public static string info_panel_RecycleOutpost {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/info_panel/info_panel_RecycleOutpost");
                }
            }
            
            /// <summary>
            /// This key and info_panel_SabotageStation differ only in the last word, Outpost versus
            /// Station, and are looked up separately.
            /// </summary>
            public static string info_panel_SabotageOutpost {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/info_panel/info_panel_SabotageOutpost");
                }
            }
            
            public static string info_panel_SabotageStation {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/info_panel/info_panel_SabotageStation");
                }
            }
            
            public static string info_panel_Scan {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/info_panel/info_panel_Scan");
                }
            }
            
            public static string info_panel_Scanner {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/info_panel/info_panel_Scanner");
                }
            }
            
            public static string info_panel_Stargate {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/info_panel/info_panel_Stargate");
                }
            }
            
            public static string info_panel_TradingPort {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/info_panel/info_panel_TradingPort");
                }
            }
            
            public static string info_panel_UpgradeOutpost {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/info_panel/info_panel_UpgradeOutpost");
                }
            }
            
            public static string info_panel_ViewMission {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/info_panel/info_panel_ViewMission");
                }
            }
            
            /// <summary>
            /// Last of the thirty-nine single-CamelCase-word getters; the following two use
            /// info_panel_generic_.
            /// </summary>
            public static string info_panel_ViewSolarFlare {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/info_panel/info_panel_ViewSolarFlare");
                }
            }
            
            /// <summary>
            /// Separate from info_panel_title_initate_jump at the end of this class; the two keys
            /// share the word jump only by spelling.
            /// </summary>
            public static string info_panel_generic_engage_jump {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/info_panel/info_panel_generic_engage_jump");
                }
            }
            
            public static string info_panel_generic_selected_station {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/info_panel/info_panel_generic_selected_station");
                }
            }
            
            /// <summary>
            /// First of fourteen info_panel_inspect_description_ getters, each ending in one
            /// CamelCase word; the words here are listed alphabetically.
            /// </summary>
            public static string info_panel_inspect_description_AllianceStation {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/info_panel/info_panel_inspect_description_AllianceStation");
                }
            }
            
            public static string info_panel_inspect_description_BlackHole {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/info_panel/info_panel_inspect_description_BlackHole");
                }
            }
            
            public static string info_panel_inspect_description_BrokenPlanet {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/info_panel/info_panel_inspect_description_BrokenPlanet");
                }
            }
            
            public static string info_panel_inspect_description_Debris {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/info_panel/info_panel_inspect_description_Debris");
                }
            }
            
            public static string info_panel_inspect_description_GrandTerrestrialPlanet {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/info_panel/info_panel_inspect_description_GrandTerrestrialPlanet");
                }
            }
            
            /// <summary>
            /// Like its neighbours, this returns only text; which inspect description a caller
            /// shows is not decided in this class.
            /// </summary>
            public static string info_panel_inspect_description_Mechanism {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/info_panel/info_panel_inspect_description_Mechanism");
                }
            }
            
            public static string info_panel_inspect_description_Moon {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/info_panel/info_panel_inspect_description_Moon");
                }
            }
            
            public static string info_panel_inspect_description_Planet {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/info_panel/info_panel_inspect_description_Planet");
                }
            }
            
            public static string info_panel_inspect_description_Resource {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/info_panel/info_panel_inspect_description_Resource");
                }
            }
            
            public static string info_panel_inspect_description_Station {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/info_panel/info_panel_inspect_description_Station");
                }
            }
            
            public static string info_panel_inspect_description_Sun {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/info_panel/info_panel_inspect_description_Sun");
                }
            }
            
            public static string info_panel_inspect_description_Superstructure {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/info_panel/info_panel_inspect_description_Superstructure");
                }
            }
            
            /// <summary>
            /// This key and info_panel_inspect_description_Vortex below are the last two
            /// description entries; the alphabetical order is the only ordering they have.
            /// </summary>
            public static string info_panel_inspect_description_Void {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/info_panel/info_panel_inspect_description_Void");
                }
            }
            
            public static string info_panel_inspect_description_Vortex {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/info_panel/info_panel_inspect_description_Vortex");
                }
            }
            
            /// <summary>
            /// First of eleven info_panel_inspect_stats_ getters; the ones ending _label are
            /// captions, kept as separate terms from the values shown next to them.
            /// </summary>
            public static string info_panel_inspect_stats_level_label {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/info_panel/info_panel_inspect_stats_level_label");
                }
            }
            
            public static string info_panel_inspect_stats_radius_label {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/info_panel/info_panel_inspect_stats_radius_label");
                }
            }
            
            public static string info_panel_inspect_stats_status_label {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/info_panel/info_panel_inspect_stats_status_label");
                }
            }
            
            /// <summary>
            /// This key and info_panel_inspect_stats_status_sabotaged below both sit under the
            /// status_ prefix; the caller picks one, since no getter here takes a status argument.
            /// </summary>
            public static string info_panel_inspect_stats_status_operational {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/info_panel/info_panel_inspect_stats_status_operational");
                }
            }
            
            public static string info_panel_inspect_stats_status_sabotaged {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/info_panel/info_panel_inspect_stats_status_sabotaged");
                }
            }
            
            /// <summary>
            /// First of four inspect_stats_type_ value keys, alliance_station, fob, station and
            /// superstructure, with info_panel_inspect_stats_type_label between them in
            /// alphabetical order.
            /// </summary>
            public static string info_panel_inspect_stats_type_alliance_station {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/info_panel/info_panel_inspect_stats_type_alliance_station");
                }
            }
            
            public static string info_panel_inspect_stats_type_fob {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/info_panel/info_panel_inspect_stats_type_fob");
                }
            }
            
            public static string info_panel_inspect_stats_type_label {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/info_panel/info_panel_inspect_stats_type_label");
                }
            }
            
            public static string info_panel_inspect_stats_type_station {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/info_panel/info_panel_inspect_stats_type_station");
                }
            }
            
            public static string info_panel_inspect_stats_type_superstructure {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/info_panel/info_panel_inspect_stats_type_superstructure");
                }
            }
            
            /// <summary>
            /// Last of the eleven inspect_stats_ getters; any yield number shown with this label
            /// comes from the caller.
            /// </summary>
            public static string info_panel_inspect_stats_yield_label {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/info_panel/info_panel_inspect_stats_yield_label");
                }
            }
            
            /// <summary>
            /// Last getter of MapOperation_info_panel; the key and property name share the same
            /// spelling, which is all the lookup depends on.
            /// </summary>
            public static string info_panel_title_initate_jump {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/info_panel/info_panel_title_initate_jump");
                }
            }
        }

        public static partial class MapOperation_overview_panel {
            
            /// <summary>
            /// First getter of MapOperation_overview_panel, whose keys all sit under
            /// MapOperation/overview_panel; all but this one start description_, and eleven of
            /// those twelve CamelCase words also follow info_panel_ in MapOperation_info_panel,
            /// LogisticsHub being the exception. Matching pairs are separate keys in separate
            /// groups, so their texts are kept in step only in the localization source.
            /// </summary>
            public static string augment_gives {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/overview_panel/augment_gives");
                }
            }
            
            /// <summary>
            /// Shares the CapitalShipAssembly word with info_panel_CapitalShipAssembly, but the two
            /// are different terms and may return different text.
            /// </summary>
            public static string description_CapitalShipAssembly {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/overview_panel/description_CapitalShipAssembly");
                }
            }
            
            public static string description_CommerceHub {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/overview_panel/description_CommerceHub");
                }
            }
            
            public static string description_Fortress {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/overview_panel/description_Fortress");
                }
            }
            
            public static string description_HabitationDome {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/overview_panel/description_HabitationDome");
                }
            }
            
            public static string description_HeavyShipAssembly {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/overview_panel/description_HeavyShipAssembly");
                }
            }
            
            /// <summary>
            /// The only description_ key here without a matching info_panel_ entry in
            /// MapOperation_info_panel.
            /// </summary>
            public static string description_LogisticsHub {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/overview_panel/description_LogisticsHub");
                }
            }
            
            public static string description_MiningColony {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/overview_panel/description_MiningColony");
                }
            }
            
            public static string description_MiningFacility {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/overview_panel/description_MiningFacility");
                }
            }
            
            /// <summary>
            /// Like every getter in this class, this forwards one literal key and keeps nothing
            /// between reads.
            /// </summary>
            public static string description_MissileBattery {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/overview_panel/description_MissileBattery");
                }
            }
            
            public static string description_NavyBase {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/overview_panel/description_NavyBase");
                }
            }
            
            public static string description_Scanner {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/overview_panel/description_Scanner");
                }
            }
            
            /// <summary>
            /// Last getter in this document; a new overview key would follow the same pattern, with
            /// the MapOperation/overview_panel path written out in full.
            /// </summary>
            public static string description_Stargate {
                get {
                    return LocalizationManager.GetTranslation("MapOperation/overview_panel/description_Stargate");
                }
            }
        }
    }
}
