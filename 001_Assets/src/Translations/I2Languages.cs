/*
 * Exposes localization terms as static string properties, grouped into nested static classes under
 * ScriptLocalization, so callers read translated text by property name instead of spelling out a
 * term key. Every getter shown passes one fixed key to LocalizationManager.GetTranslation and
 * returns its result directly, with no caching, fallback or formatting in between. Each read
 * therefore does a fresh lookup in whatever language the library currently has active. The nested
 * class name is the key prefix with its slash turned into an underscore. Nothing here holds state
 * or needs a call order; the only coupling is that each key string must match a term in the
 * localization source.
 */
namespace I2.Loc
{
    public static partial class ScriptLocalization
    {
        public static partial class MapOperation_overview_panel
        {
            /// <summary>
            /// Keep the mixed case of "TradingPort" identical in the property name and in the key.
            /// Only the string literal takes part in the lookup, so renaming the property alone
            /// changes nothing at runtime, and editing the literal alone breaks the lookup.
            /// </summary>
            public static string description_TradingPort
            {
                get
                {
                    // GetTranslation runs on every read, with nothing stored between reads. A
                    // caller that keeps the returned string keeps the text of the language active
                    // at that moment, so UI that must follow a language switch has to read the
                    // property again.
                    return LocalizationManager.GetTranslation("MapOperation/overview_panel/description_TradingPort");
                }
            }
            /// <summary>
            /// The downgrade, recycle and repair outpost descriptions are three separate terms with
            /// the same key pattern. A missing or edited entry for one does not affect the other
            /// two.
            /// </summary>
            public static string description_downgrade_outpost
            {
                get
                {
                    return LocalizationManager.GetTranslation("MapOperation/overview_panel/description_downgrade_outpost");
                }
            }
            /// <summary>
            /// Resolves "MapOperation/overview_panel/description_recycle_outpost". The
            /// panel_title_recycle term in MapOperation_panel_titles lives under a different
            /// prefix, so the two keys never collide.
            /// </summary>
            public static string description_recycle_outpost
            {
                get
                {
                    return LocalizationManager.GetTranslation("MapOperation/overview_panel/description_recycle_outpost");
                }
            }
            /// <summary>
            /// Like its siblings, this getter only fetches text. Whether a repair is possible is
            /// not checked here.
            /// </summary>
            public static string description_repair_outpost
            {
                get
                {
                    return LocalizationManager.GetTranslation("MapOperation/overview_panel/description_repair_outpost");
                }
            }
            /// <summary>
            /// The long key is copied from the property name after the prefix, which gives
            /// "MapOperation/overview_panel/raid_station_in_starting_zone_warning". The getter
            /// returns only the message; the condition it describes is evaluated elsewhere.
            /// </summary>
            public static string raid_station_in_starting_zone_warning
            {
                get
                {
                    return LocalizationManager.GetTranslation("MapOperation/overview_panel/raid_station_in_starting_zone_warning");
                }
            }
            /// <summary>
            /// The requirement_* getters from here down each resolve one independent term. None of
            /// them compares values or decides whether a requirement is met; they supply only the
            /// label text.
            /// </summary>
            public static string requirement_attribute
            {
                get
                {
                    return LocalizationManager.GetTranslation("MapOperation/overview_panel/requirement_attribute");
                }
            }
            /// <summary>
            /// Mixed case again: "augmentPoint" must match the term entry exactly as written in the
            /// literal.
            /// </summary>
            public static string requirement_augmentPoint
            {
                get
                {
                    return LocalizationManager.GetTranslation("MapOperation/overview_panel/requirement_augmentPoint");
                }
            }
            /// <summary>
            /// Singular form of the building requirement label. No pluralization happens in this
            /// code, so a caller picks between requirement_building and requirement_buildings
            /// itself.
            /// </summary>
            public static string requirement_building
            {
                get
                {
                    return LocalizationManager.GetTranslation("MapOperation/overview_panel/requirement_building");
                }
            }
            /// <summary>
            /// Plural counterpart of requirement_building, resolved from its own key
            /// ".../requirement_buildings". The trailing "s" is the only difference between the two
            /// keys, so a slip in either literal silently fetches the other form or nothing.
            /// </summary>
            public static string requirement_buildings
            {
                get
                {
                    return LocalizationManager.GetTranslation("MapOperation/overview_panel/requirement_buildings");
                }
            }
            /// <summary>
            /// Resolves "MapOperation/overview_panel/requirement_capitalStation". The camel-case
            /// segment is kept as written.
            /// </summary>
            public static string requirement_capitalStation
            {
                get
                {
                    return LocalizationManager.GetTranslation("MapOperation/overview_panel/requirement_capitalStation");
                }
            }
            public static string requirement_card
            {
                get
                {
                    return LocalizationManager.GetTranslation("MapOperation/overview_panel/requirement_card");
                }
            }
            /// <summary>
            /// The cargo-space requirement label is a separate term from
            /// stats_cargo_space_conversion and stats_effective_cargo below. Changing one entry
            /// does not touch the others.
            /// </summary>
            public static string requirement_cargoSpace
            {
                get
                {
                    return LocalizationManager.GetTranslation("MapOperation/overview_panel/requirement_cargoSpace");
                }
            }
            /// <summary>
            /// Unlike the camel-case keys next to it, this key uses underscores
            /// ("requirement_escort_fleets"). Each key is used exactly as spelled, so no naming
            /// convention can be assumed when adding terms.
            /// </summary>
            public static string requirement_escort_fleets
            {
                get
                {
                    return LocalizationManager.GetTranslation("MapOperation/overview_panel/requirement_escort_fleets");
                }
            }
            /// <summary>
            /// The exploration, industrial and generic fleet requirements are three distinct terms.
            /// requirement_fleet here is also distinct from requirements_participating_fleets
            /// further down.
            /// </summary>
            public static string requirement_explorationFleet
            {
                get
                {
                    return LocalizationManager.GetTranslation("MapOperation/overview_panel/requirement_explorationFleet");
                }
            }
            public static string requirement_fleet
            {
                get
                {
                    return LocalizationManager.GetTranslation("MapOperation/overview_panel/requirement_fleet");
                }
            }
            public static string requirement_industrialFleet
            {
                get
                {
                    return LocalizationManager.GetTranslation("MapOperation/overview_panel/requirement_industrialFleet");
                }
            }
            /// <summary>
            /// Resolves "MapOperation/overview_panel/requirement_infrastructure_points"; only the
            /// label comes from here.
            /// </summary>
            public static string requirement_infrastructure_points
            {
                get
                {
                    return LocalizationManager.GetTranslation("MapOperation/overview_panel/requirement_infrastructure_points");
                }
            }
            /// <summary>
            /// Separate from the panel_title_solar_flare title term. The two sit under different
            /// prefixes and are fetched independently.
            /// </summary>
            public static string requirement_solar_harvest
            {
                get
                {
                    return LocalizationManager.GetTranslation("MapOperation/overview_panel/requirement_solar_harvest");
                }
            }
            /// <summary>
            /// Generic units requirement label, looked up like every other getter in this class
            /// with one GetTranslation call per read.
            /// </summary>
            public static string requirement_units
            {
                get
                {
                    return LocalizationManager.GetTranslation("MapOperation/overview_panel/requirement_units");
                }
            }
            /// <summary>
            /// The prefix changes here from "requirement_" to "requirements_". The key follows the
            /// property exactly, giving "MapOperation/overview_panel/requirements_not_met", so
            /// grouping or sorting by prefix splits these three from the requirement_* set.
            /// </summary>
            public static string requirements_not_met
            {
                get
                {
                    return LocalizationManager.GetTranslation("MapOperation/overview_panel/requirements_not_met");
                }
            }
            /// <summary>
            /// Participants label, resolved from ".../requirements_participants". It is independent
            /// of requirements_participating_fleets, even though both keys start with
            /// "requirements_particip".
            /// </summary>
            public static string requirements_participants
            {
                get
                {
                    return LocalizationManager.GetTranslation("MapOperation/overview_panel/requirements_participants");
                }
            }
            public static string requirements_participating_fleets
            {
                get
                {
                    return LocalizationManager.GetTranslation("MapOperation/overview_panel/requirements_participating_fleets");
                }
            }
            /// <summary>
            /// Text for setting an arrival time on the overview panel. It is distinct from the
            /// scheduler panel terms under "MapOperation/scheduler_panel/", which carry their own
            /// arrival and set-value labels.
            /// </summary>
            public static string set_arrival_time
            {
                get
                {
                    return LocalizationManager.GetTranslation("MapOperation/overview_panel/set_arrival_time");
                }
            }
            /// <summary>
            /// The stats_* getters return raw label text only. Any distance, time or cargo figure
            /// shown beside them is produced and inserted elsewhere, because this getter takes no
            /// arguments.
            /// </summary>
            public static string stats_arrival
            {
                get
                {
                    return LocalizationManager.GetTranslation("MapOperation/overview_panel/stats_arrival");
                }
            }
            /// <summary>
            /// Resolves "MapOperation/overview_panel/stats_cargo_space_conversion". No conversion
            /// is computed here, only the label is fetched.
            /// </summary>
            public static string stats_cargo_space_conversion
            {
                get
                {
                    return LocalizationManager.GetTranslation("MapOperation/overview_panel/stats_cargo_space_conversion");
                }
            }
            public static string stats_departure
            {
                get
                {
                    return LocalizationManager.GetTranslation("MapOperation/overview_panel/stats_departure");
                }
            }
            public static string stats_distance
            {
                get
                {
                    return LocalizationManager.GetTranslation("MapOperation/overview_panel/stats_distance");
                }
            }
            /// <summary>
            /// The "gt" segment is used as it stands in both the property and the key. The lookup
            /// string is ".../stats_distance_closest_gt".
            /// </summary>
            public static string stats_distance_closest_gt
            {
                get
                {
                    return LocalizationManager.GetTranslation("MapOperation/overview_panel/stats_distance_closest_gt");
                }
            }
            public static string stats_effective_cargo
            {
                get
                {
                    return LocalizationManager.GetTranslation("MapOperation/overview_panel/stats_effective_cargo");
                }
            }
            /// <summary>
            /// Placeholder label for an empty stat. The getter has no branch for empty data;
            /// choosing to show this term is up to the caller.
            /// </summary>
            public static string stats_none
            {
                get
                {
                    return LocalizationManager.GetTranslation("MapOperation/overview_panel/stats_none");
                }
            }
            public static string stats_remaining_resources
            {
                get
                {
                    return LocalizationManager.GetTranslation("MapOperation/overview_panel/stats_remaining_resources");
                }
            }
            /// <summary>
            /// Remaining-time label, separate from stats_remaining_resources above. Each of the two
            /// has its own key and lookup.
            /// </summary>
            public static string stats_remaining_time
            {
                get
                {
                    return LocalizationManager.GetTranslation("MapOperation/overview_panel/stats_remaining_time");
                }
            }
            public static string stats_travel
            {
                get
                {
                    return LocalizationManager.GetTranslation("MapOperation/overview_panel/stats_travel");
                }
            }
            /// <summary>
            /// Last member of this class body. Resolves "MapOperation/overview_panel/title_valid".
            /// </summary>
            public static string title_valid
            {
                get
                {
                    return LocalizationManager.GetTranslation("MapOperation/overview_panel/title_valid");
                }
            }
        }

