/*
 * Exposes localized text as static string properties, each of which returns
 * LocalizationManager.GetTranslation for one fixed term key. The nested static classes group those
 * properties by the key's category path, so reading
 * ScriptLocalization.Politics_joinAlliance.Panel_Title looks up the term
 * "Politics/joinAlliance/Panel_Title". Nothing is cached and no state is shared: every read is an
 * independent call into the I2 localization manager, and the text depends on the manager's state
 * at that moment. ScriptLocalization, Notification and Politics_overview are declared partial, so
 * their members combine with any other partial declarations of those same classes into one type
 * each.
 */
using I2.Loc;

namespace I2.Loc
{
    public static partial class ScriptLocalization
    {
        public static partial class Notification
        {
            /// <summary>
            /// Every property here is expression-bodied, so the lookup runs again on each read and
            /// nothing is stored. Two reads separated by a language change can therefore return
            /// different text, and a caller that keeps the string keeps the old translation. The
            /// key is the literal "Notification/" plus the term name, not the property name.
            /// </summary>
            public static string mod_censor_stations_title => LocalizationManager.GetTranslation("Notification/mod_censor_stations_title");

            /// <summary>
            /// The mute and warn groups each have title, description and popup terms under separate
            /// keys. Each one is a separate lookup, so a caller that needs all three makes three
            /// calls.
            /// </summary>
            public static string mod_mute_description => LocalizationManager.GetTranslation("Notification/mod_mute_description");

            public static string mod_mute_popup => LocalizationManager.GetTranslation("Notification/mod_mute_popup");

            public static string mod_mute_title => LocalizationManager.GetTranslation("Notification/mod_mute_title");

            public static string mod_warn_description => LocalizationManager.GetTranslation("Notification/mod_warn_description");

            public static string mod_warn_popup => LocalizationManager.GetTranslation("Notification/mod_warn_popup");

            public static string mod_warn_title => LocalizationManager.GetTranslation("Notification/mod_warn_title");

            /// <summary>
            /// Description and title entries sit next to each other only because the keys are
            /// sorted. They are independent terms, and neither getter reads the other.
            /// </summary>
            public static string new_daily_challenges_available_description => LocalizationManager.GetTranslation("Notification/new_daily_challenges_available_description");

            public static string new_daily_challenges_available_title => LocalizationManager.GetTranslation("Notification/new_daily_challenges_available_title");

            public static string new_welcome_rewards_can_be_claimed_description => LocalizationManager.GetTranslation("Notification/new_welcome_rewards_can_be_claimed_description");

            public static string new_welcome_rewards_can_be_claimed_title => LocalizationManager.GetTranslation("Notification/new_welcome_rewards_can_be_claimed_title");

            /// <summary>
            /// Returns only this one term's text. Nothing in this class joins it to any other term,
            /// so any combining is left to the caller.
            /// </summary>
            public static string of_the => LocalizationManager.GetTranslation("Notification/of_the");

            public static string outpost_was_sabotaged_description => LocalizationManager.GetTranslation("Notification/outpost_was_sabotaged_description");

            public static string outpost_was_sabotaged_title => LocalizationManager.GetTranslation("Notification/outpost_was_sabotaged_title");

            public static string player_applied_to_alliance_description => LocalizationManager.GetTranslation("Notification/player_applied_to_alliance_description");

            public static string player_applied_to_alliance_title => LocalizationManager.GetTranslation("Notification/player_applied_to_alliance_title");

            public static string policy_can_be_upgraded_description => LocalizationManager.GetTranslation("Notification/policy_can_be_upgraded_description");

            public static string policy_can_be_upgraded_title => LocalizationManager.GetTranslation("Notification/policy_can_be_upgraded_title");

            public static string policy_upgrade_completed_description => LocalizationManager.GetTranslation("Notification/policy_upgrade_completed_description");

            public static string policy_upgrade_completed_title => LocalizationManager.GetTranslation("Notification/policy_upgrade_completed_title");

            public static string premium_time_expires_soon_description => LocalizationManager.GetTranslation("Notification/premium_time_expires_soon_description");

            public static string premium_time_expires_soon_title => LocalizationManager.GetTranslation("Notification/premium_time_expires_soon_title");

