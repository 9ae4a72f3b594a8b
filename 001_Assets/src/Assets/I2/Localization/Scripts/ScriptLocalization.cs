/*
 * Exposes localized interface text as static string properties, one per translation key, grouped
 * into nested static classes by key category: context radial menu titles, context tooltips, fleet
 * management, fleet type changes, global buttons, the card info panel, chat messages and dialogs.
 * Each getter passes a fixed key literal to LocalizationManager.GetTranslation and returns that
 * result unchanged. The classes therefore hold no state, need no setup and impose no order of
 * calls. Callers write, for example, ScriptLocalization.Global_buttons.button_cancel instead of
 * spelling out the key text.
 */
namespace I2.Loc
{
    public static partial class ScriptLocalization
    {
        public static partial class ContextHandler_radial_menu
        {
            /// <summary>
            /// The class name carries the key category with its slash written as an underscore, so
            /// ContextHandler_radial_menu stands for ContextHandler/radial_menu, and this getter's
            /// key is that category plus its own name: ContextHandler/radial_menu/title_build_FOB.
            /// The literal alone decides the lookup. Renaming the property leaves the fetched entry
            /// unchanged, while editing the literal switches to a different entry. The compiler
            /// checks neither against the translation data, so a typo still builds.
            /// </summary>
            public static string title_build_FOB { get { return LocalizationManager.GetTranslation("ContextHandler/radial_menu/title_build_FOB"); } }
            /// <summary>
            /// Entries run in ordinal order of name. title_build_FOB sorts ahead of
            /// title_build_alliance_station because uppercase F has a lower character code than
            /// lowercase a. Place a new entry by the same rule to keep that order intact.
            /// </summary>
            public static string title_build_alliance_station { get { return LocalizationManager.GetTranslation("ContextHandler/radial_menu/title_build_alliance_station"); } }
            public static string title_build_expedited_station { get { return LocalizationManager.GetTranslation("ContextHandler/radial_menu/title_build_expedited_station"); } }
            public static string title_build_outpost { get { return LocalizationManager.GetTranslation("ContextHandler/radial_menu/title_build_outpost"); } }
            public static string title_build_station { get { return LocalizationManager.GetTranslation("ContextHandler/radial_menu/title_build_station"); } }
            /// <summary>
            /// Nothing is cached. Each read of a property such as title_deploy calls GetTranslation
            /// again. A caller that stores the returned string keeps the text from that one call,
            /// while a caller that reads the property every time gets whatever the lookup returns
            /// at that moment. Reading it inside a loop repeats the lookup on every pass.
            /// </summary>
            public static string title_deploy { get { return LocalizationManager.GetTranslation("ContextHandler/radial_menu/title_deploy"); } }
            public static string title_downgrade { get { return LocalizationManager.GetTranslation("ContextHandler/radial_menu/title_downgrade"); } }
            /// <summary>
            /// title_drop_claim and title_drop_claim_strength are separate keys even though one
            /// name extends the other. Each getter fetches only its own entry; the longer text is
            /// not built from the shorter one.
            /// </summary>
            public static string title_drop_claim { get { return LocalizationManager.GetTranslation("ContextHandler/radial_menu/title_drop_claim"); } }
            public static string title_drop_claim_strength { get { return LocalizationManager.GetTranslation("ContextHandler/radial_menu/title_drop_claim_strength"); } }
            public static string title_explore { get { return LocalizationManager.GetTranslation("ContextHandler/radial_menu/title_explore"); } }
            public static string title_hex { get { return LocalizationManager.GetTranslation("ContextHandler/radial_menu/title_hex"); } }
            public static string title_inspect { get { return LocalizationManager.GetTranslation("ContextHandler/radial_menu/title_inspect"); } }
            public static string title_map_pin { get { return LocalizationManager.GetTranslation("ContextHandler/radial_menu/title_map_pin"); } }
            /// <summary>
            /// title_modify_outpost and title_outpost share a word but are unrelated lookups. The
            /// getter does not compose a title from smaller pieces; the full text is whatever the
            /// single key returns.
            /// </summary>
            public static string title_modify_outpost { get { return LocalizationManager.GetTranslation("ContextHandler/radial_menu/title_modify_outpost"); } }
            public static string title_outpost { get { return LocalizationManager.GetTranslation("ContextHandler/radial_menu/title_outpost"); } }
            public static string title_profile { get { return LocalizationManager.GetTranslation("ContextHandler/radial_menu/title_profile"); } }
            public static string title_raid { get { return LocalizationManager.GetTranslation("ContextHandler/radial_menu/title_raid"); } }
            public static string title_reclaim { get { return LocalizationManager.GetTranslation("ContextHandler/radial_menu/title_reclaim"); } }
            public static string title_recycle { get { return LocalizationManager.GetTranslation("ContextHandler/radial_menu/title_recycle"); } }
            public static string title_repair { get { return LocalizationManager.GetTranslation("ContextHandler/radial_menu/title_repair"); } }
            /// <summary>
            /// title_sabotage, title_sabotage_outpost and title_sabotage_station are three
            /// independent lookups. Nothing here inspects a target, so the caller must pick the
            /// variant that fits the case at hand.
            /// </summary>
            public static string title_sabotage { get { return LocalizationManager.GetTranslation("ContextHandler/radial_menu/title_sabotage"); } }
            public static string title_sabotage_outpost { get { return LocalizationManager.GetTranslation("ContextHandler/radial_menu/title_sabotage_outpost"); } }
            public static string title_sabotage_station { get { return LocalizationManager.GetTranslation("ContextHandler/radial_menu/title_sabotage_station"); } }
            public static string title_scan { get { return LocalizationManager.GetTranslation("ContextHandler/radial_menu/title_scan"); } }
            public static string title_spy { get { return LocalizationManager.GetTranslation("ContextHandler/radial_menu/title_spy"); } }
            public static string title_station { get { return LocalizationManager.GetTranslation("ContextHandler/radial_menu/title_station"); } }
            public static string title_transfer_resources { get { return LocalizationManager.GetTranslation("ContextHandler/radial_menu/title_transfer_resources"); } }
            public static string title_upgrade { get { return LocalizationManager.GetTranslation("ContextHandler/radial_menu/title_upgrade"); } }
            /// <summary>
            /// The title_view_ group (mission, profile, solarflare) follows the same
            /// one-key-per-label pattern. A new menu entry needs both a property here and an entry
            /// for its key in the translation data, because the property supplies only the key.
            /// </summary>
            public static string title_view_mission { get { return LocalizationManager.GetTranslation("ContextHandler/radial_menu/title_view_mission"); } }
            public static string title_view_profile { get { return LocalizationManager.GetTranslation("ContextHandler/radial_menu/title_view_profile"); } }
            public static string title_view_solarflare { get { return LocalizationManager.GetTranslation("ContextHandler/radial_menu/title_view_solarflare"); } }
        }