        /// <summary>
        /// Not partial, so these seventeen properties are the whole class. Each key is
        /// "MapOperation/panel_titles/" plus the property name; for example, panel_title_scan
        /// becomes "MapOperation/panel_titles/panel_title_scan".
        /// </summary>
        public static class MapOperation_panel_titles
        {
            public static string panel_title_ambush
            {
                get
                {
                    return LocalizationManager.GetTranslation("MapOperation/panel_titles/panel_title_ambush");
                }
            }
            public static string panel_title_assault
            {
                get
                {
                    return LocalizationManager.GetTranslation("MapOperation/panel_titles/panel_title_assault");
                }
            }
            public static string panel_title_augment
            {
                get
                {
                    return LocalizationManager.GetTranslation("MapOperation/panel_titles/panel_title_augment");
                }
            }
            /// <summary>
            /// Three build titles follow: plain build, build_expedited_station and build_station.
            /// Each is its own term, and nothing in these getters chooses between them.
            /// </summary>
            public static string panel_title_build
            {
                get
                {
                    return LocalizationManager.GetTranslation("MapOperation/panel_titles/panel_title_build");
                }
            }
            /// <summary>
            /// The key ends in "build_expedited_station", which is longer than but separate from
            /// "build_station" below. Lookup matches the whole string, not a prefix.
            /// </summary>
            public static string panel_title_build_expedited_station
            {
                get
                {
                    return LocalizationManager.GetTranslation("MapOperation/panel_titles/panel_title_build_expedited_station");
                }
            }
            public static string panel_title_build_station
            {
                get
                {
                    return LocalizationManager.GetTranslation("MapOperation/panel_titles/panel_title_build_station");
                }
            }
            public static string panel_title_deploy
            {
                get
                {
                    return LocalizationManager.GetTranslation("MapOperation/panel_titles/panel_title_deploy");
                }
            }
            /// <summary>
            /// Panel title for downgrade. The matching body text, description_downgrade_outpost,
            /// sits in MapOperation_overview_panel under a different prefix, so title and
            /// description are separate lookups.
            /// </summary>
            public static string panel_title_downgrade
            {
                get
                {
                    return LocalizationManager.GetTranslation("MapOperation/panel_titles/panel_title_downgrade");
                }
            }
            public static string panel_title_inspect
            {
                get
                {
                    return LocalizationManager.GetTranslation("MapOperation/panel_titles/panel_title_inspect");
                }
            }
            public static string panel_title_mission
            {
                get
                {
                    return LocalizationManager.GetTranslation("MapOperation/panel_titles/panel_title_mission");
                }
            }
            public static string panel_title_raid
            {
                get
                {
                    return LocalizationManager.GetTranslation("MapOperation/panel_titles/panel_title_raid");
                }
            }
            public static string panel_title_recycle
            {
                get
                {
                    return LocalizationManager.GetTranslation("MapOperation/panel_titles/panel_title_recycle");
                }
            }
            public static string panel_title_repair
            {
                get
                {
                    return LocalizationManager.GetTranslation("MapOperation/panel_titles/panel_title_repair");
                }
            }
            /// <summary>
            /// The sabotage title resolves ".../panel_titles/panel_title_sabotage". It is unrelated
            /// at the key level to the Notification sabotage terms, which use the "Notification/"
            /// prefix.
            /// </summary>
            public static string panel_title_sabotage
            {
                get
                {
                    return LocalizationManager.GetTranslation("MapOperation/panel_titles/panel_title_sabotage");
                }
            }
            public static string panel_title_scan
            {
                get
                {
                    return LocalizationManager.GetTranslation("MapOperation/panel_titles/panel_title_scan");
                }
            }
            public static string panel_title_solar_flare
            {
                get
                {
                    return LocalizationManager.GetTranslation("MapOperation/panel_titles/panel_title_solar_flare");
                }
            }
            /// <summary>
            /// Final title in this class; the getter performs the same single lookup as the others.
            /// </summary>
            public static string panel_title_upgrade
            {
                get
                {
                    return LocalizationManager.GetTranslation("MapOperation/panel_titles/panel_title_upgrade");
                }
            }
        }