            public static string progress_rewards_can_be_claimed_description => LocalizationManager.GetTranslation("Notification/progress_rewards_can_be_claimed_description");

            public static string progress_rewards_can_be_claimed_title => LocalizationManager.GetTranslation("Notification/progress_rewards_can_be_claimed_title");

            /// <summary>
            /// Unlike most entries in this class, this key has no title or description suffix. It
            /// is a single term that stands alone.
            /// </summary>
            public static string remove_all_notifications => LocalizationManager.GetTranslation("Notification/remove_all_notifications");

            public static string resource_stream_interrupted_description => LocalizationManager.GetTranslation("Notification/resource_stream_interrupted_description");

            public static string resource_stream_interrupted_title => LocalizationManager.GetTranslation("Notification/resource_stream_interrupted_title");

            /// <summary>
            /// The getter returns the translated string as stored and passes no arguments, so any
            /// placeholders in it stay unfilled until the caller formats the text.
            /// </summary>
            public static string reward_deposited_station_format => LocalizationManager.GetTranslation("Notification/reward_deposited_station_format");

            public static string ship_production_interrupted_description => LocalizationManager.GetTranslation("Notification/ship_production_interrupted_description");

            public static string ship_production_interrupted_title => LocalizationManager.GetTranslation("Notification/ship_production_interrupted_title");

            public static string solar_flare_discovered_description => LocalizationManager.GetTranslation("Notification/solar_flare_discovered_description");

            public static string solar_flare_discovered_title => LocalizationManager.GetTranslation("Notification/solar_flare_discovered_title");

            public static string solar_flare_expired_description => LocalizationManager.GetTranslation("Notification/solar_flare_expired_description");

            public static string solar_flare_expired_title => LocalizationManager.GetTranslation("Notification/solar_flare_expired_title");

            /// <summary>
            /// The literal must match the term key character for character. Changing the spelling
            /// here alone points the getter at a different term, even if the property name still
            /// reads the same.
            /// </summary>
            public static string solar_flare_takenbysomone_description => LocalizationManager.GetTranslation("Notification/solar_flare_takenbysomone_description");

            public static string solar_flare_takenbysomone_title => LocalizationManager.GetTranslation("Notification/solar_flare_takenbysomone_title");

            /// <summary>
            /// This captured/lost pair, and the victory points pair below it, have title keys only.
            /// No description term is declared for them in this class.
            /// </summary>
            public static string special_hex_captured_title => LocalizationManager.GetTranslation("Notification/special_hex_captured_title");

            public static string special_hex_lost_title => LocalizationManager.GetTranslation("Notification/special_hex_lost_title");

            public static string station_out_of_supply_description => LocalizationManager.GetTranslation("Notification/station_out_of_supply_description");

            public static string station_out_of_supply_title => LocalizationManager.GetTranslation("Notification/station_out_of_supply_title");

            public static string station_queue_empty_description => LocalizationManager.GetTranslation("Notification/station_queue_empty_description");

            public static string station_queue_empty_title => LocalizationManager.GetTranslation("Notification/station_queue_empty_title");

            public static string station_warehouse_full_description => LocalizationManager.GetTranslation("Notification/station_warehouse_full_description");

            public static string station_warehouse_full_title => LocalizationManager.GetTranslation("Notification/station_warehouse_full_title");

            public static string station_was_attacked_description => LocalizationManager.GetTranslation("Notification/station_was_attacked_description");

            public static string station_was_attacked_title => LocalizationManager.GetTranslation("Notification/station_was_attacked_title");

            public static string station_was_destroyed_description => LocalizationManager.GetTranslation("Notification/station_was_destroyed_description");

            public static string station_was_destroyed_title => LocalizationManager.GetTranslation("Notification/station_was_destroyed_title");

            public static string station_was_sabotaged_description => LocalizationManager.GetTranslation("Notification/station_was_sabotaged_description");

            public static string station_was_sabotaged_title => LocalizationManager.GetTranslation("Notification/station_was_sabotaged_title");

            public static string supply_cache_received_description => LocalizationManager.GetTranslation("Notification/supply_cache_received_description");