        /// <summary>
        /// Same pattern under the ContextHandler/tooltips category. Only the middle segment of each
        /// literal differs from the radial menu group. A property moved between these two classes
        /// therefore also needs that segment changed to match its new class, or it keeps reading
        /// the old entry.
        /// </summary>
        public static class ContextHandler_tooltips
        {
            /// <summary>
            /// cell_position and cell_position_link are two keys, the second extending the first's
            /// name. Each returns its own entry.
            /// </summary>
            public static string cell_position { get { return LocalizationManager.GetTranslation("ContextHandler/tooltips/cell_position"); } }
            public static string cell_position_link { get { return LocalizationManager.GetTranslation("ContextHandler/tooltips/cell_position_link"); } }
            public static string jump_destination { get { return LocalizationManager.GetTranslation("ContextHandler/tooltips/jump_destination"); } }
            public static string jump_here { get { return LocalizationManager.GetTranslation("ContextHandler/tooltips/jump_here"); } }
            /// <summary>
            /// The tooltip_impossible_ entries are named by action and then case; for attack, those
            /// are empty, only, outpost and station. Each case is a distinct key, so supporting a
            /// new case means adding a new property rather than changing an existing one.
            /// </summary>
            public static string tooltip_impossible_attack_empty { get { return LocalizationManager.GetTranslation("ContextHandler/tooltips/tooltip_impossible_attack_empty"); } }
            public static string tooltip_impossible_attack_only { get { return LocalizationManager.GetTranslation("ContextHandler/tooltips/tooltip_impossible_attack_only"); } }
            public static string tooltip_impossible_attack_outpost { get { return LocalizationManager.GetTranslation("ContextHandler/tooltips/tooltip_impossible_attack_outpost"); } }
            public static string tooltip_impossible_attack_station { get { return LocalizationManager.GetTranslation("ContextHandler/tooltips/tooltip_impossible_attack_station"); } }
            public static string tooltip_impossible_build_station_empty { get { return LocalizationManager.GetTranslation("ContextHandler/tooltips/tooltip_impossible_build_station_empty"); } }
            public static string tooltip_impossible_deploy_only { get { return LocalizationManager.GetTranslation("ContextHandler/tooltips/tooltip_impossible_deploy_only"); } }
            public static string tooltip_impossible_deploy_station { get { return LocalizationManager.GetTranslation("ContextHandler/tooltips/tooltip_impossible_deploy_station"); } }
            public static string tooltip_impossible_explore_mission { get { return LocalizationManager.GetTranslation("ContextHandler/tooltips/tooltip_impossible_explore_mission"); } }
            /// <summary>
            /// tooltip_impossible_explore_mission and tooltip_impossible_explore_solarflare pair
            /// with the radial menu's title_view_mission and title_view_solarflare only by name.
            /// The two classes share no code, and each key is fetched on its own.
            /// </summary>
            public static string tooltip_impossible_explore_solarflare { get { return LocalizationManager.GetTranslation("ContextHandler/tooltips/tooltip_impossible_explore_solarflare"); } }
            public static string tooltip_impossible_outpost_empty { get { return LocalizationManager.GetTranslation("ContextHandler/tooltips/tooltip_impossible_outpost_empty"); } }
            public static string tooltip_impossible_outpost_max { get { return LocalizationManager.GetTranslation("ContextHandler/tooltips/tooltip_impossible_outpost_max"); } }
            public static string tooltip_impossible_outpost_recycle { get { return LocalizationManager.GetTranslation("ContextHandler/tooltips/tooltip_impossible_outpost_recycle"); } }
            public static string tooltip_impossible_sabotage_only { get { return LocalizationManager.GetTranslation("ContextHandler/tooltips/tooltip_impossible_sabotage_only"); } }
            public static string tooltip_impossible_sabotage_outpost { get { return LocalizationManager.GetTranslation("ContextHandler/tooltips/tooltip_impossible_sabotage_outpost"); } }
            public static string tooltip_impossible_sabotage_station { get { return LocalizationManager.GetTranslation("ContextHandler/tooltips/tooltip_impossible_sabotage_station"); } }
            public static string tooltip_impossible_spy_only { get { return LocalizationManager.GetTranslation("ContextHandler/tooltips/tooltip_impossible_spy_only"); } }
            public static string tooltip_impossible_spy_station { get { return LocalizationManager.GetTranslation("ContextHandler/tooltips/tooltip_impossible_spy_station"); } }
            public static string tooltip_impossible_transfer_only { get { return LocalizationManager.GetTranslation("ContextHandler/tooltips/tooltip_impossible_transfer_only"); } }
            public static string tooltip_impossible_view_profile_empty { get { return LocalizationManager.GetTranslation("ContextHandler/tooltips/tooltip_impossible_view_profile_empty"); } }
            public static string tooltip_impossible_view_profile_only { get { return LocalizationManager.GetTranslation("ContextHandler/tooltips/tooltip_impossible_view_profile_only"); } }
            /// <summary>
            /// This is the one tooltip key in the group without the tooltip_impossible_ prefix, and
            /// it still sits under ContextHandler/tooltips. The literal's path, not the name
            /// prefix, decides which entry is read.
            /// </summary>
            public static string tooltip_requirements_spy_operatives { get { return LocalizationManager.GetTranslation("ContextHandler/tooltips/tooltip_requirements_spy_operatives"); } }
        }