        /// <summary>
        /// Not partial, so this class holds exactly nine properties. Because the property names
        /// repeat the group name, "scheduler_panel" appears twice in each key. For example,
        /// scheduler_panel_title resolves to "MapOperation/scheduler_panel/scheduler_panel_title".
        /// </summary>
        public static class MapOperation_scheduler_panel
        {
            public static string scheduler_panel_arrival_label
            {
                get
                {
                    return LocalizationManager.GetTranslation("MapOperation/scheduler_panel/scheduler_panel_arrival_label");
                }
            }
            public static string scheduler_panel_departure_label
            {
                get
                {
                    return LocalizationManager.GetTranslation("MapOperation/scheduler_panel/scheduler_panel_departure_label");
                }
            }
            public static string scheduler_panel_description
            {
                get
                {
                    return LocalizationManager.GetTranslation("MapOperation/scheduler_panel/scheduler_panel_description");
                }
            }
            public static string scheduler_panel_select_fleets
            {
                get
                {
                    return LocalizationManager.GetTranslation("MapOperation/scheduler_panel/scheduler_panel_select_fleets");
                }
            }
            /// <summary>
            /// Separate from set_arrival_time in the overview panel. The two keys sit under
            /// different prefixes, so each needs its own entry.
            /// </summary>
            public static string scheduler_panel_set_value
            {
                get
                {
                    return LocalizationManager.GetTranslation("MapOperation/scheduler_panel/scheduler_panel_set_value");
                }
            }
            /// <summary>
            /// Label and value for speed are separate terms, scheduler_panel_speed_label and
            /// scheduler_panel_speed_value. The value term is fetched as stored, with no number
            /// substituted by this getter.
            /// </summary>
            public static string scheduler_panel_speed_label
            {
                get
                {
                    return LocalizationManager.GetTranslation("MapOperation/scheduler_panel/scheduler_panel_speed_label");
                }
            }
            public static string scheduler_panel_speed_value
            {
                get
                {
                    return LocalizationManager.GetTranslation("MapOperation/scheduler_panel/scheduler_panel_speed_value");
                }
            }
            public static string scheduler_panel_title
            {
                get
                {
                    return LocalizationManager.GetTranslation("MapOperation/scheduler_panel/scheduler_panel_title");
                }
            }
            /// <summary>
            /// Travel label for the scheduler. It is distinct from stats_travel in the overview
            /// panel even though the wording may overlap.
            /// </summary>
            public static string scheduler_panel_travel_label
            {
                get
                {
                    return LocalizationManager.GetTranslation("MapOperation/scheduler_panel/scheduler_panel_travel_label");
                }
            }
        }

