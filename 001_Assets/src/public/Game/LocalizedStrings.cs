/*
 * Holds localization term keys as compile-time string constants, grouped into nested static
 * classes of ScriptTerms in the I2.Loc namespace. Each nested class stands for one category path.
 * Its name is that path with slashes turned into underscores, and its ROOT_KEY is the path with a
 * trailing slash. Each other constant is ROOT_KEY followed by the member's own name, except that a
 * trailing underscore in a name stands for a period in the key. There are no methods, no mutable
 * state and no required call order; callers only read the constants.
 */
namespace I2.Loc
{
	public static partial class ScriptTerms
	{
        /// <summary>
        /// Category "BuildingPlanner/slots". The slash becomes an underscore in the class name so
        /// the nested name stays a valid identifier. Every member is a header key, four of them for
        /// numbered general tiers.
        /// </summary>
        public static class BuildingPlanner_slots
        {
            /// <summary>
            /// ROOT_KEY is the category path with its trailing slash. Joining it with a member name
            /// rebuilds that member's value, for example ROOT_KEY + "labor_header" equals
            /// "BuildingPlanner/slots/labor_header".
            /// </summary>
            public const string ROOT_KEY = "BuildingPlanner/slots/";
            public const string empire_header = "BuildingPlanner/slots/empire_header";
            /// <summary>
            /// The tier number appears in both the identifier and the key. general_tier_1_header
            /// through general_tier_4_header cover tiers 1 to 4, and no key exists here for a tier
            /// 0 or 5.
            /// </summary>
            public const string general_tier_1_header = "BuildingPlanner/slots/general_tier_1_header";
            public const string general_tier_2_header = "BuildingPlanner/slots/general_tier_2_header";
            public const string general_tier_3_header = "BuildingPlanner/slots/general_tier_3_header";
            public const string general_tier_4_header = "BuildingPlanner/slots/general_tier_4_header";
            public const string labor_header = "BuildingPlanner/slots/labor_header";
            public const string organization_header = "BuildingPlanner/slots/organization_header";
            public const string production_header = "BuildingPlanner/slots/production_header";
        }

        /// <summary>
        /// Category "BuildingPlanner/station_info". It holds a level label, two next-level
        /// requirement texts, one label per station type and an upgrade description.
        /// </summary>
        public static class BuildingPlanner_station_info
        {
            public const string ROOT_KEY = "BuildingPlanner/station_info/";
            public const string level_label = "BuildingPlanner/station_info/level_label";
            /// <summary>
            /// The two next_level_ keys differ only in the requirement they name, buildingPoints or
            /// influence. The camelCase part is kept as it is because the identifier copies the
            /// key's last segment exactly, and changing its case would change the key.
            /// </summary>
            public const string next_level_buildingPoints_required = "BuildingPlanner/station_info/next_level_buildingPoints_required";
            public const string next_level_influence_required = "BuildingPlanner/station_info/next_level_influence_required";
            /// <summary>
            /// Five station_type_*_label keys follow: alliance, capital, dyson, fob and normal.
            /// They are listed in alphabetical order like the rest of the members, which says
            /// nothing about how the types rank in play.
            /// </summary>
            public const string station_type_alliance_label = "BuildingPlanner/station_info/station_type_alliance_label";
            public const string station_type_capital_label = "BuildingPlanner/station_info/station_type_capital_label";
            public const string station_type_dyson_label = "BuildingPlanner/station_info/station_type_dyson_label";
            public const string station_type_fob_label = "BuildingPlanner/station_info/station_type_fob_label";
            public const string station_type_normal_label = "BuildingPlanner/station_info/station_type_normal_label";
            public const string upgrade_station_description = "BuildingPlanner/station_info/upgrade_station_description";
        }

        /// <summary>
        /// Category "Cards" is only one level deep, so the class name has no underscore and
        /// ROOT_KEY is just "Cards/". It holds two restriction values (none and unique) next to a
        /// tooltip_restrictions key, plus a duration tooltip and two worth tooltips, for credits
        /// and for resources.
        /// </summary>
        public static class Cards
        {
            public const string ROOT_KEY = "Cards/";
            public const string restriction_none = "Cards/restriction_none";
            public const string restriction_unique = "Cards/restriction_unique";
            public const string tooltip_duration = "Cards/tooltip_duration";
            public const string tooltip_restrictions = "Cards/tooltip_restrictions";
            public const string tooltip_worth_credits = "Cards/tooltip_worth_credits";
            public const string tooltip_worth_resources = "Cards/tooltip_worth_resources";
        }