        /// <summary>
        /// This class name has no underscore, so its keys have only two segments: FleetManagement/
        /// plus the property name. For example, fleets_total reads FleetManagement/fleets_total.
        /// </summary>
        public static class FleetManagement
        {
            public static string button_unavailable { get { return LocalizationManager.GetTranslation("FleetManagement/button_unavailable"); } }
            public static string fleet_card_assign { get { return LocalizationManager.GetTranslation("FleetManagement/fleet_card_assign"); } }
            public static string fleet_card_assign_to_station { get { return LocalizationManager.GetTranslation("FleetManagement/fleet_card_assign_to_station"); } }
            public static string fleet_card_destroyed { get { return LocalizationManager.GetTranslation("FleetManagement/fleet_card_destroyed"); } }
            /// <summary>
            /// fleet_card_moved_to_inventory and fleet_card_moved_to_inventory_button are separate
            /// entries, one a longer form of the other's name. The label and the message can
            /// therefore carry different text, and each costs its own lookup.
            /// </summary>
            public static string fleet_card_moved_to_inventory { get { return LocalizationManager.GetTranslation("FleetManagement/fleet_card_moved_to_inventory"); } }
            public static string fleet_card_moved_to_inventory_button { get { return LocalizationManager.GetTranslation("FleetManagement/fleet_card_moved_to_inventory_button"); } }
            public static string fleet_card_no_card { get { return LocalizationManager.GetTranslation("FleetManagement/fleet_card_no_card"); } }
            public static string fleet_card_replace { get { return LocalizationManager.GetTranslation("FleetManagement/fleet_card_replace"); } }
            public static string fleet_card_select { get { return LocalizationManager.GetTranslation("FleetManagement/fleet_card_select"); } }
            public static string fleet_card_select_replacement { get { return LocalizationManager.GetTranslation("FleetManagement/fleet_card_select_replacement"); } }
            public static string fleet_card_slot { get { return LocalizationManager.GetTranslation("FleetManagement/fleet_card_slot"); } }
            public static string fleet_create_confirm { get { return LocalizationManager.GetTranslation("FleetManagement/fleet_create_confirm"); } }
            /// <summary>
            /// The fleet_create_ entries cover several distinct outcomes: confirm, invalid name,
            /// maximum characters, maximum reached, no reserve and no type. Each maps to one key.
            /// Any decision about which to show is made by the caller, not here.
            /// </summary>
            public static string fleet_create_error_name_invalid { get { return LocalizationManager.GetTranslation("FleetManagement/fleet_create_error_name_invalid"); } }
            public static string fleet_create_max_char { get { return LocalizationManager.GetTranslation("FleetManagement/fleet_create_max_char"); } }
            public static string fleet_create_max_reached { get { return LocalizationManager.GetTranslation("FleetManagement/fleet_create_max_reached"); } }
            public static string fleet_create_no_reserve { get { return LocalizationManager.GetTranslation("FleetManagement/fleet_create_no_reserve"); } }
            public static string fleet_create_no_type { get { return LocalizationManager.GetTranslation("FleetManagement/fleet_create_no_type"); } }
            public static string fleet_edit_name { get { return LocalizationManager.GetTranslation("FleetManagement/fleet_edit_name"); } }
            public static string fleet_in_transit { get { return LocalizationManager.GetTranslation("FleetManagement/fleet_in_transit"); } }
            /// <summary>
            /// Level and rank texts are kept apart. fleet_level_experience_next_level and
            /// fleet_level_maximum_reached sit under the level wording, while fleet_rank_max_level
            /// and fleet_rank_next_level are different keys with different names.
            /// </summary>
            public static string fleet_level_experience_next_level { get { return LocalizationManager.GetTranslation("FleetManagement/fleet_level_experience_next_level"); } }
            public static string fleet_level_maximum_reached { get { return LocalizationManager.GetTranslation("FleetManagement/fleet_level_maximum_reached"); } }
            public static string fleet_link_tooltip_edit_name { get { return LocalizationManager.GetTranslation("FleetManagement/fleet_link_tooltip_edit_name"); } }
            public static string fleet_movement_tooltip_cannot_modify { get { return LocalizationManager.GetTranslation("FleetManagement/fleet_movement_tooltip_cannot_modify"); } }
            public static string fleet_out_of_supply { get { return LocalizationManager.GetTranslation("FleetManagement/fleet_out_of_supply"); } }
            public static string fleet_rank_max_level { get { return LocalizationManager.GetTranslation("FleetManagement/fleet_rank_max_level"); } }
            public static string fleet_rank_next_level { get { return LocalizationManager.GetTranslation("FleetManagement/fleet_rank_next_level"); } }
            public static string fleet_rename_error_new_name { get { return LocalizationManager.GetTranslation("FleetManagement/fleet_rename_error_new_name"); } }
            public static string fleet_summary_item_tooltip { get { return LocalizationManager.GetTranslation("FleetManagement/fleet_summary_item_tooltip"); } }
            public static string fleet_summary_item_tooltip_link { get { return LocalizationManager.GetTranslation("FleetManagement/fleet_summary_item_tooltip_link"); } }
            public static string fleet_type_change_confirm { get { return LocalizationManager.GetTranslation("FleetManagement/fleet_type_change_confirm"); } }
            public static string fleet_type_change_select_type { get { return LocalizationManager.GetTranslation("FleetManagement/fleet_type_change_select_type"); } }
            public static string fleet_update_upkeep { get { return LocalizationManager.GetTranslation("FleetManagement/fleet_update_upkeep"); } }
            /// <summary>
            /// fleets_total sorts after every fleet_ entry because the underscore's character code,
            /// 95, is lower than that of s, 115, under the ordinal ordering the list keeps.
            /// </summary>
            public static string fleets_total { get { return LocalizationManager.GetTranslation("FleetManagement/fleets_total"); } }
        }