        /// <summary>
        /// Five tab label terms under "MapOperation/tab_labels/". The class is not partial, so this
        /// is its whole member set.
        /// </summary>
        public static class MapOperation_tab_labels
        {
            /// <summary>
            /// The property and the key share the spelling "breifing". Lookup depends only on the
            /// literal, so the term entry must use that same spelling.
            /// </summary>
            public static string tab_label_breifing
            {
                get
                {
                    return LocalizationManager.GetTranslation("MapOperation/tab_labels/tab_label_breifing");
                }
            }
            public static string tab_label_edit
            {
                get
                {
                    return LocalizationManager.GetTranslation("MapOperation/tab_labels/tab_label_edit");
                }
            }
            public static string tab_label_info
            {
                get
                {
                    return LocalizationManager.GetTranslation("MapOperation/tab_labels/tab_label_info");
                }
            }
            /// <summary>
            /// Resolves "MapOperation/tab_labels/tab_label_overview". The overview panel's own
            /// terms live under "MapOperation/overview_panel/" instead.
            /// </summary>
            public static string tab_label_overview
            {
                get
                {
                    return LocalizationManager.GetTranslation("MapOperation/tab_labels/tab_label_overview");
                }
            }
            public static string tab_label_scheduler
            {
                get
                {
                    return LocalizationManager.GetTranslation("MapOperation/tab_labels/tab_label_scheduler");
                }
            }
        }

        /// <summary>
        /// Ten target description terms under "MapOperation/targets/". The class is non-partial, so
        /// all of its members appear here. The getters return text only and take no target data.
        /// </summary>
        public static class MapOperation_targets
        {
            public static string target_description_all
            {
                get
                {
                    return LocalizationManager.GetTranslation("MapOperation/targets/target_description_all");
                }
            }
            /// <summary>
            /// Variant of target_description_all with its own key
            /// ".../target_description_all_no_station"; the code does not derive one from the
            /// other.
            /// </summary>
            public static string target_description_all_no_station
            {
                get
                {
                    return LocalizationManager.GetTranslation("MapOperation/targets/target_description_all_no_station");
                }
            }
            /// <summary>
            /// The alliance, coalition and player link descriptions are separate terms. Any link or
            /// tag content shown with them comes from the caller, since these getters have no
            /// parameters.
            /// </summary>
            public static string target_description_alliance_link
            {
                get
                {
                    return LocalizationManager.GetTranslation("MapOperation/targets/target_description_alliance_link");
                }
            }
            public static string target_description_alliance_tag
            {
                get
                {
                    return LocalizationManager.GetTranslation("MapOperation/targets/target_description_alliance_tag");
                }
            }
            public static string target_description_coalition_link
            {
                get
                {
                    return LocalizationManager.GetTranslation("MapOperation/targets/target_description_coalition_link");
                }
            }
            /// <summary>
            /// The three "*_and_location" terms (contested, empire, unclaimed) each map to a key of
            /// the same name. Which one applies is not decided here.
            /// </summary>
            public static string target_description_contested_and_location
            {
                get
                {
                    return LocalizationManager.GetTranslation("MapOperation/targets/target_description_contested_and_location");
                }
            }
            public static string target_description_empire_and_location
            {
                get
                {
                    return LocalizationManager.GetTranslation("MapOperation/targets/target_description_empire_and_location");
                }
            }
            /// <summary>
            /// Key ".../target_description_player_alliance_link", which is distinct from both
            /// target_description_player_link and target_description_alliance_link.
            /// </summary>
            public static string target_description_player_alliance_link
            {
                get
                {
                    return LocalizationManager.GetTranslation("MapOperation/targets/target_description_player_alliance_link");
                }
            }
            public static string target_description_player_link
            {
                get
                {
                    return LocalizationManager.GetTranslation("MapOperation/targets/target_description_player_link");
                }
            }
            public static string target_description_unclaimed_and_location
            {
                get
                {
                    return LocalizationManager.GetTranslation("MapOperation/targets/target_description_unclaimed_and_location");
                }
            }
        }