        /// <summary>
        /// Category "Commodities". Its member names keep the capital letters of their keys, unlike
        /// the lowercase names in most other classes, because each identifier mirrors its key text.
        /// </summary>
        public static class Commodities
        {
            public const string ROOT_KEY = "Commodities/";
            /// <summary>
            /// The key ends in a period, which cannot appear in an identifier, so the name ends in
            /// an underscore instead: Another_commodity_in_progress_ holds
            /// "Commodities/Another_commodity_in_progress.". Rebuilding this key as ROOT_KEY +
            /// nameof(Another_commodity_in_progress_) would give the underscore form, which does
            /// not equal the stored value.
            /// </summary>
            public const string Another_commodity_in_progress_ = "Commodities/Another_commodity_in_progress.";
            public const string Complete_commodity = "Commodities/Complete_commodity";
            /// <summary>
            /// This uses the same period-to-underscore mapping. The value's last character is '.',
            /// so trimming trailing punctuation from the string would produce a different key.
            /// </summary>
            public const string Premium_time_additional_card_ = "Commodities/Premium_time_additional_card.";
            public const string Start_commodity = "Commodities/Start_commodity";
            public const string Wait_until_next_week = "Commodities/Wait_until_next_week";
        }

        /// <summary>
        /// Category "ContextHandler/operation_explanation". It holds seven description_ keys, one
        /// each for attack, build_outpost, deploy, explore, modify_outpost, sabotage and station.
        /// </summary>
        public static class ContextHandler_operation_explanation
        {
            public const string ROOT_KEY = "ContextHandler/operation_explanation/";
            public const string description_attack = "ContextHandler/operation_explanation/description_attack";
            public const string description_build_outpost = "ContextHandler/operation_explanation/description_build_outpost";
            public const string description_deploy = "ContextHandler/operation_explanation/description_deploy";
            public const string description_explore = "ContextHandler/operation_explanation/description_explore";
            public const string description_modify_outpost = "ContextHandler/operation_explanation/description_modify_outpost";
            public const string description_sabotage = "ContextHandler/operation_explanation/description_sabotage";
            public const string description_station = "ContextHandler/operation_explanation/description_station";
        }

        /// <summary>
        /// Category "ContextHandler/radial_menu". It holds 35 title_ keys, one per entry name,
        /// covering operations such as attack, raid, spy and scan as well as inspect, profile and
        /// map pin entries.
        /// </summary>
        public static class ContextHandler_radial_menu
        {
            public const string ROOT_KEY = "ContextHandler/radial_menu/";
            public const string title_alliance_assault = "ContextHandler/radial_menu/title_alliance_assault";
            public const string title_assault = "ContextHandler/radial_menu/title_assault";
            public const string title_attack = "ContextHandler/radial_menu/title_attack";
            public const string title_augment = "ContextHandler/radial_menu/title_augment";
            /// <summary>
            /// Members are in ordinal, case-sensitive order. title_build_FOB comes before
            /// title_build_alliance_station because 'F' (70) sorts before 'a' (97). Placing a new
            /// key by that rule keeps the list consistent.
            /// </summary>
            public const string title_build_FOB = "ContextHandler/radial_menu/title_build_FOB";
            public const string title_build_alliance_station = "ContextHandler/radial_menu/title_build_alliance_station";
            public const string title_build_expedited_station = "ContextHandler/radial_menu/title_build_expedited_station";
            public const string title_build_outpost = "ContextHandler/radial_menu/title_build_outpost";
            public const string title_build_station = "ContextHandler/radial_menu/title_build_station";
            public const string title_deploy = "ContextHandler/radial_menu/title_deploy";
            public const string title_downgrade = "ContextHandler/radial_menu/title_downgrade";
            /// <summary>
            /// title_drop_claim is a prefix of title_drop_claim_strength, yet each is a complete,
            /// separate key. Only a whole-string comparison tells them apart, and a StartsWith test
            /// on the shorter one would match both.
            /// </summary>
            public const string title_drop_claim = "ContextHandler/radial_menu/title_drop_claim";
            public const string title_drop_claim_strength = "ContextHandler/radial_menu/title_drop_claim_strength";
            public const string title_explore = "ContextHandler/radial_menu/title_explore";
            public const string title_hex = "ContextHandler/radial_menu/title_hex";
            public const string title_inspect = "ContextHandler/radial_menu/title_inspect";
            public const string title_map_pin = "ContextHandler/radial_menu/title_map_pin";
            public const string title_modify_outpost = "ContextHandler/radial_menu/title_modify_outpost";
            public const string title_outpost = "ContextHandler/radial_menu/title_outpost";
            public const string title_profile = "ContextHandler/radial_menu/title_profile";
            public const string title_raid = "ContextHandler/radial_menu/title_raid";
            public const string title_reclaim = "ContextHandler/radial_menu/title_reclaim";
            public const string title_recycle = "ContextHandler/radial_menu/title_recycle";
            public const string title_repair = "ContextHandler/radial_menu/title_repair";
            public const string title_sabotage = "ContextHandler/radial_menu/title_sabotage";
            /// <summary>
            /// There are three sabotage titles: a general one and one each for an outpost and a
            /// station target. The tooltip_impossible_sabotage_ keys in ContextHandler_tooltips use
            /// the same only, outpost and station split.
            /// </summary>
            public const string title_sabotage_outpost = "ContextHandler/radial_menu/title_sabotage_outpost";
            public const string title_sabotage_station = "ContextHandler/radial_menu/title_sabotage_station";
            public const string title_scan = "ContextHandler/radial_menu/title_scan";
            public const string title_spy = "ContextHandler/radial_menu/title_spy";
            public const string title_station = "ContextHandler/radial_menu/title_station";
            public const string title_transfer_resources = "ContextHandler/radial_menu/title_transfer_resources";
            public const string title_upgrade = "ContextHandler/radial_menu/title_upgrade";
            public const string title_view_mission = "ContextHandler/radial_menu/title_view_mission";
            public const string title_view_profile = "ContextHandler/radial_menu/title_view_profile";
            public const string title_view_solarflare = "ContextHandler/radial_menu/title_view_solarflare";
        }

