
/*
 * Provides compile-time string constants that name localization terms, grouped into nested static
 * classes by the path prefix of each term key. Each nested class holds a ROOT_KEY with its shared
 * prefix, ending in a slash. Every other constant in that class is that prefix followed by one
 * term name, so MapPins_dialog's "MapPins/dialog/" plus "something_went_wrong" gives its only
 * term. Callers use these fields wherever a term name is needed instead of typing the string, so a
 * misspelled field name fails to compile rather than naming a term that does not exist. Every
 * member is const, so there is no state, no setup and no call order.
 */
namespace I2.Loc
{
	public static partial class ScriptTerms
	{
		/// <summary>
		/// This group holds a single term besides its ROOT_KEY.
		/// </summary>
		public static class MapPins_dialog
		{
    		/// <summary>
    		/// ROOT_KEY is a prefix rather than a term. Concatenating it with a term name yields
    		/// the same string as the matching field: "MapPins/dialog/" + "something_went_wrong"
    		/// equals something_went_wrong below. Code that chooses a term from data at runtime can
    		/// build the key this way, provided the name it appends is spelled exactly as in the
    		/// value.
    		/// </summary>
    		public const string ROOT_KEY = "MapPins/dialog/";
			/// <summary>
			/// Because this is const, the compiler copies the string into every call site that uses
			/// it. Changing the value therefore takes effect in other assemblies only after they
			/// are recompiled. Renaming the field only requires updating the references to it,
			/// since the key string stays the same.
			/// </summary>
			public const string something_went_wrong = "MapPins/dialog/something_went_wrong";
		}

		/// <summary>
		/// Holds three pin_type_* terms (alliance, private, public), three validation_* terms, and
		/// panel messages and titles for placing or editing a pin. All of them share the prefix
		/// "MapPins/panel/", so ROOT_KEY here differs from MapPins_dialog's by its last segment
		/// only.
		/// </summary>
		public static class MapPins_panel
		{
    		public const string ROOT_KEY = "MapPins/panel/";
			/// <summary>
			/// Members are listed in ordinal order of their keys, so already_ comes before dont_,
			/// which comes before maximum_. Keeping new entries in the same order makes a field
			/// easy to find next to the related keys.
			/// </summary>
			public const string already_pin_type_at_position = "MapPins/panel/already_pin_type_at_position";
			public const string dont_have_alliance_permission = "MapPins/panel/dont_have_alliance_permission";
			public const string maximum_amount_reached = "MapPins/panel/maximum_amount_reached";
			public const string need_alliance_to_place_public_pins = "MapPins/panel/need_alliance_to_place_public_pins";
			public const string pin_type_alliance = "MapPins/panel/pin_type_alliance";
			public const string pin_type_private = "MapPins/panel/pin_type_private";
			public const string pin_type_public = "MapPins/panel/pin_type_public";
			public const string place_pin_format = "MapPins/panel/place_pin_format";
			public const string title_edit_format = "MapPins/panel/title_edit_format";
			public const string title_format = "MapPins/panel/title_format";
			public const string validation_description_not_empty = "MapPins/panel/validation_description_not_empty";
			public const string validation_title_no_special = "MapPins/panel/validation_title_no_special";
			public const string validation_title_not_empty = "MapPins/panel/validation_title_not_empty";
		}

		/// <summary>
		/// In the key, the first path segment contains spaces, "NPC Factions Json". The class name
		/// replaces each space with an underscore, but ROOT_KEY keeps the spaces, so any key built
		/// by concatenation must use the spaced form exactly as ROOT_KEY holds it.
		/// </summary>
		public static class NPC_Factions_Json
		{
    		public const string ROOT_KEY = "NPC Factions Json/";
			/// <summary>
			/// A C# identifier cannot start with a digit, so purely numeric term names get a
			/// leading underscore: _1 holds "NPC Factions Json/1". The fields run _1 through _19 in
			/// string order rather than numeric order, which is why _10 to _19 appear before _2.
			/// </summary>
			public const string _1 = "NPC Factions Json/1";
			public const string _10 = "NPC Factions Json/10";
			public const string _11 = "NPC Factions Json/11";
			public const string _12 = "NPC Factions Json/12";
			public const string _13 = "NPC Factions Json/13";
			public const string _14 = "NPC Factions Json/14";
			public const string _15 = "NPC Factions Json/15";
			public const string _16 = "NPC Factions Json/16";
			public const string _17 = "NPC Factions Json/17";
			public const string _18 = "NPC Factions Json/18";
			public const string _19 = "NPC Factions Json/19";
			public const string _2 = "NPC Factions Json/2";
			public const string _3 = "NPC Factions Json/3";
			public const string _4 = "NPC Factions Json/4";
			public const string _5 = "NPC Factions Json/5";
			public const string _6 = "NPC Factions Json/6";
			public const string _7 = "NPC Factions Json/7";
			public const string _8 = "NPC Factions Json/8";
			public const string _9 = "NPC Factions Json/9";
			/// <summary>
			/// This entry breaks the numeric pattern because its key has letters before the number,
			/// "NOEX_20". Building ROOT_KEY + 20 gives "NPC Factions Json/20", which matches no
			/// field in this class. Any loop that derives these keys from numbers has to treat this
			/// one separately.
			/// </summary>
			public const string NOEX_20 = "NPC Factions Json/NOEX_20";
		}