        /// <summary>
        /// Holds a single term under "MapPins/dialog/". The class is non-partial, so this one
        /// property is all it contains.
        /// </summary>
        public static class MapPins_dialog
        {
            public static string something_went_wrong
            {
                get
                {
                    // Generic failure text. The getter returns it without inspecting any error, so
                    // showing it is the caller's choice.
                    return LocalizationManager.GetTranslation("MapPins/dialog/something_went_wrong");
                }
            }
        }

        /// <summary>
        /// Thirteen map pin panel terms under "MapPins/panel/", complete in this non-partial class.
        /// For example, pin_type_public resolves to "MapPins/panel/pin_type_public".
        /// </summary>
        public static class MapPins_panel
        {
            /// <summary>
            /// Message text for a pin type that already exists at a position. No position check is
            /// made here.
            /// </summary>
            public static string already_pin_type_at_position
            {
                get
                {
                    return LocalizationManager.GetTranslation("MapPins/panel/already_pin_type_at_position");
                }
            }
            public static string dont_have_alliance_permission
            {
                get
                {
                    return LocalizationManager.GetTranslation("MapPins/panel/dont_have_alliance_permission");
                }
            }
            /// <summary>
            /// Returns only the message for reaching a pin limit. The limit itself does not appear
            /// in this getter.
            /// </summary>
            public static string maximum_amount_reached
            {
                get
                {
                    return LocalizationManager.GetTranslation("MapPins/panel/maximum_amount_reached");
                }
            }
            public static string need_alliance_to_place_public_pins
            {
                get
                {
                    return LocalizationManager.GetTranslation("MapPins/panel/need_alliance_to_place_public_pins");
                }
            }
            /// <summary>
            /// The alliance, private and public pin type labels are three separate terms. Nothing
            /// here maps a pin type value to one of them.
            /// </summary>
            public static string pin_type_alliance
            {
                get
                {
                    return LocalizationManager.GetTranslation("MapPins/panel/pin_type_alliance");
                }
            }
            public static string pin_type_private
            {
                get
                {
                    return LocalizationManager.GetTranslation("MapPins/panel/pin_type_private");
                }
            }
            public static string pin_type_public
            {
                get
                {
                    return LocalizationManager.GetTranslation("MapPins/panel/pin_type_public");
                }
            }
            /// <summary>
            /// Despite the "_format" suffix, the getter applies no string formatting and returns
            /// the term as stored. Any placeholder filling happens where the value is used.
            /// </summary>
            public static string place_pin_format
            {
                get
                {
                    return LocalizationManager.GetTranslation("MapPins/panel/place_pin_format");
                }
            }
            /// <summary>
            /// title_edit_format and title_format are separate keys. The lookup matches the full
            /// string, so the shared "_format" ending does not link them.
            /// </summary>
            public static string title_edit_format
            {
                get
                {
                    return LocalizationManager.GetTranslation("MapPins/panel/title_edit_format");
                }
            }
            public static string title_format
            {
                get
                {
                    return LocalizationManager.GetTranslation("MapPins/panel/title_format");
                }
            }
            /// <summary>
            /// The validation_* getters supply message text only; no input is checked in them. Each
            /// of the three maps to its own key under "MapPins/panel/".
            /// </summary>
            public static string validation_description_not_empty
            {
                get
                {
                    return LocalizationManager.GetTranslation("MapPins/panel/validation_description_not_empty");
                }
            }
            /// <summary>
            /// Resolves "MapPins/panel/validation_title_no_special".
            /// </summary>
            public static string validation_title_no_special
            {
                get
                {
                    return LocalizationManager.GetTranslation("MapPins/panel/validation_title_no_special");
                }
            }
            public static string validation_title_not_empty
            {
                get
                {
                    return LocalizationManager.GetTranslation("MapPins/panel/validation_title_not_empty");
                }
            }
        }