        /// <summary>
        /// Category "ContextHandler/tooltips". It holds cell-position and jump keys, a run of
        /// tooltip_impossible_ keys and one tooltip_requirements_ key.
        /// </summary>
        public static class ContextHandler_tooltips
        {
            public const string ROOT_KEY = "ContextHandler/tooltips/";
            public const string cell_position = "ContextHandler/tooltips/cell_position";
            /// <summary>
            /// cell_position_link extends cell_position by a suffix. They are distinct keys, so
            /// both must be present in the localization data for both to resolve.
            /// </summary>
            public const string cell_position_link = "ContextHandler/tooltips/cell_position_link";
            public const string jump_destination = "ContextHandler/tooltips/jump_destination";
            public const string jump_here = "ContextHandler/tooltips/jump_here";
            /// <summary>
            /// Each tooltip_impossible_ key names an action followed by a suffix such as _empty,
            /// _only, _outpost, _station, _max, _mission, _solarflare or _recycle. Attack has four
            /// variants (empty, only, outpost, station), while transfer has only _only, so not
            /// every action has every suffix.
            /// </summary>
            public const string tooltip_impossible_attack_empty = "ContextHandler/tooltips/tooltip_impossible_attack_empty";
            public const string tooltip_impossible_attack_only = "ContextHandler/tooltips/tooltip_impossible_attack_only";
            public const string tooltip_impossible_attack_outpost = "ContextHandler/tooltips/tooltip_impossible_attack_outpost";
            public const string tooltip_impossible_attack_station = "ContextHandler/tooltips/tooltip_impossible_attack_station";
            public const string tooltip_impossible_build_station_empty = "ContextHandler/tooltips/tooltip_impossible_build_station_empty";
            public const string tooltip_impossible_deploy_only = "ContextHandler/tooltips/tooltip_impossible_deploy_only";
            public const string tooltip_impossible_deploy_station = "ContextHandler/tooltips/tooltip_impossible_deploy_station";
            public const string tooltip_impossible_explore_mission = "ContextHandler/tooltips/tooltip_impossible_explore_mission";
            public const string tooltip_impossible_explore_solarflare = "ContextHandler/tooltips/tooltip_impossible_explore_solarflare";
            public const string tooltip_impossible_outpost_empty = "ContextHandler/tooltips/tooltip_impossible_outpost_empty";
            public const string tooltip_impossible_outpost_max = "ContextHandler/tooltips/tooltip_impossible_outpost_max";
            public const string tooltip_impossible_outpost_recycle = "ContextHandler/tooltips/tooltip_impossible_outpost_recycle";
            public const string tooltip_impossible_sabotage_only = "ContextHandler/tooltips/tooltip_impossible_sabotage_only";
            public const string tooltip_impossible_sabotage_outpost = "ContextHandler/tooltips/tooltip_impossible_sabotage_outpost";
            public const string tooltip_impossible_sabotage_station = "ContextHandler/tooltips/tooltip_impossible_sabotage_station";
            public const string tooltip_impossible_spy_only = "ContextHandler/tooltips/tooltip_impossible_spy_only";
            public const string tooltip_impossible_spy_station = "ContextHandler/tooltips/tooltip_impossible_spy_station";
            public const string tooltip_impossible_transfer_only = "ContextHandler/tooltips/tooltip_impossible_transfer_only";
            public const string tooltip_impossible_view_profile_empty = "ContextHandler/tooltips/tooltip_impossible_view_profile_empty";
            public const string tooltip_impossible_view_profile_only = "ContextHandler/tooltips/tooltip_impossible_view_profile_only";
            /// <summary>
            /// This is the only tooltip_requirements_ key. It sorts after all tooltip_impossible_
            /// keys because 'r' follows 'i'.
            /// </summary>
            public const string tooltip_requirements_spy_operatives = "ContextHandler/tooltips/tooltip_requirements_spy_operatives";
        }