		/// <summary>
		/// Most events here come as a pair sharing a stem, such as fob_built_title and
		/// fob_built_description. Some have only one half: alliance_captures_mechanism_title,
		/// alliance_loses_mechanism_title, fob_build_scheduled_title and the victory_points_*
		/// titles have no description, and hex_captured_description has no title. Appending
		/// "_title" or "_description" to a stem therefore does not always give an existing field.
		/// </summary>
		public static class Notification
		{
    		public const string ROOT_KEY = "Notification/";
			public const string achievement_complete_description = "Notification/achievement_complete_description";
			public const string achievement_complete_title = "Notification/achievement_complete_title";
			/// <summary>
			/// Several alliance events exist in a plain and a _global variant, for example
			/// alliance_joins_coalition_title and alliance_joins_coalition_global_title. The
			/// _global part sits before the _title or _description suffix, not after it, so the
			/// suffix rule above still applies to the variant's stem.
			/// </summary>
			public const string alliance_builds_alliance_station_description = "Notification/alliance_builds_alliance_station_description";
			public const string alliance_builds_alliance_station_title = "Notification/alliance_builds_alliance_station_title";
			public const string alliance_captured_dyson_global_description = "Notification/alliance_captured_dyson_global_description";
			public const string alliance_captured_dyson_global_title = "Notification/alliance_captured_dyson_global_title";
			public const string alliance_captured_gt_global_description = "Notification/alliance_captured_gt_global_description";
			public const string alliance_captured_gt_global_title = "Notification/alliance_captured_gt_global_title";
			public const string alliance_captured_mechanism_global_description = "Notification/alliance_captured_mechanism_global_description";
			public const string alliance_captured_mechanism_global_title = "Notification/alliance_captured_mechanism_global_title";
			public const string alliance_captures_gt_description = "Notification/alliance_captures_gt_description";
			public const string alliance_captures_gt_title = "Notification/alliance_captures_gt_title";
			public const string alliance_captures_mechanism_title = "Notification/alliance_captures_mechanism_title";
			public const string alliance_constructs_fob_global_description = "Notification/alliance_constructs_fob_global_description";
			public const string alliance_constructs_fob_global_title = "Notification/alliance_constructs_fob_global_title";
			public const string alliance_joins_coalition_description = "Notification/alliance_joins_coalition_description";
			public const string alliance_joins_coalition_global_description = "Notification/alliance_joins_coalition_global_description";
			public const string alliance_joins_coalition_global_title = "Notification/alliance_joins_coalition_global_title";
			public const string alliance_joins_coalition_title = "Notification/alliance_joins_coalition_title";
			public const string alliance_leaves_coalition_description = "Notification/alliance_leaves_coalition_description";
			public const string alliance_leaves_coalition_global_description = "Notification/alliance_leaves_coalition_global_description";
			public const string alliance_leaves_coalition_global_title = "Notification/alliance_leaves_coalition_global_title";
			public const string alliance_leaves_coalition_title = "Notification/alliance_leaves_coalition_title";
			public const string alliance_loses_gt_description = "Notification/alliance_loses_gt_description";
			public const string alliance_loses_gt_title = "Notification/alliance_loses_gt_title";
			public const string alliance_loses_mechanism_title = "Notification/alliance_loses_mechanism_title";
			public const string alliance_lost_dyson_global_description = "Notification/alliance_lost_dyson_global_description";
			public const string alliance_lost_dyson_global_title = "Notification/alliance_lost_dyson_global_title";
			public const string alliance_movement_cancelled_description = "Notification/alliance_movement_cancelled_description";
			public const string alliance_movement_cancelled_title = "Notification/alliance_movement_cancelled_title";
			public const string alliance_movement_completed_description = "Notification/alliance_movement_completed_description";
			public const string alliance_movement_completed_title = "Notification/alliance_movement_completed_title";
			public const string alliance_movement_scheduled_description = "Notification/alliance_movement_scheduled_description";
			public const string alliance_movement_scheduled_title = "Notification/alliance_movement_scheduled_title";
			public const string alliance_upgrades_outer_shell_global_description = "Notification/alliance_upgrades_outer_shell_global_description";
			public const string alliance_upgrades_outer_shell_global_title = "Notification/alliance_upgrades_outer_shell_global_title";
			/// <summary>
			/// Short keys such as at, captured_a, from_the, go_to, lost_a and of_the carry no
			/// _title or _description suffix and do not belong to any pair. They stand as single
			/// terms in this group, placed by ordinal order among the longer keys.
			/// </summary>
			public const string at = "Notification/at";
			public const string captured_a = "Notification/captured_a";
			public const string commodities_available_description = "Notification/commodities_available_description";
			public const string commodities_available_title = "Notification/commodities_available_title";
			public const string commodity_cache_received_description = "Notification/commodity_cache_received_description";
			public const string commodity_cache_received_title = "Notification/commodity_cache_received_title";
			public const string daily_challenge_cache_received_description = "Notification/daily_challenge_cache_received_description";
			public const string daily_challenge_cache_received_title = "Notification/daily_challenge_cache_received_title";
			public const string daily_challenge_completed_description = "Notification/daily_challenge_completed_description";
			public const string daily_challenge_completed_title = "Notification/daily_challenge_completed_title";
			public const string daily_rewards_can_be_claimed_description = "Notification/daily_rewards_can_be_claimed_description";
			public const string daily_rewards_can_be_claimed_title = "Notification/daily_rewards_can_be_claimed_title";
			public const string factions_available_description = "Notification/factions_available_description";
			public const string factions_available_title = "Notification/factions_available_title";
			public const string fob_build_scheduled_title = "Notification/fob_build_scheduled_title";
			public const string fob_built_description = "Notification/fob_built_description";
			public const string fob_built_title = "Notification/fob_built_title";
			public const string fob_destroyed_description = "Notification/fob_destroyed_description";
			public const string fob_destroyed_title = "Notification/fob_destroyed_title";
			public const string fob_is_jumping_description = "Notification/fob_is_jumping_description";
			public const string fob_is_jumping_title = "Notification/fob_is_jumping_title";
			public const string fob_jumped_description = "Notification/fob_jumped_description";
			public const string fob_jumped_title = "Notification/fob_jumped_title";
			public const string from_the = "Notification/from_the";
			public const string go_to = "Notification/go_to";
			public const string go_to_construction_location = "Notification/go_to_construction_location";
			public const string go_to_target_destination = "Notification/go_to_target_destination";
			public const string hex_captured_description = "Notification/hex_captured_description";
			public const string hex_lost_description = "Notification/hex_lost_description";
			public const string incoming_attack_description = "Notification/incoming_attack_description";
			public const string incoming_attack_title = "Notification/incoming_attack_title";
			public const string incoming_sabotage_description = "Notification/incoming_sabotage_description";
			public const string incoming_sabotage_title = "Notification/incoming_sabotage_title";
			public const string lost_a = "Notification/lost_a";
			public const string member_joins_alliance_description = "Notification/member_joins_alliance_description";
			public const string member_joins_alliance_title = "Notification/member_joins_alliance_title";
			public const string member_kicked_from_alliance_description = "Notification/member_kicked_from_alliance_description";
			public const string member_kicked_from_alliance_title = "Notification/member_kicked_from_alliance_title";
			public const string member_leaves_alliance_description = "Notification/member_leaves_alliance_description";
			public const string member_leaves_alliance_title = "Notification/member_leaves_alliance_title";
			public const string mission_cache_received_description = "Notification/mission_cache_received_description";
			public const string mission_cache_received_title = "Notification/mission_cache_received_title";
			/// <summary>
			/// Each of the four mod_* stems (censor_empire, censor_stations, mute, warn) has
			/// exactly three keys: _description, _popup and _title. They are the only stems in this
			/// group with a _popup key.
			/// </summary>
			public const string mod_censor_empire_description = "Notification/mod_censor_empire_description";
			public const string mod_censor_empire_popup = "Notification/mod_censor_empire_popup";
			public const string mod_censor_empire_title = "Notification/mod_censor_empire_title";
			public const string mod_censor_stations_description = "Notification/mod_censor_stations_description";
			public const string mod_censor_stations_popup = "Notification/mod_censor_stations_popup";
			public const string mod_censor_stations_title = "Notification/mod_censor_stations_title";
			public const string mod_mute_description = "Notification/mod_mute_description";
			public const string mod_mute_popup = "Notification/mod_mute_popup";
			public const string mod_mute_title = "Notification/mod_mute_title";
			public const string mod_warn_description = "Notification/mod_warn_description";
			public const string mod_warn_popup = "Notification/mod_warn_popup";
			public const string mod_warn_title = "Notification/mod_warn_title";
			public const string new_daily_challenges_available_description = "Notification/new_daily_challenges_available_description";
			public const string new_daily_challenges_available_title = "Notification/new_daily_challenges_available_title";
			public const string new_welcome_rewards_can_be_claimed_description = "Notification/new_welcome_rewards_can_be_claimed_description";
			public const string new_welcome_rewards_can_be_claimed_title = "Notification/new_welcome_rewards_can_be_claimed_title";
			public const string of_the = "Notification/of_the";
			public const string outpost_was_sabotaged_description = "Notification/outpost_was_sabotaged_description";
			public const string outpost_was_sabotaged_title = "Notification/outpost_was_sabotaged_title";
			public const string player_applied_to_alliance_description = "Notification/player_applied_to_alliance_description";
			public const string player_applied_to_alliance_title = "Notification/player_applied_to_alliance_title";
			public const string policy_can_be_upgraded_description = "Notification/policy_can_be_upgraded_description";
			public const string policy_can_be_upgraded_title = "Notification/policy_can_be_upgraded_title";
			public const string policy_upgrade_completed_description = "Notification/policy_upgrade_completed_description";
			public const string policy_upgrade_completed_title = "Notification/policy_upgrade_completed_title";
			public const string premium_time_expires_soon_description = "Notification/premium_time_expires_soon_description";
			public const string premium_time_expires_soon_title = "Notification/premium_time_expires_soon_title";
			public const string progress_rewards_can_be_claimed_description = "Notification/progress_rewards_can_be_claimed_description";
			public const string progress_rewards_can_be_claimed_title = "Notification/progress_rewards_can_be_claimed_title";
			/// <summary>
			/// This is a single term with no pair. It sorts between the progress_rewards_* and
			/// resource_stream_* keys by ordinal order.
			/// </summary>
			public const string remove_all_notifications = "Notification/remove_all_notifications";
			public const string resource_stream_interrupted_description = "Notification/resource_stream_interrupted_description";
			public const string resource_stream_interrupted_title = "Notification/resource_stream_interrupted_title";
			public const string reward_deposited_station_format = "Notification/reward_deposited_station_format";
			public const string ship_production_interrupted_description = "Notification/ship_production_interrupted_description";
			public const string ship_production_interrupted_title = "Notification/ship_production_interrupted_title";
			public const string solar_flare_discovered_description = "Notification/solar_flare_discovered_description";
			public const string solar_flare_discovered_title = "Notification/solar_flare_discovered_title";
			public const string solar_flare_expired_description = "Notification/solar_flare_expired_description";
			public const string solar_flare_expired_title = "Notification/solar_flare_expired_title";
			/// <summary>
			/// The field name and the key string use the same spelling, takenbysomone. Editing the
			/// string changes which term the field refers to, while renaming the field alone leaves
			/// the key untouched. Keep them in step when either is edited.
			/// </summary>
			public const string solar_flare_takenbysomone_description = "Notification/solar_flare_takenbysomone_description";
			public const string solar_flare_takenbysomone_title = "Notification/solar_flare_takenbysomone_title";
			public const string special_hex_captured_title = "Notification/special_hex_captured_title";
			public const string special_hex_lost_title = "Notification/special_hex_lost_title";
			public const string station_out_of_supply_description = "Notification/station_out_of_supply_description";
			public const string station_out_of_supply_title = "Notification/station_out_of_supply_title";
			public const string station_queue_empty_description = "Notification/station_queue_empty_description";
			public const string station_queue_empty_title = "Notification/station_queue_empty_title";
			public const string station_warehouse_full_description = "Notification/station_warehouse_full_description";
			public const string station_warehouse_full_title = "Notification/station_warehouse_full_title";
			public const string station_was_attacked_description = "Notification/station_was_attacked_description";
			public const string station_was_attacked_title = "Notification/station_was_attacked_title";
			public const string station_was_destroyed_description = "Notification/station_was_destroyed_description";
			public const string station_was_destroyed_title = "Notification/station_was_destroyed_title";
			public const string station_was_sabotaged_description = "Notification/station_was_sabotaged_description";
			public const string station_was_sabotaged_title = "Notification/station_was_sabotaged_title";
			public const string supply_cache_received_description = "Notification/supply_cache_received_description";
			public const string supply_cache_received_title = "Notification/supply_cache_received_title";
			public const string tutorial_achievement_completed_description = "Notification/tutorial_achievement_completed_description";
			public const string tutorial_achievement_completed_title = "Notification/tutorial_achievement_completed_title";
			public const string tutorial_achievement_progressed_description = "Notification/tutorial_achievement_progressed_description";
			public const string tutorial_achievement_progressed_title = "Notification/tutorial_achievement_progressed_title";
			public const string tutorial_sequence_item_description = "Notification/tutorial_sequence_item_description";
			public const string tutorial_sequence_item_title = "Notification/tutorial_sequence_item_title";
			public const string victory_points_captured_title = "Notification/victory_points_captured_title";
			public const string victory_points_lost_title = "Notification/victory_points_lost_title";
			public const string you_have_attacked_a_station_description = "Notification/you_have_attacked_a_station_description";
			public const string you_have_attacked_a_station_title = "Notification/you_have_attacked_a_station_title";
			public const string you_have_sabotaged_a_station_description = "Notification/you_have_sabotaged_a_station_description";
			public const string you_have_sabotaged_a_station_title = "Notification/you_have_sabotaged_a_station_title";
			public const string you_have_sabotaged_an_outpost_description = "Notification/you_have_sabotaged_an_outpost_description";
			public const string you_have_sabotaged_an_outpost_title = "Notification/you_have_sabotaged_an_outpost_title";
			/// <summary>
			/// This key's stem lacks the "_on" found in the two keys after it, so it is not the
			/// title or description of that pair. It sorts first because "hidden" comes before "on"
			/// in ordinal order.
			/// </summary>
			public const string your_station_has_been_spied_hidden_name = "Notification/your_station_has_been_spied_hidden_name";
			public const string your_station_has_been_spied_on_description = "Notification/your_station_has_been_spied_on_description";
			public const string your_station_has_been_spied_on_title = "Notification/your_station_has_been_spied_on_title";
		}