            public static string supply_cache_received_title => LocalizationManager.GetTranslation("Notification/supply_cache_received_title");

            public static string tutorial_achievement_completed_description => LocalizationManager.GetTranslation("Notification/tutorial_achievement_completed_description");

            public static string tutorial_achievement_completed_title => LocalizationManager.GetTranslation("Notification/tutorial_achievement_completed_title");

            public static string tutorial_achievement_progressed_description => LocalizationManager.GetTranslation("Notification/tutorial_achievement_progressed_description");

            public static string tutorial_achievement_progressed_title => LocalizationManager.GetTranslation("Notification/tutorial_achievement_progressed_title");

            public static string tutorial_sequence_item_description => LocalizationManager.GetTranslation("Notification/tutorial_sequence_item_description");

            public static string tutorial_sequence_item_title => LocalizationManager.GetTranslation("Notification/tutorial_sequence_item_title");

            public static string victory_points_captured_title => LocalizationManager.GetTranslation("Notification/victory_points_captured_title");

            public static string victory_points_lost_title => LocalizationManager.GetTranslation("Notification/victory_points_lost_title");

            public static string you_have_attacked_a_station_description => LocalizationManager.GetTranslation("Notification/you_have_attacked_a_station_description");

            public static string you_have_attacked_a_station_title => LocalizationManager.GetTranslation("Notification/you_have_attacked_a_station_title");

            public static string you_have_sabotaged_a_station_description => LocalizationManager.GetTranslation("Notification/you_have_sabotaged_a_station_description");

            public static string you_have_sabotaged_a_station_title => LocalizationManager.GetTranslation("Notification/you_have_sabotaged_a_station_title");

            public static string you_have_sabotaged_an_outpost_description => LocalizationManager.GetTranslation("Notification/you_have_sabotaged_an_outpost_description");

            public static string you_have_sabotaged_an_outpost_title => LocalizationManager.GetTranslation("Notification/you_have_sabotaged_an_outpost_title");

            /// <summary>
            /// The key stem here ("spied_hidden_name") differs from the "spied_on" stem of the next
            /// two entries. The names do not make these three a matched set, and each is looked up
            /// on its own.
            /// </summary>
            public static string your_station_has_been_spied_hidden_name => LocalizationManager.GetTranslation("Notification/your_station_has_been_spied_hidden_name");

            public static string your_station_has_been_spied_on_description => LocalizationManager.GetTranslation("Notification/your_station_has_been_spied_on_description");

            /// <summary>
            /// Last Notification term. Any term added to this class needs its own getter with the
            /// full "Notification/…" literal, because no key is built from the property name.
            /// </summary>
            public static string your_station_has_been_spied_on_title => LocalizationManager.GetTranslation("Notification/your_station_has_been_spied_on_title");
        }
        /// <summary>
        /// The class name comes from the category "NPC Factions Json" with its spaces turned into
        /// underscores, while the lookup literal keeps the spaces. The class is not partial, so all
        /// of its members must be declared in this one body.
        /// </summary>
        public static class NPC_Factions_Json
        {
            /// <summary>
            /// A C# identifier cannot start with a digit, so the property gets a leading underscore
            /// while the literal keeps the bare number. For example, _1 reads "NPC Factions
            /// Json/1".
            /// </summary>
            public static string _1 => LocalizationManager.GetTranslation("NPC Factions Json/1");

            /// <summary>
            /// The entries are in string order, not numeric order, so _10 through _19 come before
            /// _2. Reordering them does not change behavior, because each getter carries its own
            /// key.
            /// </summary>
            public static string _10 => LocalizationManager.GetTranslation("NPC Factions Json/10");

            public static string _11 => LocalizationManager.GetTranslation("NPC Factions Json/11");

            public static string _12 => LocalizationManager.GetTranslation("NPC Factions Json/12");

            public static string _13 => LocalizationManager.GetTranslation("NPC Factions Json/13");

            public static string _14 => LocalizationManager.GetTranslation("NPC Factions Json/14");

            public static string _15 => LocalizationManager.GetTranslation("NPC Factions Json/15");

            public static string _16 => LocalizationManager.GetTranslation("NPC Factions Json/16");