		/// <summary>
		/// Category "FleetManagement", covering fleet cards, creation, naming, type change, level,
		/// rank, upkeep and status texts. ROOT_KEY "FleetManagement/" is also a prefix of each key
		/// in FleetManagement_change_fleet_type, so a StartsWith(ROOT_KEY) filter would pick up
		/// those three keys as well.
		/// </summary>
		public static class FleetManagement
		{
			public const string ROOT_KEY = "FleetManagement/";
			public const string button_unavailable = "FleetManagement/button_unavailable";
			/// <summary>
			/// fleet_card_assign and fleet_card_assign_to_station, and
			/// fleet_card_moved_to_inventory and its _button form, are pairs where one key is a
			/// prefix of the other; each is looked up by its full string.
			/// </summary>
			public const string fleet_card_assign = "FleetManagement/fleet_card_assign";
			public const string fleet_card_assign_to_station = "FleetManagement/fleet_card_assign_to_station";
			public const string fleet_card_destroyed = "FleetManagement/fleet_card_destroyed";
			public const string fleet_card_moved_to_inventory = "FleetManagement/fleet_card_moved_to_inventory";
			public const string fleet_card_moved_to_inventory_button = "FleetManagement/fleet_card_moved_to_inventory_button";
			public const string fleet_card_no_card = "FleetManagement/fleet_card_no_card";
			public const string fleet_card_replace = "FleetManagement/fleet_card_replace";
			public const string fleet_card_select = "FleetManagement/fleet_card_select";
			public const string fleet_card_select_replacement = "FleetManagement/fleet_card_select_replacement";
			public const string fleet_card_slot = "FleetManagement/fleet_card_slot";
			public const string fleet_create_confirm = "FleetManagement/fleet_create_confirm";
			/// <summary>
			/// The fleet_create_ keys are a confirm text plus five texts for refused or limited
			/// creation: invalid name, maximum characters, maximum fleets reached, no reserve and
			/// no type.
			/// </summary>
			public const string fleet_create_error_name_invalid = "FleetManagement/fleet_create_error_name_invalid";
			public const string fleet_create_max_char = "FleetManagement/fleet_create_max_char";
			public const string fleet_create_max_reached = "FleetManagement/fleet_create_max_reached";
			public const string fleet_create_no_reserve = "FleetManagement/fleet_create_no_reserve";
			public const string fleet_create_no_type = "FleetManagement/fleet_create_no_type";
			public const string fleet_edit_name = "FleetManagement/fleet_edit_name";
			public const string fleet_in_transit = "FleetManagement/fleet_in_transit";
			/// <summary>
			/// Level and rank each have a next-level key and a maximum key, but the names differ:
			/// fleet_level_maximum_reached against fleet_rank_max_level. The two sets therefore
			/// cannot be built from one shared pattern.
			/// </summary>
			public const string fleet_level_experience_next_level = "FleetManagement/fleet_level_experience_next_level";
			public const string fleet_level_maximum_reached = "FleetManagement/fleet_level_maximum_reached";
			public const string fleet_link_tooltip_edit_name = "FleetManagement/fleet_link_tooltip_edit_name";
			public const string fleet_movement_tooltip_cannot_modify = "FleetManagement/fleet_movement_tooltip_cannot_modify";
			public const string fleet_out_of_supply = "FleetManagement/fleet_out_of_supply";
			public const string fleet_rank_max_level = "FleetManagement/fleet_rank_max_level";
			public const string fleet_rank_next_level = "FleetManagement/fleet_rank_next_level";
			public const string fleet_rename_error_new_name = "FleetManagement/fleet_rename_error_new_name";
			public const string fleet_summary_item_tooltip = "FleetManagement/fleet_summary_item_tooltip";
			public const string fleet_summary_item_tooltip_link = "FleetManagement/fleet_summary_item_tooltip_link";
			public const string fleet_type_change_confirm = "FleetManagement/fleet_type_change_confirm";
			public const string fleet_type_change_select_type = "FleetManagement/fleet_type_change_select_type";
			public const string fleet_update_upkeep = "FleetManagement/fleet_update_upkeep";
			/// <summary>
			/// fleets_total sorts last because ordinal order places '_' (95) before 's' (115), so
			/// every fleet_ key comes ahead of it.
			/// </summary>
			public const string fleets_total = "FleetManagement/fleets_total";
		}

		/// <summary>
		/// Category "FleetManagement/change_fleet_type" is a sub-path of FleetManagement. Its class
		/// name joins both levels with an underscore, as the other two-level categories do.
		/// </summary>
		public static class FleetManagement_change_fleet_type
		{
			/// <summary>
			/// This ROOT_KEY starts with FleetManagement.ROOT_KEY, so ROOT_KEY + "description"
			/// gives "FleetManagement/change_fleet_type/description", the value below.
			/// </summary>
			public const string ROOT_KEY = "FleetManagement/change_fleet_type/";
			public const string description = "FleetManagement/change_fleet_type/description";
			public const string keep_fleet_experience = "FleetManagement/change_fleet_type/keep_fleet_experience";
			public const string move_cards_inventory = "FleetManagement/change_fleet_type/move_cards_inventory";
		}