		/// <summary>
		/// This group's path has two segments, "Policies/dialogs/", and it holds one term besides
		/// ROOT_KEY.
		/// </summary>
		public static class Policies_dialogs
		{
    		public const string ROOT_KEY = "Policies/dialogs/";
			public const string remove_policy_cost_warning_format = "Policies/dialogs/remove_policy_cost_warning_format";
		}

		/// <summary>
		/// The class name shows why names cannot be mapped back to keys blindly. The underscore
		/// after Policies stands for a slash, while the underscore inside upgrade_policies is
		/// literal, giving "Policies/upgrade_policies/" rather than "Policies/upgrade/policies/".
		/// </summary>
		public static class Policies_upgrade_policies
		{
    		public const string ROOT_KEY = "Policies/upgrade_policies/";
			public const string complete_research = "Policies/upgrade_policies/complete_research";
			public const string pause_research = "Policies/upgrade_policies/pause_research";
			public const string premium_time_remaining = "Policies/upgrade_policies/premium_time_remaining";
			public const string research_complete = "Policies/upgrade_policies/research_complete";
			public const string research_completion_time = "Policies/upgrade_policies/research_completion_time";
			public const string research_idle = "Policies/upgrade_policies/research_idle";
			public const string select_policy_label = "Policies/upgrade_policies/select_policy_label";
			public const string start_policy_label = "Policies/upgrade_policies/start_policy_label";
			public const string time_remaining = "Policies/upgrade_policies/time_remaining";
		}