            public static string _17 => LocalizationManager.GetTranslation("NPC Factions Json/17");

            public static string _18 => LocalizationManager.GetTranslation("NPC Factions Json/18");

            public static string _19 => LocalizationManager.GetTranslation("NPC Factions Json/19");

            /// <summary>
            /// Here the sequence returns to _2 after _19, which fits the lexical sort of "1", "10"
            /// … "19", "2".
            /// </summary>
            public static string _2 => LocalizationManager.GetTranslation("NPC Factions Json/2");

            public static string _3 => LocalizationManager.GetTranslation("NPC Factions Json/3");

            public static string _4 => LocalizationManager.GetTranslation("NPC Factions Json/4");

            public static string _5 => LocalizationManager.GetTranslation("NPC Factions Json/5");

            public static string _6 => LocalizationManager.GetTranslation("NPC Factions Json/6");

            public static string _7 => LocalizationManager.GetTranslation("NPC Factions Json/7");

            public static string _8 => LocalizationManager.GetTranslation("NPC Factions Json/8");

            public static string _9 => LocalizationManager.GetTranslation("NPC Factions Json/9");

            /// <summary>
            /// This key starts with a letter, so the property name matches the key exactly and
            /// needs no leading underscore.
            /// </summary>
            public static string NOEX_20 => LocalizationManager.GetTranslation("NPC Factions Json/NOEX_20");
        }
        /// <summary>
        /// The two-level path "Policies/dialogs" is folded into one class name by turning the slash
        /// into an underscore. The lookup still uses the slash.
        /// </summary>
        public static class Policies_dialogs
        {
            /// <summary>
            /// The raw format text is returned without arguments, so the caller must substitute any
            /// values before showing it.
            /// </summary>
            public static string remove_policy_cost_warning_format => LocalizationManager.GetTranslation("Policies/dialogs/remove_policy_cost_warning_format");
        }
        /// <summary>
        /// Both the path slash and the underscore already in "upgrade_policies" appear as
        /// underscores in the class name. The name cannot be split back into a path reliably, so
        /// the literal in each getter is what counts.
        /// </summary>
        public static class Policies_upgrade_policies
        {
            public static string complete_research => LocalizationManager.GetTranslation("Policies/upgrade_policies/complete_research");

            public static string pause_research => LocalizationManager.GetTranslation("Policies/upgrade_policies/pause_research");

            /// <summary>
            /// This key and time_remaining below are separate terms under the same path. One is not
            /// derived from the other.
            /// </summary>
            public static string premium_time_remaining => LocalizationManager.GetTranslation("Policies/upgrade_policies/premium_time_remaining");

            public static string research_complete => LocalizationManager.GetTranslation("Policies/upgrade_policies/research_complete");

            public static string research_completion_time => LocalizationManager.GetTranslation("Policies/upgrade_policies/research_completion_time");

            public static string research_idle => LocalizationManager.GetTranslation("Policies/upgrade_policies/research_idle");

            public static string select_policy_label => LocalizationManager.GetTranslation("Policies/upgrade_policies/select_policy_label");

            public static string start_policy_label => LocalizationManager.GetTranslation("Policies/upgrade_policies/start_policy_label");

            public static string time_remaining => LocalizationManager.GetTranslation("Policies/upgrade_policies/time_remaining");
        }
        /// <summary>
        /// This class holds only terms that sit directly under "Politics/". Deeper paths such as
        /// "Politics/allianceMembers" become sibling classes named Politics_allianceMembers, not
        /// nested classes of this one.
        /// </summary>
        public static class Politics
        {
            /// <summary>
            /// VOID and "VOID (ENUM)" are two distinct terms.
            /// </summary>
            public static string VOID => LocalizationManager.GetTranslation("Politics/VOID");

            /// <summary>
            /// The space and the opening parenthesis each become an underscore and the closing one
            /// becomes a third, which gives VOID__ENUM_. The literal still holds the original "VOID
            /// (ENUM)".
            /// </summary>
            public static string VOID__ENUM_ => LocalizationManager.GetTranslation("Politics/VOID (ENUM)");
        }
        /// <summary>
        /// The class name keeps the path's mixed case ("allianceMembers"). Each getter's literal
        /// repeats the full path, so renaming the class alone does not change any lookup.
        /// </summary>
        public static class Politics_allianceMembers
        {
            /// <summary>
            /// The three toggle terms share a prefix only by name. Each one is a separate key and a
            /// separate call.
            /// </summary>
            public static string Toggle_Applications => LocalizationManager.GetTranslation("Politics/allianceMembers/Toggle_Applications");