        /// <summary>
        /// Category "Global/buttons". Most members start with button_, but copy_to_clipboard,
        /// pay_now and toggle_do_not_show_again do not. In each case the key suffix still equals
        /// the member name.
        /// </summary>
        public static class Global_buttons
        {
            public const string ROOT_KEY = "Global/buttons/";
            public const string button_activate = "Global/buttons/button_activate";
            public const string button_add_to_queue = "Global/buttons/button_add_to_queue";
            public const string button_cancel = "Global/buttons/button_cancel";
            public const string button_confirm = "Global/buttons/button_confirm";
            public const string button_exit = "Global/buttons/button_exit";
            /// <summary>
            /// button_no and button_yes are a natural pair, as are button_cancel and
            /// button_confirm. Alphabetical sorting places them apart, so search by name rather
            /// than by position.
            /// </summary>
            public const string button_no = "Global/buttons/button_no";
            public const string button_purchase = "Global/buttons/button_purchase";
            public const string button_remove_card = "Global/buttons/button_remove_card";
            public const string button_remove_inventory = "Global/buttons/button_remove_inventory";
            public const string button_reset = "Global/buttons/button_reset";
            public const string button_yes = "Global/buttons/button_yes";
            public const string copy_to_clipboard = "Global/buttons/copy_to_clipboard";
            public const string pay_now = "Global/buttons/pay_now";
            public const string toggle_do_not_show_again = "Global/buttons/toggle_do_not_show_again";
        }

        /// <summary>
        /// Category "Global/card_info_panel" holds a single key. It still declares ROOT_KEY, so it
        /// exposes the same two forms as every other category.
        /// </summary>
        public static class Global_card_info_panel
        {
            public const string ROOT_KEY = "Global/card_info_panel/";
            public const string blueprint_info_text = "Global/card_info_panel/blueprint_info_text";
        }

        /// <summary>
        /// Category "Global/chat". It holds channel and status texts, help texts, block and mute
        /// results, moderator notices and admin command results.
        /// </summary>
        public static class Global_chat
        {
            public const string ROOT_KEY = "Global/chat/";
            public const string admin_command = "Global/chat/admin_command";
            public const string admin_command_failed = "Global/chat/admin_command_failed";
            public const string alliance_permission_warning = "Global/chat/alliance_permission_warning";
            public const string attempting_takeover = "Global/chat/attempting_takeover";
            public const string block_help = "Global/chat/block_help";
            public const string channel_global = "Global/chat/channel_global";
            public const string channel_support = "Global/chat/channel_support";
            public const string debug = "Global/chat/debug";
            public const string distance = "Global/chat/distance";
            /// <summary>
            /// Mute results come in several keys: failed_muting and failed_unmuting for failures,
            /// and player_muted_for_time, player_muted_permanently and player_unmuted further down
            /// for outcomes.
            /// </summary>
            public const string failed_muting = "Global/chat/failed_muting";
            public const string failed_unmuting = "Global/chat/failed_unmuting";
            public const string goto_empire_capital = "Global/chat/goto_empire_capital";
            public const string help_message = "Global/chat/help_message";
            public const string help_message_debug = "Global/chat/help_message_debug";
            public const string mod_notify_censor = "Global/chat/mod_notify_censor";
            public const string mod_notify_censor_empire = "Global/chat/mod_notify_censor_empire";
            public const string mod_notify_muted = "Global/chat/mod_notify_muted";
            public const string mod_notify_unmuted = "Global/chat/mod_notify_unmuted";
            public const string player_blocked = "Global/chat/player_blocked";
            public const string player_muted_for_time = "Global/chat/player_muted_for_time";
            public const string player_muted_permanently = "Global/chat/player_muted_permanently";
            public const string player_not_found = "Global/chat/player_not_found";
            public const string player_unblocked = "Global/chat/player_unblocked";
            public const string player_unmuted = "Global/chat/player_unmuted";
            public const string releasing_player = "Global/chat/releasing_player";
            public const string spam_warning = "Global/chat/spam_warning";
            public const string status_last_online = "Global/chat/status_last_online";
            public const string status_online = "Global/chat/status_online";
            public const string system = "Global/chat/system";
            public const string toggle_badge_failed = "Global/chat/toggle_badge_failed";
            /// <summary>
            /// unknown is a prefix of unknown_player. They are separate keys and are told apart
            /// only by comparing the full string.
            /// </summary>
            public const string unknown = "Global/chat/unknown";
            public const string unknown_player = "Global/chat/unknown_player";
            public const string you_have_been_blocked_by = "Global/chat/you_have_been_blocked_by";
            public const string you_have_been_unblocked_by = "Global/chat/you_have_been_unblocked_by";
        }