		/// <summary>
		/// This group holds only terms that sit directly under "Politics/" with no deeper segment.
		/// Its ROOT_KEY is still a prefix of every key in the Politics_* groups that follow, since
		/// those keys go one or more segments deeper.
		/// </summary>
		public static class Politics
		{
    		public const string ROOT_KEY = "Politics/";
			public const string VOID = "Politics/VOID";
			/// <summary>
			/// The key "Politics/VOID (ENUM)" contains a space and parentheses. Each of those
			/// characters became an underscore in the identifier, giving two underscores after VOID
			/// and one at the end. Code that builds this key by concatenation needs the spaced,
			/// parenthesised form, not the field name.
			/// </summary>
			public const string VOID__ENUM_ = "Politics/VOID (ENUM)";
		}

		/// <summary>
		/// The digit inside need_level_1_for_faction is part of the term name and appears literally
		/// in the key. It is not a numeric suffix like the NPC_Factions_Json fields.
		/// </summary>
		public static class Politics_Faction
		{
    		public const string ROOT_KEY = "Politics/Faction/";
			public const string need_level_1_for_faction = "Politics/Faction/need_level_1_for_faction";
			public const string no_faction_selected = "Politics/Faction/no_faction_selected";
		}

		/// <summary>
		/// This group's three member names put the alliance sub-area before an underscore,
		/// MyAlliance_Overview and so on. That underscore is literal in the key, which stays one
		/// segment below "Politics/PoliticsNavigation/".
		/// </summary>
		public static class Politics_PoliticsNavigation
		{
    		public const string ROOT_KEY = "Politics/PoliticsNavigation/";
			public const string MyAlliance_MemberList = "Politics/PoliticsNavigation/MyAlliance_MemberList";
			public const string MyAlliance_Overview = "Politics/PoliticsNavigation/MyAlliance_Overview";
			public const string MyAlliance_Roles = "Politics/PoliticsNavigation/MyAlliance_Roles";
		}