            public static string Toggle_Invitations => LocalizationManager.GetTranslation("Politics/allianceMembers/Toggle_Invitations");

            public static string Toggle_Members => LocalizationManager.GetTranslation("Politics/allianceMembers/Toggle_Members");
        }
        /// <summary>
        /// Property names copy the key segment after the last slash, including its internal
        /// underscores, so DetailsSectionStatistics_Members reads
        /// ".../DetailsSectionStatistics_Members".
        /// </summary>
        public static class Politics_allianceOverview
        {
            public static string DetailsSectionStatistics_GrandTerrestrials => LocalizationManager.GetTranslation("Politics/allianceOverview/DetailsSectionStatistics_GrandTerrestrials");

            public static string DetailsSectionStatistics_Members => LocalizationManager.GetTranslation("Politics/allianceOverview/DetailsSectionStatistics_Members");

            public static string DetailsSectionStatistics_Stations => LocalizationManager.GetTranslation("Politics/allianceOverview/DetailsSectionStatistics_Stations");

            public static string DetailsSectionStatistics_StationsDestroyed => LocalizationManager.GetTranslation("Politics/allianceOverview/DetailsSectionStatistics_StationsDestroyed");

            public static string DetailsSectionStatistics_TotalClaim => LocalizationManager.GetTranslation("Politics/allianceOverview/DetailsSectionStatistics_TotalClaim");

            public static string DetailsSectionSummary_Description => LocalizationManager.GetTranslation("Politics/allianceOverview/DetailsSectionSummary_Description");

            public static string DetailsSectionTab_Statistics => LocalizationManager.GetTranslation("Politics/allianceOverview/DetailsSectionTab_Statistics");

            public static string DetailsSectionTab_Summary => LocalizationManager.GetTranslation("Politics/allianceOverview/DetailsSectionTab_Summary");

            public static string MemosSection_AddNew => LocalizationManager.GetTranslation("Politics/allianceOverview/MemosSection_AddNew");

            public static string SectionTitle_Memos => LocalizationManager.GetTranslation("Politics/allianceOverview/SectionTitle_Memos");

            public static string SectionTitle_Movements => LocalizationManager.GetTranslation("Politics/allianceOverview/SectionTitle_Movements");

            public static string SectionTitle_Pins => LocalizationManager.GetTranslation("Politics/allianceOverview/SectionTitle_Pins");
        }
        /// <summary>
        /// The roles terms are grouped by key prefix only (Button_, SectionTitle_, TableHeader_).
        /// Nothing in the code ties the groups together.
        /// </summary>
        public static class Politics_allianceRoles
        {
            public static string Button_AddRole => LocalizationManager.GetTranslation("Politics/allianceRoles/Button_AddRole");

            public static string Button_DeleteRole => LocalizationManager.GetTranslation("Politics/allianceRoles/Button_DeleteRole");

            public static string SectionCurrentMembers_Assigned => LocalizationManager.GetTranslation("Politics/allianceRoles/SectionCurrentMembers_Assigned");

            public static string SectionTitle_CurrentMembers => LocalizationManager.GetTranslation("Politics/allianceRoles/SectionTitle_CurrentMembers");

            public static string SectionTitle_Permissions => LocalizationManager.GetTranslation("Politics/allianceRoles/SectionTitle_Permissions");

            public static string SectionTitle_Roles => LocalizationManager.GetTranslation("Politics/allianceRoles/SectionTitle_Roles");

            public static string TableHeader_Reassign => LocalizationManager.GetTranslation("Politics/allianceRoles/TableHeader_Reassign");
        }
        /// <summary>
        /// Panel_Title and Panel_SubText also appear in Politics_joinAlliance. The matching
        /// property names are told apart by the enclosing class, and each looks up its own path.
        /// </summary>
        public static class Politics_createAlliance
        {
            public static string Panel_SubText => LocalizationManager.GetTranslation("Politics/createAlliance/Panel_SubText");