        public static partial class Notification
        {
            /// <summary>
            /// Notification keys use a single-level prefix, "Notification/", rather than the
            /// two-level "Group/subgroup/" form used above. For example,
            /// achievement_complete_description resolves to
            /// "Notification/achievement_complete_description", and the class name has no
            /// underscore part.
            /// </summary>
            public static string achievement_complete_description
            {
                get
                {
                    return LocalizationManager.GetTranslation("Notification/achievement_complete_description");
                }
            }
            /// <summary>
            /// Titles and descriptions are paired as separate terms. Showing both costs two
            /// lookups, and either entry can be edited or left missing independently.
            /// </summary>
            public static string achievement_complete_title
            {
                get
                {
                    return LocalizationManager.GetTranslation("Notification/achievement_complete_title");
                }
            }
            public static string alliance_builds_alliance_station_description
            {
                get
                {
                    return LocalizationManager.GetTranslation("Notification/alliance_builds_alliance_station_description");
                }
            }
            public static string alliance_builds_alliance_station_title
            {
                get
                {
                    return LocalizationManager.GetTranslation("Notification/alliance_builds_alliance_station_title");
                }
            }
            /// <summary>
            /// The "_global_" variants of the dyson, gt and mechanism capture notices are distinct
            /// keys from the plain forms such as alliance_captures_gt_description. Nothing here
            /// picks the global or the local form.
            /// </summary>
            public static string alliance_captured_dyson_global_description
            {
                get
                {
                    return LocalizationManager.GetTranslation("Notification/alliance_captured_dyson_global_description");
                }
            }
            public static string alliance_captured_dyson_global_title
            {
                get
                {
                    return LocalizationManager.GetTranslation("Notification/alliance_captured_dyson_global_title");
                }
            }
            public static string alliance_captured_gt_global_description
            {
                get
                {
                    return LocalizationManager.GetTranslation("Notification/alliance_captured_gt_global_description");
                }
            }
            public static string alliance_captured_gt_global_title
            {
                get
                {
                    return LocalizationManager.GetTranslation("Notification/alliance_captured_gt_global_title");
                }
            }
            public static string alliance_captured_mechanism_global_description
            {
                get
                {
                    return LocalizationManager.GetTranslation("Notification/alliance_captured_mechanism_global_description");
                }
            }
            public static string alliance_captured_mechanism_global_title
            {
                get
                {
                    return LocalizationManager.GetTranslation("Notification/alliance_captured_mechanism_global_title");
                }
            }
            public static string alliance_captures_gt_description
            {
                get
                {
                    return LocalizationManager.GetTranslation("Notification/alliance_captures_gt_description");
                }
            }
            public static string alliance_captures_gt_title
            {
                get
                {
                    return LocalizationManager.GetTranslation("Notification/alliance_captures_gt_title");
                }
            }
            /// <summary>
            /// Resolves "Notification/alliance_captures_mechanism_title". Its lookup is independent
            /// of the global mechanism capture title above.
            /// </summary>
            public static string alliance_captures_mechanism_title
            {
                get
                {
                    return LocalizationManager.GetTranslation("Notification/alliance_captures_mechanism_title");
                }
            }
            public static string alliance_constructs_fob_global_description
            {
                get
                {
                    return LocalizationManager.GetTranslation("Notification/alliance_constructs_fob_global_description");
                }
            }
            public static string alliance_constructs_fob_global_title
            {
                get
                {
                    return LocalizationManager.GetTranslation("Notification/alliance_constructs_fob_global_title");
                }
            }
            /// <summary>
            /// Coalition join notices come in four terms: plain and global, each with a title and a
            /// description. Each is its own key, so all four need entries.
            /// </summary>
            public static string alliance_joins_coalition_description
            {
                get
                {
                    return LocalizationManager.GetTranslation("Notification/alliance_joins_coalition_description");
                }
            }
            public static string alliance_joins_coalition_global_description
            {
                get
                {
                    return LocalizationManager.GetTranslation("Notification/alliance_joins_coalition_global_description");
                }
            }
            public static string alliance_joins_coalition_global_title
            {
                get
                {
                    return LocalizationManager.GetTranslation("Notification/alliance_joins_coalition_global_title");
                }
            }
            public static string alliance_joins_coalition_title
            {
                get
                {
                    return LocalizationManager.GetTranslation("Notification/alliance_joins_coalition_title");
                }
            }
            /// <summary>
            /// The leave-coalition set mirrors the join set term for term, and its keys differ only
            /// by "leaves" in place of "joins".
            /// </summary>
            public static string alliance_leaves_coalition_description
            {
                get
                {
                    return LocalizationManager.GetTranslation("Notification/alliance_leaves_coalition_description");
                }
            }
            public static string alliance_leaves_coalition_global_description
            {
                get
                {
                    return LocalizationManager.GetTranslation("Notification/alliance_leaves_coalition_global_description");
                }
            }
            public static string alliance_leaves_coalition_global_title
            {
                get
                {
                    return LocalizationManager.GetTranslation("Notification/alliance_leaves_coalition_global_title");
                }
            }
            public static string alliance_leaves_coalition_title
            {
                get
                {
                    return LocalizationManager.GetTranslation("Notification/alliance_leaves_coalition_title");
                }
            }
            public static string alliance_loses_gt_description
            {
                get
                {
                    return LocalizationManager.GetTranslation("Notification/alliance_loses_gt_description");
                }
            }
            public static string alliance_loses_gt_title
            {
                get
                {
                    return LocalizationManager.GetTranslation("Notification/alliance_loses_gt_title");
                }
            }
            public static string alliance_loses_mechanism_title
            {
                get
                {
                    return LocalizationManager.GetTranslation("Notification/alliance_loses_mechanism_title");
                }
            }
            /// <summary>
            /// Uses "lost" where the capture counterparts use "captured", giving
            /// "Notification/alliance_lost_dyson_global_description". A key must be spelled exactly
            /// to resolve.
            /// </summary>
            public static string alliance_lost_dyson_global_description
            {
                get
                {
                    return LocalizationManager.GetTranslation("Notification/alliance_lost_dyson_global_description");
                }
            }
            public static string alliance_lost_dyson_global_title
            {
                get
                {
                    return LocalizationManager.GetTranslation("Notification/alliance_lost_dyson_global_title");
                }
            }
            /// <summary>
            /// The cancelled, completed and scheduled movement notices each have a title and a
            /// description term. These getters only fetch text and do not track movement state.
            /// </summary>
            public static string alliance_movement_cancelled_description
            {
                get
                {
                    return LocalizationManager.GetTranslation("Notification/alliance_movement_cancelled_description");
                }
            }
            public static string alliance_movement_cancelled_title
            {
                get
                {
                    return LocalizationManager.GetTranslation("Notification/alliance_movement_cancelled_title");
                }
            }
            public static string alliance_movement_completed_description
            {
                get
                {
                    return LocalizationManager.GetTranslation("Notification/alliance_movement_completed_description");
                }
            }
            public static string alliance_movement_completed_title
            {
                get
                {
                    return LocalizationManager.GetTranslation("Notification/alliance_movement_completed_title");
                }
            }
            public static string alliance_movement_scheduled_description
            {
                get
                {
                    return LocalizationManager.GetTranslation("Notification/alliance_movement_scheduled_description");
                }
            }
            public static string alliance_movement_scheduled_title
            {
                get
                {
                    return LocalizationManager.GetTranslation("Notification/alliance_movement_scheduled_title");
                }
            }
            public static string alliance_upgrades_outer_shell_global_description
            {
                get
                {
                    return LocalizationManager.GetTranslation("Notification/alliance_upgrades_outer_shell_global_description");
                }
            }
            public static string alliance_upgrades_outer_shell_global_title
            {
                get
                {
                    return LocalizationManager.GetTranslation("Notification/alliance_upgrades_outer_shell_global_title");
                }
            }
            /// <summary>
            /// Short fragment term with key "Notification/at". The getter returns the piece alone,
            /// and any joining with other text happens where it is used.
            /// </summary>
            public static string at
            {
                get
                {
                    return LocalizationManager.GetTranslation("Notification/at");
                }
            }
            /// <summary>
            /// Fragment term, key "Notification/captured_a". It is separate from lost_a below,
            /// although the two appear paired.
            /// </summary>
            public static string captured_a
            {
                get
                {
                    return LocalizationManager.GetTranslation("Notification/captured_a");
                }
            }
            /// <summary>
            /// Commodities availability notice. Title and description are fetched by separate calls
            /// like every other pair in this class.
            /// </summary>
            public static string commodities_available_description
            {
                get
                {
                    return LocalizationManager.GetTranslation("Notification/commodities_available_description");
                }
            }
            public static string commodities_available_title
            {
                get
                {
                    return LocalizationManager.GetTranslation("Notification/commodities_available_title");
                }
            }
            public static string commodity_cache_received_description
            {
                get
                {
                    return LocalizationManager.GetTranslation("Notification/commodity_cache_received_description");
                }
            }
            public static string commodity_cache_received_title
            {
                get
                {
                    return LocalizationManager.GetTranslation("Notification/commodity_cache_received_title");
                }
            }
            /// <summary>
            /// Daily challenge notices cover cache received and completed, each as a title and
            /// description pair with its own key.
            /// </summary>
            public static string daily_challenge_cache_received_description
            {
                get
                {
                    return LocalizationManager.GetTranslation("Notification/daily_challenge_cache_received_description");
                }
            }
            public static string daily_challenge_cache_received_title
            {
                get
                {
                    return LocalizationManager.GetTranslation("Notification/daily_challenge_cache_received_title");
                }
            }
            public static string daily_challenge_completed_description
            {
                get
                {
                    return LocalizationManager.GetTranslation("Notification/daily_challenge_completed_description");
                }
            }
            public static string daily_challenge_completed_title
            {
                get
                {
                    return LocalizationManager.GetTranslation("Notification/daily_challenge_completed_title");
                }
            }
            public static string daily_rewards_can_be_claimed_description
            {
                get
                {
                    return LocalizationManager.GetTranslation("Notification/daily_rewards_can_be_claimed_description");
                }
            }
            public static string daily_rewards_can_be_claimed_title
            {
                get
                {
                    return LocalizationManager.GetTranslation("Notification/daily_rewards_can_be_claimed_title");
                }
            }
            public static string factions_available_description
            {
                get
                {
                    return LocalizationManager.GetTranslation("Notification/factions_available_description");
                }
            }
            public static string factions_available_title
            {
                get
                {
                    return LocalizationManager.GetTranslation("Notification/factions_available_title");
                }
            }
            /// <summary>
            /// Only the title term of the scheduled fob build notice is declared in this class
            /// body. Its key is "Notification/fob_build_scheduled_title".
            /// </summary>
            public static string fob_build_scheduled_title
            {
                get
                {
                    return LocalizationManager.GetTranslation("Notification/fob_build_scheduled_title");
                }
            }
            public static string fob_built_description
            {
                get
                {
                    return LocalizationManager.GetTranslation("Notification/fob_built_description");
                }
            }
            public static string fob_built_title
            {
                get
                {
                    return LocalizationManager.GetTranslation("Notification/fob_built_title");
                }
            }
            public static string fob_destroyed_description
            {
                get
                {
                    return LocalizationManager.GetTranslation("Notification/fob_destroyed_description");
                }
            }
            public static string fob_destroyed_title
            {
                get
                {
                    return LocalizationManager.GetTranslation("Notification/fob_destroyed_title");
                }
            }
            /// <summary>
            /// The jumping (in progress) and jumped (done) fob notices are distinct terms. The
            /// getters carry no timing logic.
            /// </summary>
            public static string fob_is_jumping_description
            {
                get
                {
                    return LocalizationManager.GetTranslation("Notification/fob_is_jumping_description");
                }
            }
            public static string fob_is_jumping_title
            {
                get
                {
                    return LocalizationManager.GetTranslation("Notification/fob_is_jumping_title");
                }
            }
            public static string fob_jumped_description
            {
                get
                {
                    return LocalizationManager.GetTranslation("Notification/fob_jumped_description");
                }
            }
            public static string fob_jumped_title
            {
                get
                {
                    return LocalizationManager.GetTranslation("Notification/fob_jumped_title");
                }
            }
            /// <summary>
            /// Fragment term "Notification/from_the", returned as stored.
            /// </summary>
            public static string from_the
            {
                get
                {
                    return LocalizationManager.GetTranslation("Notification/from_the");
                }
            }
            /// <summary>
            /// The three "go_to" terms are separate keys: go_to, go_to_construction_location and
            /// go_to_target_destination. The getters perform no navigation.
            /// </summary>
            public static string go_to
            {
                get
                {
                    return LocalizationManager.GetTranslation("Notification/go_to");
                }
            }
            public static string go_to_construction_location
            {
                get
                {
                    return LocalizationManager.GetTranslation("Notification/go_to_construction_location");
                }
            }
            public static string go_to_target_destination
            {
                get
                {
                    return LocalizationManager.GetTranslation("Notification/go_to_target_destination");
                }
            }
            /// <summary>
            /// Hex capture and loss descriptions are looked up like the rest, with one
            /// GetTranslation call per property read.
            /// </summary>
            public static string hex_captured_description
            {
                get
                {
                    return LocalizationManager.GetTranslation("Notification/hex_captured_description");
                }
            }
            public static string hex_lost_description
            {
                get
                {
                    return LocalizationManager.GetTranslation("Notification/hex_lost_description");
                }
            }
            /// <summary>
            /// The incoming attack and sabotage notices each have a title and a description term,
            /// resolved from keys under "Notification/incoming_".
            /// </summary>
            public static string incoming_attack_description
            {
                get
                {
                    return LocalizationManager.GetTranslation("Notification/incoming_attack_description");
                }
            }
            public static string incoming_attack_title
            {
                get
                {
                    return LocalizationManager.GetTranslation("Notification/incoming_attack_title");
                }
            }
            public static string incoming_sabotage_description
            {
                get
                {
                    return LocalizationManager.GetTranslation("Notification/incoming_sabotage_description");
                }
            }
            public static string incoming_sabotage_title
            {
                get
                {
                    return LocalizationManager.GetTranslation("Notification/incoming_sabotage_title");
                }
            }
            /// <summary>
            /// Fragment term "Notification/lost_a", the counterpart of captured_a.
            /// </summary>
            public static string lost_a
            {
                get
                {
                    return LocalizationManager.GetTranslation("Notification/lost_a");
                }
            }
            /// <summary>
            /// The alliance member notices (joins, kicked, leaves) each have a title and a
            /// description term, and none of the getters takes member data.
            /// </summary>
            public static string member_joins_alliance_description
            {
                get
                {
                    return LocalizationManager.GetTranslation("Notification/member_joins_alliance_description");
                }
            }
            public static string member_joins_alliance_title
            {
                get
                {
                    return LocalizationManager.GetTranslation("Notification/member_joins_alliance_title");
                }
            }
            public static string member_kicked_from_alliance_description
            {
                get
                {
                    return LocalizationManager.GetTranslation("Notification/member_kicked_from_alliance_description");
                }
            }
            public static string member_kicked_from_alliance_title
            {
                get
                {
                    return LocalizationManager.GetTranslation("Notification/member_kicked_from_alliance_title");
                }
            }
            public static string member_leaves_alliance_description
            {
                get
                {
                    return LocalizationManager.GetTranslation("Notification/member_leaves_alliance_description");
                }
            }
            public static string member_leaves_alliance_title
            {
                get
                {
                    return LocalizationManager.GetTranslation("Notification/member_leaves_alliance_title");
                }
            }
            /// <summary>
            /// Mission cache notice pair. Its keys follow the same "_received_" shape as the
            /// commodity and daily challenge cache notices.
            /// </summary>
            public static string mission_cache_received_description
            {
                get
                {
                    return LocalizationManager.GetTranslation("Notification/mission_cache_received_description");
                }
            }
            public static string mission_cache_received_title
            {
                get
                {
                    return LocalizationManager.GetTranslation("Notification/mission_cache_received_title");
                }
            }
            /// <summary>
            /// The empire censor notice has three terms (description, popup, title), so the popup
            /// text is a separate lookup from the other two.
            /// </summary>
            public static string mod_censor_empire_description
            {
                get
                {
                    return LocalizationManager.GetTranslation("Notification/mod_censor_empire_description");
                }
            }
            public static string mod_censor_empire_popup
            {
                get
                {
                    return LocalizationManager.GetTranslation("Notification/mod_censor_empire_popup");
                }
            }
            public static string mod_censor_empire_title
            {
                get
                {
                    return LocalizationManager.GetTranslation("Notification/mod_censor_empire_title");
                }
            }
            /// <summary>
            /// Station censor terms follow the empire set. Description and popup are declared here
            /// with keys "Notification/mod_censor_stations_description" and
            /// "Notification/mod_censor_stations_popup".
            /// </summary>
            public static string mod_censor_stations_description
            {
                get
                {
                    return LocalizationManager.GetTranslation("Notification/mod_censor_stations_description");
                }
            }
            public static string mod_censor_stations_popup
            {
                get
                {
                    return LocalizationManager.GetTranslation("Notification/mod_censor_stations_popup");
                }
            }
        }
    }
}