		/// <summary>
		/// SummaryTab_Label in this group has the key "Politics/ProfileSection/SummaryTab_Label", a
		/// term at this level. It is not a member of Politics_ProfileSection_SummaryTab, whose keys
		/// go one slash deeper under "Politics/ProfileSection/SummaryTab/".
		/// </summary>
		public static class Politics_ProfileSection
		{
    		public const string ROOT_KEY = "Politics/ProfileSection/";
			public const string Accept_Button = "Politics/ProfileSection/Accept_Button";
			public const string AlreadyAppliedToAlliance_Tooltip = "Politics/ProfileSection/AlreadyAppliedToAlliance_Tooltip";
			public const string ApplicationTab_Label = "Politics/ProfileSection/ApplicationTab_Label";
			public const string ApplyToAlliance_Button = "Politics/ProfileSection/ApplyToAlliance_Button";
			public const string CrossSectorAlliancesNotAllowed_Tooltip = "Politics/ProfileSection/CrossSectorAlliancesNotAllowed_Tooltip";
			public const string InvitationTab_Label = "Politics/ProfileSection/InvitationTab_Label";
			public const string InviteToAlliance_Button = "Politics/ProfileSection/InviteToAlliance_Button";
			public const string KickAllianceMember_Button = "Politics/ProfileSection/KickAllianceMember_Button";
			public const string NotInAlliance = "Politics/ProfileSection/NotInAlliance";
			public const string NothingSelected_Alliance = "Politics/ProfileSection/NothingSelected_Alliance";
			public const string NothingSelected_Empire = "Politics/ProfileSection/NothingSelected_Empire";
			public const string NothingSelected_Sector = "Politics/ProfileSection/NothingSelected_Sector";
			public const string Reject_Button = "Politics/ProfileSection/Reject_Button";
			public const string SummaryTab_Label = "Politics/ProfileSection/SummaryTab_Label";
			public const string ViewApplication_Button = "Politics/ProfileSection/ViewApplication_Button";
			public const string WithdrawInvitation_Button = "Politics/ProfileSection/WithdrawInvitation_Button";
			public const string YouAreNotInAlliance = "Politics/ProfileSection/YouAreNotInAlliance";
		}

		/// <summary>
		/// This is a third-level group. Its ROOT_KEY extends Politics_ProfileSection's ROOT_KEY by
		/// "SummaryTab/", so both prefixes match every key here.
		/// </summary>
		public static class Politics_ProfileSection_SummaryTab
		{
    		public const string ROOT_KEY = "Politics/ProfileSection/SummaryTab/";
			public const string Description_Label = "Politics/ProfileSection/SummaryTab/Description_Label";
			public const string SectorDescription_Text = "Politics/ProfileSection/SummaryTab/SectorDescription_Text";
		}