        /// <summary>
        /// Category "Global/dialogs". Many keys come as a body and title pair named X and X_title,
        /// such as building_queue_unpaid_order and building_queue_unpaid_order_title.
        /// policy_card_reset pairs with policy_card_reset_header instead, and the premium_required_
        /// keys use _body and _title.
        /// </summary>
        public static class Global_dialogs
        {
            public const string ROOT_KEY = "Global/dialogs/";
            public const string action_requires_card = "Global/dialogs/action_requires_card";
            public const string building_queue_cancel_levels_warning = "Global/dialogs/building_queue_cancel_levels_warning";
            public const string building_queue_cancel_levels_warning_title = "Global/dialogs/building_queue_cancel_levels_warning_title";
            public const string building_queue_cancel_warning = "Global/dialogs/building_queue_cancel_warning";
            public const string building_queue_unpaid_order = "Global/dialogs/building_queue_unpaid_order";
            public const string building_queue_unpaid_order_title = "Global/dialogs/building_queue_unpaid_order_title";
            public const string change_tactics_content = "Global/dialogs/change_tactics_content";
            public const string change_tactics_header = "Global/dialogs/change_tactics_header";
            public const string culled = "Global/dialogs/culled";
            public const string dialog_activate_premium = "Global/dialogs/dialog_activate_premium";
            public const string dialog_assault_alliance_member = "Global/dialogs/dialog_assault_alliance_member";
            public const string dialog_attack_with_beginner_protection = "Global/dialogs/dialog_attack_with_beginner_protection";
            public const string dialog_cancel_operation = "Global/dialogs/dialog_cancel_operation";
            public const string dialog_cannot_afford_building = "Global/dialogs/dialog_cannot_afford_building";
            public const string dialog_change_policies_lock = "Global/dialogs/dialog_change_policies_lock";
            public const string dialog_change_supplier = "Global/dialogs/dialog_change_supplier";
            public const string dialog_change_supplier_part = "Global/dialogs/dialog_change_supplier_part";
            public const string dialog_copy_to_clipboard_success = "Global/dialogs/dialog_copy_to_clipboard_success";
            public const string dialog_delete_role = "Global/dialogs/dialog_delete_role";
            public const string dialog_disband_alliance = "Global/dialogs/dialog_disband_alliance";
            public const string dialog_disband_alliance_station_deleted = "Global/dialogs/dialog_disband_alliance_station_deleted";
            public const string dialog_disband_fleet = "Global/dialogs/dialog_disband_fleet";
            public const string dialog_fleet_movement_oos_warning = "Global/dialogs/dialog_fleet_movement_oos_warning";
            public const string dialog_kick = "Global/dialogs/dialog_kick";
            public const string dialog_leave_alliance = "Global/dialogs/dialog_leave_alliance";
            public const string dialog_leave_coalition = "Global/dialogs/dialog_leave_coalition";
            public const string dialog_leave_game = "Global/dialogs/dialog_leave_game";
            public const string dialog_new_leader = "Global/dialogs/dialog_new_leader";
            public const string dialog_pause_research = "Global/dialogs/dialog_pause_research";
            public const string dialog_pick_new_supplier = "Global/dialogs/dialog_pick_new_supplier";
            public const string dialog_raid_alliance_member = "Global/dialogs/dialog_raid_alliance_member";
            public const string dialog_remove_card_from_fleet = "Global/dialogs/dialog_remove_card_from_fleet";
            public const string dialog_remove_card_from_station = "Global/dialogs/dialog_remove_card_from_station";
            public const string dialog_remove_role = "Global/dialogs/dialog_remove_role";
            public const string dialog_removing_card_will_destroy = "Global/dialogs/dialog_removing_card_will_destroy";
            public const string dialog_roles_reassigned = "Global/dialogs/dialog_roles_reassigned";
            public const string dialog_save_changes = "Global/dialogs/dialog_save_changes";
            public const string dialog_send_card_to_inventory_cost = "Global/dialogs/dialog_send_card_to_inventory_cost";
            public const string dialog_shipyard_cannot_afford = "Global/dialogs/dialog_shipyard_cannot_afford";
            public const string dialog_station_upgrade_card_warning = "Global/dialogs/dialog_station_upgrade_card_warning";
            /// <summary>
            /// Four disconnected_ keys name a disconnect reason each: admin take-over, removing
            /// player, scheduled maintenance and unknown.
            /// </summary>
            public const string disconnected_admin_take_over = "Global/dialogs/disconnected_admin_take_over";
            public const string disconnected_removing_player = "Global/dialogs/disconnected_removing_player";
            public const string disconnected_scheduled_maintenance = "Global/dialogs/disconnected_scheduled_maintenance";
            public const string disconnected_unknown = "Global/dialogs/disconnected_unknown";
            public const string join_faction = "Global/dialogs/join_faction";
            public const string policy_card_reset = "Global/dialogs/policy_card_reset";
            public const string policy_card_reset_header = "Global/dialogs/policy_card_reset_header";
            public const string premium_required_body = "Global/dialogs/premium_required_body";
            public const string premium_required_time_remaining = "Global/dialogs/premium_required_time_remaining";
            public const string premium_required_title = "Global/dialogs/premium_required_title";
            public const string quit_tutorial_dialog = "Global/dialogs/quit_tutorial_dialog";
            public const string self_destruct_dialog = "Global/dialogs/self_destruct_dialog";
            /// <summary>
            /// The ship_queue_ keys resemble the building_queue_ keys but are not the same set.
            /// Only ship_queue_ has cancel_available and cancel_warning_title, and only
            /// building_queue_ has the cancel_levels_warning pair.
            /// </summary>
            public const string ship_queue_cancel_available = "Global/dialogs/ship_queue_cancel_available";
            public const string ship_queue_cancel_warning = "Global/dialogs/ship_queue_cancel_warning";
            public const string ship_queue_cancel_warning_title = "Global/dialogs/ship_queue_cancel_warning_title";
            public const string ship_queue_unpaid_order = "Global/dialogs/ship_queue_unpaid_order";
            public const string ship_queue_unpaid_order_title = "Global/dialogs/ship_queue_unpaid_order_title";
            public const string tutorialDescription_label = "Global/dialogs/tutorialDescription_label";
            public const string tutorialTitle_label = "Global/dialogs/tutorialTitle_label";
        }