        /// <summary>
        /// The category itself contains underscores, so this name cannot be split back into a key
        /// mechanically. description resolves to FleetManagement/change_fleet_type/description, not
        /// FleetManagement/change/fleet/type/description. Copy the literal rather than rebuilding
        /// it from the class name.
        /// </summary>
        public static class FleetManagement_change_fleet_type
        {
            public static string description { get { return LocalizationManager.GetTranslation("FleetManagement/change_fleet_type/description"); } }
            public static string keep_fleet_experience { get { return LocalizationManager.GetTranslation("FleetManagement/change_fleet_type/keep_fleet_experience"); } }
            public static string move_cards_inventory { get { return LocalizationManager.GetTranslation("FleetManagement/change_fleet_type/move_cards_inventory"); } }
        }

        /// <summary>
        /// Generic labels under Global/buttons. Pairs such as button_yes and button_no, or
        /// button_confirm and button_cancel, are independent lookups, so each label in a two-button
        /// prompt makes its own GetTranslation call.
        /// </summary>
        public static class Global_buttons
        {
            public static string button_activate { get { return LocalizationManager.GetTranslation("Global/buttons/button_activate"); } }
            public static string button_add_to_queue { get { return LocalizationManager.GetTranslation("Global/buttons/button_add_to_queue"); } }
            public static string button_cancel { get { return LocalizationManager.GetTranslation("Global/buttons/button_cancel"); } }
            public static string button_confirm { get { return LocalizationManager.GetTranslation("Global/buttons/button_confirm"); } }
            public static string button_exit { get { return LocalizationManager.GetTranslation("Global/buttons/button_exit"); } }
            public static string button_no { get { return LocalizationManager.GetTranslation("Global/buttons/button_no"); } }
            public static string button_purchase { get { return LocalizationManager.GetTranslation("Global/buttons/button_purchase"); } }
            public static string button_remove_card { get { return LocalizationManager.GetTranslation("Global/buttons/button_remove_card"); } }
            public static string button_remove_inventory { get { return LocalizationManager.GetTranslation("Global/buttons/button_remove_inventory"); } }
            public static string button_reset { get { return LocalizationManager.GetTranslation("Global/buttons/button_reset"); } }
            public static string button_yes { get { return LocalizationManager.GetTranslation("Global/buttons/button_yes"); } }
            /// <summary>
            /// copy_to_clipboard, pay_now and toggle_do_not_show_again lack the button_ prefix but
            /// live in the same Global/buttons category. Membership comes from the key path in the
            /// literal, not from the name.
            /// </summary>
            public static string copy_to_clipboard { get { return LocalizationManager.GetTranslation("Global/buttons/copy_to_clipboard"); } }
            public static string pay_now { get { return LocalizationManager.GetTranslation("Global/buttons/pay_now"); } }
            public static string toggle_do_not_show_again { get { return LocalizationManager.GetTranslation("Global/buttons/toggle_do_not_show_again"); } }
        }