		/// <summary>
		/// All 23 members share the TableHeader_ prefix, and each key is ROOT_KEY followed by the
		/// field name unchanged, for example "Politics/Rankings/TableHeader_Level".
		/// </summary>
		public static class Politics_Rankings
		{
    		public const string ROOT_KEY = "Politics/Rankings/";
			public const string TableHeader_ActivityScore = "Politics/Rankings/TableHeader_ActivityScore";
			public const string TableHeader_Alliance = "Politics/Rankings/TableHeader_Alliance";
			public const string TableHeader_ApplicationReceived = "Politics/Rankings/TableHeader_ApplicationReceived";
			public const string TableHeader_BattleScore = "Politics/Rankings/TableHeader_BattleScore";
			public const string TableHeader_Claim = "Politics/Rankings/TableHeader_Claim";
			public const string TableHeader_DysonVictory = "Politics/Rankings/TableHeader_DysonVictory";
			public const string TableHeader_EmpireScore = "Politics/Rankings/TableHeader_EmpireScore";
			public const string TableHeader_GameScore = "Politics/Rankings/TableHeader_GameScore";
			public const string TableHeader_InvitationSent = "Politics/Rankings/TableHeader_InvitationSent";
			public const string TableHeader_Level = "Politics/Rankings/TableHeader_Level";
			public const string TableHeader_MemberOnline = "Politics/Rankings/TableHeader_MemberOnline";
			public const string TableHeader_MemberRole = "Politics/Rankings/TableHeader_MemberRole";
			public const string TableHeader_Missions = "Politics/Rankings/TableHeader_Missions";
			public const string TableHeader_Player = "Politics/Rankings/TableHeader_Player";
			public const string TableHeader_Points = "Politics/Rankings/TableHeader_Points";
			public const string TableHeader_Position = "Politics/Rankings/TableHeader_Position";
			public const string TableHeader_Raid = "Politics/Rankings/TableHeader_Raid";
			public const string TableHeader_Ranked = "Politics/Rankings/TableHeader_Ranked";
			public const string TableHeader_Score = "Politics/Rankings/TableHeader_Score";
			public const string TableHeader_Stations = "Politics/Rankings/TableHeader_Stations";
			public const string TableHeader_StrategicVictory = "Politics/Rankings/TableHeader_StrategicVictory";
			public const string TableHeader_TerritorialVictory = "Politics/Rankings/TableHeader_TerritorialVictory";
			public const string TableHeader_Victory = "Politics/Rankings/TableHeader_Victory";
		}