            public static string Panel_Title => LocalizationManager.GetTranslation("Politics/createAlliance/Panel_Title");

            public static string PlaceholderText_Description => LocalizationManager.GetTranslation("Politics/createAlliance/PlaceholderText_Description");

            public static string PlaceholderText_Name => LocalizationManager.GetTranslation("Politics/createAlliance/PlaceholderText_Name");

            public static string PlaceholderText_Tag => LocalizationManager.GetTranslation("Politics/createAlliance/PlaceholderText_Tag");

            public static string SectionHeader_BackgroundColors => LocalizationManager.GetTranslation("Politics/createAlliance/SectionHeader_BackgroundColors");

            public static string SectionHeader_Details => LocalizationManager.GetTranslation("Politics/createAlliance/SectionHeader_Details");

            public static string SectionHeader_Frames => LocalizationManager.GetTranslation("Politics/createAlliance/SectionHeader_Frames");

            public static string SectionHeader_IconColors => LocalizationManager.GetTranslation("Politics/createAlliance/SectionHeader_IconColors");

            public static string SectionHeader_Preview => LocalizationManager.GetTranslation("Politics/createAlliance/SectionHeader_Preview");
        }
        /// <summary>
        /// The capital F follows the key path "Politics/Faction". A getter whose path casing
        /// differs from the term's casing would point at a different key.
        /// </summary>
        public static class Politics_Faction
        {
            /// <summary>
            /// A digit inside an identifier is allowed, so this name needs no extra underscore,
            /// unlike the NPC faction entries.
            /// </summary>
            public static string need_level_1_for_faction => LocalizationManager.GetTranslation("Politics/Faction/need_level_1_for_faction");

            public static string no_faction_selected => LocalizationManager.GetTranslation("Politics/Faction/no_faction_selected");
        }
        /// <summary>
        /// This class holds table headers, table titles and panel texts for one path. Each getter
        /// carries that path in full.
        /// </summary>
        public static class Politics_joinAlliance
        {
            public static string AllianceTable_Title => LocalizationManager.GetTranslation("Politics/joinAlliance/AllianceTable_Title");

            public static string Panel_SubText => LocalizationManager.GetTranslation("Politics/joinAlliance/Panel_SubText");

            public static string Panel_Title => LocalizationManager.GetTranslation("Politics/joinAlliance/Panel_Title");

            /// <summary>
            /// The key segment "Recruitement" is used exactly as written. The getter resolves only
            /// if the term data uses the same spelling; TableHeader_Recieved below follows the same
            /// rule.
            /// </summary>
            public static string RecruitementTableButton_Applications => LocalizationManager.GetTranslation("Politics/joinAlliance/RecruitementTableButton_Applications");

            public static string RecruitementTableButton_Invitations => LocalizationManager.GetTranslation("Politics/joinAlliance/RecruitementTableButton_Invitations");

            public static string RecruitementTable_Title => LocalizationManager.GetTranslation("Politics/joinAlliance/RecruitementTable_Title");

            public static string TableHeader_Action => LocalizationManager.GetTranslation("Politics/joinAlliance/TableHeader_Action");

            public static string TableHeader_Alliance => LocalizationManager.GetTranslation("Politics/joinAlliance/TableHeader_Alliance");

            public static string TableHeader_Application => LocalizationManager.GetTranslation("Politics/joinAlliance/TableHeader_Application");

            public static string TableHeader_Details => LocalizationManager.GetTranslation("Politics/joinAlliance/TableHeader_Details");

            public static string TableHeader_Members => LocalizationManager.GetTranslation("Politics/joinAlliance/TableHeader_Members");

            public static string TableHeader_Recieved => LocalizationManager.GetTranslation("Politics/joinAlliance/TableHeader_Recieved");

            public static string TableHeader_Sent => LocalizationManager.GetTranslation("Politics/joinAlliance/TableHeader_Sent");
        }
        /// <summary>
        /// The pager terms are returned raw, with no counts inserted. Any numbers shown with them
        /// must be added by the caller.
        /// </summary>
        public static class Politics_lists
        {
            public static string Alliances_Pager => LocalizationManager.GetTranslation("Politics/lists/Alliances_Pager");