        /// <summary>
        /// Holds a single property. Its class name has the same ambiguity: Global_card_info_panel
        /// maps to the category Global/card_info_panel, with only the first underscore standing for
        /// a slash.
        /// </summary>
        public static class Global_card_info_panel
        {
            public static string blueprint_info_text { get { return LocalizationManager.GetTranslation("Global/card_info_panel/blueprint_info_text"); } }
        }

        /// <summary>
        /// Chat texts under Global/chat. Several names are plain words such as debug, system and
        /// unknown, which are legal C# identifiers. A key tail that was a reserved word would need
        /// an @-prefixed property name, while the literal would keep the bare word.
        /// </summary>
        public static class Global_chat
        {
            public static string admin_command { get { return LocalizationManager.GetTranslation("Global/chat/admin_command"); } }
            public static string admin_command_failed { get { return LocalizationManager.GetTranslation("Global/chat/admin_command_failed"); } }
            public static string alliance_permission_warning { get { return LocalizationManager.GetTranslation("Global/chat/alliance_permission_warning"); } }
            public static string attempting_takeover { get { return LocalizationManager.GetTranslation("Global/chat/attempting_takeover"); } }
            public static string block_help { get { return LocalizationManager.GetTranslation("Global/chat/block_help"); } }
            public static string channel_global { get { return LocalizationManager.GetTranslation("Global/chat/channel_global"); } }
            public static string channel_support { get { return LocalizationManager.GetTranslation("Global/chat/channel_support"); } }
            public static string debug { get { return LocalizationManager.GetTranslation("Global/chat/debug"); } }
            public static string distance { get { return LocalizationManager.GetTranslation("Global/chat/distance"); } }
            public static string failed_muting { get { return LocalizationManager.GetTranslation("Global/chat/failed_muting"); } }
            public static string failed_unmuting { get { return LocalizationManager.GetTranslation("Global/chat/failed_unmuting"); } }
            public static string goto_empire_capital { get { return LocalizationManager.GetTranslation("Global/chat/goto_empire_capital"); } }
            public static string help_message { get { return LocalizationManager.GetTranslation("Global/chat/help_message"); } }
            public static string help_message_debug { get { return LocalizationManager.GetTranslation("Global/chat/help_message_debug"); } }
            public static string mod_notify_censor { get { return LocalizationManager.GetTranslation("Global/chat/mod_notify_censor"); } }
            public static string mod_notify_censor_empire { get { return LocalizationManager.GetTranslation("Global/chat/mod_notify_censor_empire"); } }
            public static string mod_notify_muted { get { return LocalizationManager.GetTranslation("Global/chat/mod_notify_muted"); } }
            public static string mod_notify_unmuted { get { return LocalizationManager.GetTranslation("Global/chat/mod_notify_unmuted"); } }
            public static string player_blocked { get { return LocalizationManager.GetTranslation("Global/chat/player_blocked"); } }
            /// <summary>
            /// player_muted_for_time and player_muted_permanently are two entries. Choosing between
            /// a timed and a permanent message happens outside these getters, which only return the
            /// text for the key named.
            /// </summary>
            public static string player_muted_for_time { get { return LocalizationManager.GetTranslation("Global/chat/player_muted_for_time"); } }
            public static string player_muted_permanently { get { return LocalizationManager.GetTranslation("Global/chat/player_muted_permanently"); } }
            public static string player_not_found { get { return LocalizationManager.GetTranslation("Global/chat/player_not_found"); } }
            public static string player_unblocked { get { return LocalizationManager.GetTranslation("Global/chat/player_unblocked"); } }
            public static string player_unmuted { get { return LocalizationManager.GetTranslation("Global/chat/player_unmuted"); } }
            public static string releasing_player { get { return LocalizationManager.GetTranslation("Global/chat/releasing_player"); } }
            public static string spam_warning { get { return LocalizationManager.GetTranslation("Global/chat/spam_warning"); } }
            public static string status_last_online { get { return LocalizationManager.GetTranslation("Global/chat/status_last_online"); } }
            public static string status_online { get { return LocalizationManager.GetTranslation("Global/chat/status_online"); } }
            public static string system { get { return LocalizationManager.GetTranslation("Global/chat/system"); } }
            public static string toggle_badge_failed { get { return LocalizationManager.GetTranslation("Global/chat/toggle_badge_failed"); } }
            /// <summary>
            /// unknown and unknown_player are distinct keys despite the shared start. Reading one
            /// never falls back to the other in this code.
            /// </summary>
            public static string unknown { get { return LocalizationManager.GetTranslation("Global/chat/unknown"); } }
            public static string unknown_player { get { return LocalizationManager.GetTranslation("Global/chat/unknown_player"); } }
            public static string you_have_been_blocked_by { get { return LocalizationManager.GetTranslation("Global/chat/you_have_been_blocked_by"); } }
            public static string you_have_been_unblocked_by { get { return LocalizationManager.GetTranslation("Global/chat/you_have_been_unblocked_by"); } }
        }