		/// <summary>
		/// Every category key here except the four scoretable_* keys has a sibling whose key is the
		/// same string plus "_tooltip": activity pairs with activity_tooltip, loot with
		/// loot_tooltip. That gives 29 such pairs. Appending "_tooltip" to a category key from this
		/// group therefore yields an existing field for all entries but the scoretable ones.
		/// </summary>
		public static class Politics_RankingsScoreCategory
		{
    		public const string ROOT_KEY = "Politics/RankingsScoreCategory/";
			public const string achievementscompleted = "Politics/RankingsScoreCategory/achievementscompleted";
			public const string achievementscompleted_tooltip = "Politics/RankingsScoreCategory/achievementscompleted_tooltip";
			public const string activity = "Politics/RankingsScoreCategory/activity";
			public const string activity_tooltip = "Politics/RankingsScoreCategory/activity_tooltip";
			public const string alliance = "Politics/RankingsScoreCategory/alliance";
			public const string alliance_tooltip = "Politics/RankingsScoreCategory/alliance_tooltip";
			public const string alliancename = "Politics/RankingsScoreCategory/alliancename";
			public const string alliancename_tooltip = "Politics/RankingsScoreCategory/alliancename_tooltip";
			public const string attackdamage = "Politics/RankingsScoreCategory/attackdamage";
			public const string attackdamage_tooltip = "Politics/RankingsScoreCategory/attackdamage_tooltip";
			public const string battle = "Politics/RankingsScoreCategory/battle";
			public const string battle_tooltip = "Politics/RankingsScoreCategory/battle_tooltip";
			public const string bombingdamage = "Politics/RankingsScoreCategory/bombingdamage";
			public const string bombingdamage_tooltip = "Politics/RankingsScoreCategory/bombingdamage_tooltip";
			public const string buildingpoints = "Politics/RankingsScoreCategory/buildingpoints";
			public const string buildingpoints_tooltip = "Politics/RankingsScoreCategory/buildingpoints_tooltip";
			public const string claim = "Politics/RankingsScoreCategory/claim";
			public const string claim_tooltip = "Politics/RankingsScoreCategory/claim_tooltip";
			public const string color = "Politics/RankingsScoreCategory/color";
			public const string color_tooltip = "Politics/RankingsScoreCategory/color_tooltip";
			public const string defensedamage = "Politics/RankingsScoreCategory/defensedamage";
			public const string defensedamage_tooltip = "Politics/RankingsScoreCategory/defensedamage_tooltip";
			public const string dysonspherelevel = "Politics/RankingsScoreCategory/dysonspherelevel";
			public const string dysonspherelevel_tooltip = "Politics/RankingsScoreCategory/dysonspherelevel_tooltip";
			public const string empire = "Politics/RankingsScoreCategory/empire";
			public const string empire_tooltip = "Politics/RankingsScoreCategory/empire_tooltip";
			public const string empirelevel = "Politics/RankingsScoreCategory/empirelevel";
			public const string empirelevel_tooltip = "Politics/RankingsScoreCategory/empirelevel_tooltip";
			public const string gamescore = "Politics/RankingsScoreCategory/gamescore";
			public const string gamescore_tooltip = "Politics/RankingsScoreCategory/gamescore_tooltip";
			public const string influence = "Politics/RankingsScoreCategory/influence";
			public const string influence_tooltip = "Politics/RankingsScoreCategory/influence_tooltip";
			public const string loot = "Politics/RankingsScoreCategory/loot";
			public const string loot_tooltip = "Politics/RankingsScoreCategory/loot_tooltip";
			public const string missions = "Politics/RankingsScoreCategory/missions";
			public const string missions_tooltip = "Politics/RankingsScoreCategory/missions_tooltip";
			public const string navypoints = "Politics/RankingsScoreCategory/navypoints";
			public const string navypoints_tooltip = "Politics/RankingsScoreCategory/navypoints_tooltip";
			public const string numberofalliances = "Politics/RankingsScoreCategory/numberofalliances";
			public const string numberofalliances_tooltip = "Politics/RankingsScoreCategory/numberofalliances_tooltip";
			public const string numberofempires = "Politics/RankingsScoreCategory/numberofempires";
			public const string numberofempires_tooltip = "Politics/RankingsScoreCategory/numberofempires_tooltip";
			public const string outpostsboosted = "Politics/RankingsScoreCategory/outpostsboosted";
			public const string outpostsboosted_tooltip = "Politics/RankingsScoreCategory/outpostsboosted_tooltip";
			public const string sabotagedamage = "Politics/RankingsScoreCategory/sabotagedamage";
			public const string sabotagedamage_tooltip = "Politics/RankingsScoreCategory/sabotagedamage_tooltip";
			/// <summary>
			/// The four scoretable_* keys reuse the stems activity, battle, empire and
			/// victorypoints from the categories above. None of them has a _tooltip sibling.
			/// </summary>
			public const string scoretable_activity = "Politics/RankingsScoreCategory/scoretable_activity";
			public const string scoretable_battle = "Politics/RankingsScoreCategory/scoretable_battle";
			public const string scoretable_empire = "Politics/RankingsScoreCategory/scoretable_empire";
			public const string scoretable_victorypoints = "Politics/RankingsScoreCategory/scoretable_victorypoints";
			public const string sector = "Politics/RankingsScoreCategory/sector";
			public const string sector_tooltip = "Politics/RankingsScoreCategory/sector_tooltip";
			public const string shipsdestroyed = "Politics/RankingsScoreCategory/shipsdestroyed";
			public const string shipsdestroyed_tooltip = "Politics/RankingsScoreCategory/shipsdestroyed_tooltip";
			public const string solarflareharvest = "Politics/RankingsScoreCategory/solarflareharvest";
			public const string solarflareharvest_tooltip = "Politics/RankingsScoreCategory/solarflareharvest_tooltip";
			public const string stationcount = "Politics/RankingsScoreCategory/stationcount";
			public const string stationcount_tooltip = "Politics/RankingsScoreCategory/stationcount_tooltip";
			public const string territorialvictoryclaims = "Politics/RankingsScoreCategory/territorialvictoryclaims";
			public const string territorialvictoryclaims_tooltip = "Politics/RankingsScoreCategory/territorialvictoryclaims_tooltip";
			public const string victorypoints = "Politics/RankingsScoreCategory/victorypoints";
			public const string victorypoints_tooltip = "Politics/RankingsScoreCategory/victorypoints_tooltip";
		}

		/// <summary>
		/// All six field names here also appear in Politics_RankingsScoreCategory, but the ROOT_KEY
		/// differs, so same-named fields are different keys.
		/// Politics_RankingsScoreCategory.activity and Politics_RankingsScoreCategoryTitle.activity
		/// compile the same way at a call site, yet name different terms, so pick the class
		/// deliberately.
		/// </summary>
		public static class Politics_RankingsScoreCategoryTitle
		{
    		public const string ROOT_KEY = "Politics/RankingsScoreCategoryTitle/";
			public const string activity = "Politics/RankingsScoreCategoryTitle/activity";
			public const string alliance = "Politics/RankingsScoreCategoryTitle/alliance";
			public const string battle = "Politics/RankingsScoreCategoryTitle/battle";
			public const string empire = "Politics/RankingsScoreCategoryTitle/empire";
			public const string gamescore = "Politics/RankingsScoreCategoryTitle/gamescore";
			public const string sector = "Politics/RankingsScoreCategoryTitle/sector";
		}

		/// <summary>
		/// Member names here are PascalCase and match the last key segment exactly.
		/// DysonSphereLevels is "Politics/VictoryType/DysonSphereLevels", with no case change
		/// between the identifier and the key.
		/// </summary>
		public static class Politics_VictoryType
		{
    		public const string ROOT_KEY = "Politics/VictoryType/";
			public const string DysonSphereLevels = "Politics/VictoryType/DysonSphereLevels";
			public const string TerritorialVictoryClaims = "Politics/VictoryType/TerritorialVictoryClaims";
			public const string VictoryPoints = "Politics/VictoryType/VictoryPoints";
		}