            public static string Button_AllTime => LocalizationManager.GetTranslation("Politics/lists/Button_AllTime");

            public static string Button_MyPosition => LocalizationManager.GetTranslation("Politics/lists/Button_MyPosition");

            public static string Empires_Pager => LocalizationManager.GetTranslation("Politics/lists/Empires_Pager");

            public static string Table_NoResults => LocalizationManager.GetTranslation("Politics/lists/Table_NoResults");
        }
        /// <summary>
        /// Each navigation label is a separate term under "Politics/myAlliance/". Adding a label
        /// needs both a new getter and a matching term key.
        /// </summary>
        public static class Politics_myAlliance
        {
            public static string Navigation_AllianceOverview => LocalizationManager.GetTranslation("Politics/myAlliance/Navigation_AllianceOverview");

            public static string Navigation_MemberList => LocalizationManager.GetTranslation("Politics/myAlliance/Navigation_MemberList");

            public static string Navigation_Roles => LocalizationManager.GetTranslation("Politics/myAlliance/Navigation_Roles");
        }
        public static partial class Politics_overview
        {
            /// <summary>
            /// This class is partial, so other declarations of Politics_overview merge with these
            /// getters into one class. Property names must stay unique across all of those
            /// declarations.
            /// </summary>
            public static string DysonSphereLevels_description => LocalizationManager.GetTranslation("Politics/overview/DysonSphereLevels_description");

            public static string DysonSphereLevels_victory => LocalizationManager.GetTranslation("Politics/overview/DysonSphereLevels_victory");

            public static string TerritorialVictoryClaims_description => LocalizationManager.GetTranslation("Politics/overview/TerritorialVictoryClaims_description");

            public static string TerritorialVictoryClaims_victory => LocalizationManager.GetTranslation("Politics/overview/TerritorialVictoryClaims_victory");

            public static string VictoryPoints_description => LocalizationManager.GetTranslation("Politics/overview/VictoryPoints_description");

            public static string VictoryPoints_victory => LocalizationManager.GetTranslation("Politics/overview/VictoryPoints_victory");

            /// <summary>
            /// Lowercase keys follow the capitalized ones because of how the entries are sorted.
            /// The order has no effect on lookups.
            /// </summary>
            public static string alliance => LocalizationManager.GetTranslation("Politics/overview/alliance");

            public static string alliance_lockdown => LocalizationManager.GetTranslation("Politics/overview/alliance_lockdown");

            /// <summary>
            /// The blurb keys combine a goal name with a scope suffix (Alliance, Empire, Sector).
            /// Each combination is its own term, so a caller picks the getter for the scope it
            /// needs.
            /// </summary>
            public static string blurb_DysonSphereLevels_Alliance => LocalizationManager.GetTranslation("Politics/overview/blurb_DysonSphereLevels_Alliance");

            public static string blurb_DysonSphereLevels_Empire => LocalizationManager.GetTranslation("Politics/overview/blurb_DysonSphereLevels_Empire");

            public static string blurb_DysonSphereLevels_Sector => LocalizationManager.GetTranslation("Politics/overview/blurb_DysonSphereLevels_Sector");

            public static string blurb_TerritorialVictoryClaims_Alliance => LocalizationManager.GetTranslation("Politics/overview/blurb_TerritorialVictoryClaims_Alliance");

            public static string blurb_TerritorialVictoryClaims_Empire => LocalizationManager.GetTranslation("Politics/overview/blurb_TerritorialVictoryClaims_Empire");

            public static string blurb_TerritorialVictoryClaims_Sector => LocalizationManager.GetTranslation("Politics/overview/blurb_TerritorialVictoryClaims_Sector");

            /// <summary>
            /// For VictoryPoints, only the Alliance blurb is declared here. Reading an Empire or
            /// Sector variant would need its own getter with a matching literal.
            /// </summary>
            public static string blurb_VictoryPoints_Alliance => LocalizationManager.GetTranslation("Politics/overview/blurb_VictoryPoints_Alliance");
        }
    }
}