        /// <summary>
        /// Category "Global/dropdown_options", where every member carries the dropdown_option_
        /// prefix. Its ROOT_KEY is also a prefix of the keys in Global_dropdown_options_period.
        /// </summary>
        public static class Global_dropdown_options
        {
            public const string ROOT_KEY = "Global/dropdown_options/";
            public const string dropdown_option_all = "Global/dropdown_options/dropdown_option_all";
            public const string dropdown_option_all_sectors = "Global/dropdown_options/dropdown_option_all_sectors";
            /// <summary>
            /// There are four docking options: alliance, anyone, coalition and me.
            /// </summary>
            public const string dropdown_option_docking_alliance = "Global/dropdown_options/dropdown_option_docking_alliance";
            public const string dropdown_option_docking_anyone = "Global/dropdown_options/dropdown_option_docking_anyone";
            public const string dropdown_option_docking_coalition = "Global/dropdown_options/dropdown_option_docking_coalition";
            public const string dropdown_option_docking_me = "Global/dropdown_options/dropdown_option_docking_me";
            /// <summary>
            /// Fleet sort options (level, name, return_time, size, station, upkeep) carry a
            /// fleet_sort_ infix. This keeps them distinct from the general sort_ options (labor,
            /// level, name, wealth), which share two of the same words.
            /// </summary>
            public const string dropdown_option_fleet_sort_level = "Global/dropdown_options/dropdown_option_fleet_sort_level";
            public const string dropdown_option_fleet_sort_name = "Global/dropdown_options/dropdown_option_fleet_sort_name";
            public const string dropdown_option_fleet_sort_return_time = "Global/dropdown_options/dropdown_option_fleet_sort_return_time";
            public const string dropdown_option_fleet_sort_size = "Global/dropdown_options/dropdown_option_fleet_sort_size";
            public const string dropdown_option_fleet_sort_station = "Global/dropdown_options/dropdown_option_fleet_sort_station";
            public const string dropdown_option_fleet_sort_upkeep = "Global/dropdown_options/dropdown_option_fleet_sort_upkeep";
            public const string dropdown_option_no_units_hangar = "Global/dropdown_options/dropdown_option_no_units_hangar";
            public const string dropdown_option_random = "Global/dropdown_options/dropdown_option_random";
            public const string dropdown_option_sector = "Global/dropdown_options/dropdown_option_sector";
            public const string dropdown_option_show_all = "Global/dropdown_options/dropdown_option_show_all";
            public const string dropdown_option_show_assaults = "Global/dropdown_options/dropdown_option_show_assaults";
            public const string dropdown_option_show_raids = "Global/dropdown_options/dropdown_option_show_raids";
            public const string dropdown_option_sort_labor = "Global/dropdown_options/dropdown_option_sort_labor";
            public const string dropdown_option_sort_level = "Global/dropdown_options/dropdown_option_sort_level";
            public const string dropdown_option_sort_name = "Global/dropdown_options/dropdown_option_sort_name";
            public const string dropdown_option_sort_wealth = "Global/dropdown_options/dropdown_option_sort_wealth";
            public const string dropdown_option_stations_all = "Global/dropdown_options/dropdown_option_stations_all";
            /// <summary>
            /// The station level filters run from stations_l1 to stations_l4, alongside
            /// stations_all. No key exists for l0 or l5.
            /// </summary>
            public const string dropdown_option_stations_l1 = "Global/dropdown_options/dropdown_option_stations_l1";
            public const string dropdown_option_stations_l2 = "Global/dropdown_options/dropdown_option_stations_l2";
            public const string dropdown_option_stations_l3 = "Global/dropdown_options/dropdown_option_stations_l3";
            public const string dropdown_option_stations_l4 = "Global/dropdown_options/dropdown_option_stations_l4";
        }

        /// <summary>
        /// Category "Global/dropdown_options/period" is three levels deep, and its class name joins
        /// all three with underscores. Its two members drop the dropdown_option_ prefix used in the
        /// parent category.
        /// </summary>
        public static class Global_dropdown_options_period
        {
            /// <summary>
            /// Joining ROOT_KEY and a member name rebuilds the value, for example ROOT_KEY +
            /// "weekly" gives "Global/dropdown_options/period/weekly".
            /// </summary>
            public const string ROOT_KEY = "Global/dropdown_options/period/";
            public const string all_time = "Global/dropdown_options/period/all_time";
            public const string weekly = "Global/dropdown_options/period/weekly";
        }