		/// <summary>
		/// This and the following groups start their second segment with a lowercase letter.
		/// Ordinal order puts them after every Politics_* group whose segment begins with an
		/// uppercase letter, which is why they come after Politics_VictoryType.
		/// </summary>
		public static class Politics_allianceMembers
		{
    		public const string ROOT_KEY = "Politics/allianceMembers/";
			/// <summary>
			/// The three Toggle_* keys are Applications, Invitations and Members. Each underscore
			/// is literal in the key.
			/// </summary>
			public const string Toggle_Applications = "Politics/allianceMembers/Toggle_Applications";
			public const string Toggle_Invitations = "Politics/allianceMembers/Toggle_Invitations";
			public const string Toggle_Members = "Politics/allianceMembers/Toggle_Members";
		}

		/// <summary>
		/// Member names share five prefixes: DetailsSectionStatistics_, DetailsSectionSummary_,
		/// DetailsSectionTab_, MemosSection_ and SectionTitle_. These prefixes are part of the term
		/// names, one segment below "Politics/allianceOverview/", not extra path levels.
		/// </summary>
		public static class Politics_allianceOverview
		{
    		public const string ROOT_KEY = "Politics/allianceOverview/";
			public const string DetailsSectionStatistics_GrandTerrestrials = "Politics/allianceOverview/DetailsSectionStatistics_GrandTerrestrials";
			public const string DetailsSectionStatistics_Members = "Politics/allianceOverview/DetailsSectionStatistics_Members";
			public const string DetailsSectionStatistics_Stations = "Politics/allianceOverview/DetailsSectionStatistics_Stations";
			public const string DetailsSectionStatistics_StationsDestroyed = "Politics/allianceOverview/DetailsSectionStatistics_StationsDestroyed";
			public const string DetailsSectionStatistics_TotalClaim = "Politics/allianceOverview/DetailsSectionStatistics_TotalClaim";
			public const string DetailsSectionSummary_Description = "Politics/allianceOverview/DetailsSectionSummary_Description";
			public const string DetailsSectionTab_Statistics = "Politics/allianceOverview/DetailsSectionTab_Statistics";
			public const string DetailsSectionTab_Summary = "Politics/allianceOverview/DetailsSectionTab_Summary";
			public const string MemosSection_AddNew = "Politics/allianceOverview/MemosSection_AddNew";
			public const string SectionTitle_Memos = "Politics/allianceOverview/SectionTitle_Memos";
			public const string SectionTitle_Movements = "Politics/allianceOverview/SectionTitle_Movements";
			public const string SectionTitle_Pins = "Politics/allianceOverview/SectionTitle_Pins";
		}

		/// <summary>
		/// Keys combine Button_, SectionCurrentMembers_, SectionTitle_ and TableHeader_ prefixes.
		/// All of them sit directly under "Politics/allianceRoles/".
		/// </summary>
		public static class Politics_allianceRoles
		{
    		public const string ROOT_KEY = "Politics/allianceRoles/";
			public const string Button_AddRole = "Politics/allianceRoles/Button_AddRole";
			public const string Button_DeleteRole = "Politics/allianceRoles/Button_DeleteRole";
			public const string SectionCurrentMembers_Assigned = "Politics/allianceRoles/SectionCurrentMembers_Assigned";
			public const string SectionTitle_CurrentMembers = "Politics/allianceRoles/SectionTitle_CurrentMembers";
			public const string SectionTitle_Permissions = "Politics/allianceRoles/SectionTitle_Permissions";
			public const string SectionTitle_Roles = "Politics/allianceRoles/SectionTitle_Roles";
			public const string TableHeader_Reassign = "Politics/allianceRoles/TableHeader_Reassign";
		}

		/// <summary>
		/// There are three PlaceholderText_* terms (Description, Name, Tag) and five
		/// SectionHeader_* terms. Panel_SubText and Panel_Title complete the group, all directly
		/// under "Politics/createAlliance/".
		/// </summary>
		public static class Politics_createAlliance
		{
    		public const string ROOT_KEY = "Politics/createAlliance/";
			public const string Panel_SubText = "Politics/createAlliance/Panel_SubText";
			public const string Panel_Title = "Politics/createAlliance/Panel_Title";
			public const string PlaceholderText_Description = "Politics/createAlliance/PlaceholderText_Description";
			public const string PlaceholderText_Name = "Politics/createAlliance/PlaceholderText_Name";
			public const string PlaceholderText_Tag = "Politics/createAlliance/PlaceholderText_Tag";
			public const string SectionHeader_BackgroundColors = "Politics/createAlliance/SectionHeader_BackgroundColors";
			public const string SectionHeader_Details = "Politics/createAlliance/SectionHeader_Details";
			public const string SectionHeader_Frames = "Politics/createAlliance/SectionHeader_Frames";
			public const string SectionHeader_IconColors = "Politics/createAlliance/SectionHeader_IconColors";
			public const string SectionHeader_Preview = "Politics/createAlliance/SectionHeader_Preview";
		}
	}
}