        public static partial class Global_dialogs
        {
            /// <summary>
            /// Dialog texts under Global/dialogs. The class is declared partial, so the compiler
            /// merges all of its declarations into one type, and a property added in any of them
            /// must not reuse a name already taken in that type.
            /// </summary>
            public static string action_requires_card { get { return LocalizationManager.GetTranslation("Global/dialogs/action_requires_card"); } }
            /// <summary>
            /// building_queue_cancel_levels_warning and its _title sibling are separate keys. A
            /// dialog showing both a body and a heading reads two properties and makes two lookups.
            /// </summary>
            public static string building_queue_cancel_levels_warning { get { return LocalizationManager.GetTranslation("Global/dialogs/building_queue_cancel_levels_warning"); } }
            public static string building_queue_cancel_levels_warning_title { get { return LocalizationManager.GetTranslation("Global/dialogs/building_queue_cancel_levels_warning_title"); } }
            public static string building_queue_cancel_warning { get { return LocalizationManager.GetTranslation("Global/dialogs/building_queue_cancel_warning"); } }
            public static string building_queue_unpaid_order { get { return LocalizationManager.GetTranslation("Global/dialogs/building_queue_unpaid_order"); } }
            public static string building_queue_unpaid_order_title { get { return LocalizationManager.GetTranslation("Global/dialogs/building_queue_unpaid_order_title"); } }
            public static string change_tactics_content { get { return LocalizationManager.GetTranslation("Global/dialogs/change_tactics_content"); } }
            public static string change_tactics_header { get { return LocalizationManager.GetTranslation("Global/dialogs/change_tactics_header"); } }
            /// <summary>
            /// culled carries no dialog_ prefix yet belongs to the same category. Its key is
            /// Global/dialogs/culled, taken directly from the literal.
            /// </summary>
            public static string culled { get { return LocalizationManager.GetTranslation("Global/dialogs/culled"); } }
            public static string dialog_activate_premium { get { return LocalizationManager.GetTranslation("Global/dialogs/dialog_activate_premium"); } }
            public static string dialog_assault_alliance_member { get { return LocalizationManager.GetTranslation("Global/dialogs/dialog_assault_alliance_member"); } }
            public static string dialog_attack_with_beginner_protection { get { return LocalizationManager.GetTranslation("Global/dialogs/dialog_attack_with_beginner_protection"); } }
            public static string dialog_cancel_operation { get { return LocalizationManager.GetTranslation("Global/dialogs/dialog_cancel_operation"); } }
            public static string dialog_cannot_afford_building { get { return LocalizationManager.GetTranslation("Global/dialogs/dialog_cannot_afford_building"); } }
            public static string dialog_change_policies_lock { get { return LocalizationManager.GetTranslation("Global/dialogs/dialog_change_policies_lock"); } }
            /// <summary>
            /// dialog_change_supplier and dialog_change_supplier_part are separate entries. The
            /// getter does not join them, so any combining of the two texts happens in the caller.
            /// </summary>
            public static string dialog_change_supplier { get { return LocalizationManager.GetTranslation("Global/dialogs/dialog_change_supplier"); } }
            public static string dialog_change_supplier_part { get { return LocalizationManager.GetTranslation("Global/dialogs/dialog_change_supplier_part"); } }
            public static string dialog_copy_to_clipboard_success { get { return LocalizationManager.GetTranslation("Global/dialogs/dialog_copy_to_clipboard_success"); } }
            public static string dialog_delete_role { get { return LocalizationManager.GetTranslation("Global/dialogs/dialog_delete_role"); } }
            public static string dialog_disband_alliance { get { return LocalizationManager.GetTranslation("Global/dialogs/dialog_disband_alliance"); } }
            public static string dialog_disband_alliance_station_deleted { get { return LocalizationManager.GetTranslation("Global/dialogs/dialog_disband_alliance_station_deleted"); } }
            public static string dialog_disband_fleet { get { return LocalizationManager.GetTranslation("Global/dialogs/dialog_disband_fleet"); } }
            public static string dialog_fleet_movement_oos_warning { get { return LocalizationManager.GetTranslation("Global/dialogs/dialog_fleet_movement_oos_warning"); } }
            public static string dialog_kick { get { return LocalizationManager.GetTranslation("Global/dialogs/dialog_kick"); } }
            public static string dialog_leave_alliance { get { return LocalizationManager.GetTranslation("Global/dialogs/dialog_leave_alliance"); } }
            public static string dialog_leave_coalition { get { return LocalizationManager.GetTranslation("Global/dialogs/dialog_leave_coalition"); } }
            public static string dialog_leave_game { get { return LocalizationManager.GetTranslation("Global/dialogs/dialog_leave_game"); } }
            public static string dialog_new_leader { get { return LocalizationManager.GetTranslation("Global/dialogs/dialog_new_leader"); } }
            public static string dialog_pause_research { get { return LocalizationManager.GetTranslation("Global/dialogs/dialog_pause_research"); } }
            public static string dialog_pick_new_supplier { get { return LocalizationManager.GetTranslation("Global/dialogs/dialog_pick_new_supplier"); } }
            public static string dialog_raid_alliance_member { get { return LocalizationManager.GetTranslation("Global/dialogs/dialog_raid_alliance_member"); } }
            public static string dialog_remove_card_from_fleet { get { return LocalizationManager.GetTranslation("Global/dialogs/dialog_remove_card_from_fleet"); } }
        }
    }
}