        /// <summary>
        /// Category "Global/icons". It holds six icon_ keys: crystal, gas, labor, metal, plat and
        /// time.
        /// </summary>
        public static class Global_icons
        {
            public const string ROOT_KEY = "Global/icons/";
            public const string icon_crystal = "Global/icons/icon_crystal";
            public const string icon_gas = "Global/icons/icon_gas";
            public const string icon_labor = "Global/icons/icon_labor";
            public const string icon_metal = "Global/icons/icon_metal";
            public const string icon_plat = "Global/icons/icon_plat";
            public const string icon_time = "Global/icons/icon_time";
        }

        /// <summary>
        /// Category "Global/info". It covers travel labels, general notices, connection and login
        /// errors, and ten login_sequence_ keys for loading stages and failures.
        /// </summary>
        public static class Global_info
        {
            public const string ROOT_KEY = "Global/info/";
            public const string departing_from = "Global/info/departing_from";
            public const string destination = "Global/info/destination";
            public const string info_all_stations_destroyed = "Global/info/info_all_stations_destroyed";
            public const string info_alliance_has_been_disbanded = "Global/info/info_alliance_has_been_disbanded";
            public const string info_attention = "Global/info/info_attention";
            public const string info_canceled = "Global/info/info_canceled";
            public const string info_completed = "Global/info/info_completed";
            public const string info_could_not_find_avatar = "Global/info/info_could_not_find_avatar";
            public const string info_disband_alliance_coalition_leader = "Global/info/info_disband_alliance_coalition_leader";
            public const string info_display_name_taken = "Global/info/info_display_name_taken";
            public const string info_enter_title_for_message = "Global/info/info_enter_title_for_message";
            public const string info_full = "Global/info/info_full";
            /// <summary>
            /// Three info_login_ keys cover an outdated client, quitting to run the patcher and a
            /// failed reconnect. They are separate from the login_sequence_ keys further down even
            /// though both concern logging in.
            /// </summary>
            public const string info_login_client_is_outdated = "Global/info/info_login_client_is_outdated";
            public const string info_login_quit_and_run_patcher = "Global/info/info_login_quit_and_run_patcher";
            public const string info_login_reconnect_failed = "Global/info/info_login_reconnect_failed";
            public const string info_protection_removal_unsuccessful = "Global/info/info_protection_removal_unsuccessful";
            public const string info_purchase_not_completed = "Global/info/info_purchase_not_completed";
            public const string info_successful_event = "Global/info/info_successful_event";
            public const string info_unable_to_claim = "Global/info/info_unable_to_claim";
            public const string info_unable_to_connect = "Global/info/info_unable_to_connect";
            public const string info_unable_to_find_definition = "Global/info/info_unable_to_find_definition";
            public const string info_unable_to_join_server = "Global/info/info_unable_to_join_server";
            public const string info_unable_to_reconnect = "Global/info/info_unable_to_reconnect";
            public const string info_unknown_error_connecting = "Global/info/info_unknown_error_connecting";
            public const string login_sequence_connecting_to_server = "Global/info/login_sequence_connecting_to_server";
            public const string login_sequence_failed_to_login = "Global/info/login_sequence_failed_to_login";
            public const string login_sequence_gameplay_hint_header = "Global/info/login_sequence_gameplay_hint_header";
            public const string login_sequence_gameplay_hints = "Global/info/login_sequence_gameplay_hints";
            public const string login_sequence_header_text = "Global/info/login_sequence_header_text";
            public const string login_sequence_loading_game_scene = "Global/info/login_sequence_loading_game_scene";
            public const string login_sequence_loading_rule_sets = "Global/info/login_sequence_loading_rule_sets";
            public const string login_sequence_logging_into_api = "Global/info/login_sequence_logging_into_api";
            public const string login_sequence_request_join_game = "Global/info/login_sequence_request_join_game";
            public const string login_sequence_unexpected_error = "Global/info/login_sequence_unexpected_error";
            public const string owner = "Global/info/owner";
            public const string waiting_for_server = "Global/info/waiting_for_server";
        }

        /// <summary>
        /// Category "Global/labels". global_unit and global_units are a singular and plural pair,
        /// and toggle_use_speed_boost_charges has a matching tooltip_use_speed_boost_charges key.
        /// </summary>
        public static class Global_labels
        {
            public const string ROOT_KEY = "Global/labels/";
            public const string active_daily_challenge_panel_status = "Global/labels/active_daily_challenge_panel_status";
            public const string additional_daily_challenge_panel_status = "Global/labels/additional_daily_challenge_panel_status";
            public const string daily_challenge_panel_additional_info = "Global/labels/daily_challenge_panel_additional_info";
            public const string destroy_station = "Global/labels/destroy_station";
            public const string global_unit = "Global/labels/global_unit";
            public const string global_units = "Global/labels/global_units";
            public const string self_destruct_in = "Global/labels/self_destruct_in";
            public const string toggle_use_speed_boost_charges = "Global/labels/toggle_use_speed_boost_charges";
            public const string tooltip_use_speed_boost_charges = "Global/labels/tooltip_use_speed_boost_charges";
        }
	}
}
