/*
 * Exposes localized UI strings as static, read-only properties grouped by screen area. Each
 * property looks up one I2 Localization term by its full key every time it is read. The nested
 * classes mirror the term hierarchy: the slashes in a term's category become underscores in the
 * class name, and the last segment becomes the property name, so HUD/chat_panel/placeholder is
 * read as ScriptLocalization.HUD_chat_panel.placeholder. Nothing is cached here, so the text
 * follows whatever language LocalizationManager holds at the moment of the read. The properties do
 * not depend on each other or on call order, and ScriptLocalization is partial, so other parts of
 * it can add further categories.
 */
namespace I2.Loc
{
  using UnityEngine;

  public static partial class ScriptLocalization
  {
    public static partial class Global_sub_panel_labels
    {
      /// <summary>
      /// Reads Global/sub_panel_labels/header_info_label_plat. This class is partial, so other
      /// parts of it may add more sub-panel labels, and those are reached through the same class
      /// name. A second property with this same name in another part would not compile.
      /// </summary>
      public static string header_info_label_plat
      {
         // There is only a getter. The shown text comes from the term's entry in the localization
         // data, so changing what the player sees means editing that entry, not this property.
         get
         {
          // The key is a plain string literal, so the compiler never checks it against the term
          // data. If the term is renamed and this literal is not edited to match, the property
          // points at a key that no longer exists.
          return LocalizationManager.GetTranslation("Global/sub_panel_labels/header_info_label_plat", true, 0, true, false, null, null);
        }
      }
    }
    /// <summary>
    /// Display names of unit types under Global/units. Each property name copies the term's last
    /// segment as it stands, for example UnitTypeBomber reads Global/units/UnitTypeBomber.
    /// </summary>
    public static class Global_units
    {
      public static string UnitTypeBomber
      {
         // The lookup runs on each read. A caller that copies the result into a field keeps the
         // old language's text after a language switch until it reads the property again.
         get
         {
          // The six arguments after the key are the same in each getter of this file. To give one
          // term a different option, change only that term's call; the other getters are
          // unaffected.
          return LocalizationManager.GetTranslation("Global/units/UnitTypeBomber", true, 0, true, false, null, null);
        }
      }
      /// <summary>
      /// These unit names are separate terms from the HUD/tooltips movement_unit_name_* entries, so
      /// translating or rewording one set leaves the other set as it was.
      /// </summary>
      public static string UnitTypeCarrier
      {
         get
         {
          return LocalizationManager.GetTranslation("Global/units/UnitTypeCarrier", true, 0, true, false, null, null);
        }
      }
      public static string UnitTypeDreadnought
      {
         get
         {
          return LocalizationManager.GetTranslation("Global/units/UnitTypeDreadnought", true, 0, true, false, null, null);
        }
      }
      /// <summary>
      /// The key keeps the mixed case of the member name, UnitTypeHeavyAssault. The matching
      /// tooltip term in HUD_tooltips is the lowercase movement_unit_name_heavyassault under a
      /// different category, so a search for one key will not find the other.
      /// </summary>
      public static string UnitTypeHeavyAssault
      {
         get
         {
          return LocalizationManager.GetTranslation("Global/units/UnitTypeHeavyAssault", true, 0, true, false, null, null);
        }
      }
      public static string UnitTypeHeavyDefense
      {
         get
         {
          return LocalizationManager.GetTranslation("Global/units/UnitTypeHeavyDefense", true, 0, true, false, null, null);
        }
      }
      public static string UnitTypeHeavyScout
      {
         get
         {
          return LocalizationManager.GetTranslation("Global/units/UnitTypeHeavyScout", true, 0, true, false, null, null);
        }
      }
      /// <summary>
      /// Adding a unit type needs two matching edits: a term under Global/units and a property here
      /// whose literal matches that term exactly. Nothing ties the two together at compile time.
      /// </summary>
      public static string UnitTypeIndustrial
      {
         get
         {
          return LocalizationManager.GetTranslation("Global/units/UnitTypeIndustrial", true, 0, true, false, null, null);
        }
      }
      public static string UnitTypeLightAssault
      {
         get
         {
          return LocalizationManager.GetTranslation("Global/units/UnitTypeLightAssault", true, 0, true, false, null, null);
        }
      }
      public static string UnitTypeLightDefense
      {
         get
         {
          return LocalizationManager.GetTranslation("Global/units/UnitTypeLightDefense", true, 0, true, false, null, null);
        }
      }
      public static string UnitTypeScout
      {
         get
         {
          return LocalizationManager.GetTranslation("Global/units/UnitTypeScout", true, 0, true, false, null, null);
        }
      }
      /// <summary>
      /// The key segment is UnitTypeTroopCarrier, while the tooltip counterpart is
      /// movement_unit_name_troopcarrier. Both names must be kept in step by hand when units are
      /// renamed.
      /// </summary>
      public static string UnitTypeTroopCarrier
      {
         get
         {
          return LocalizationManager.GetTranslation("Global/units/UnitTypeTroopCarrier", true, 0, true, false, null, null);
        }
      }
    }
    /// <summary>
    /// Chat input texts under the two-segment category HUD/chat_panel. Its private_message
    /// subcategory does not become a nested class; it becomes the sibling class
    /// HUD_chat_panel_private_message.
    /// </summary>
    public static class HUD_chat_panel
    {
      public static string command_list_tip
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/chat_panel/command_list_tip", true, 0, true, false, null, null);
        }
      }
      /// <summary>
      /// Reads HUD/chat_panel/placeholder. Like the other getters it can return a different string
      /// after the current language changes, so a text field that has already been filled keeps the
      /// old text unless it is set again.
      /// </summary>
      public static string placeholder
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/chat_panel/placeholder", true, 0, true, false, null, null);
        }
      }
    }
    /// <summary>
    /// The three-segment category HUD/chat_panel/private_message flattens to
    /// HUD_chat_panel_private_message. Because of this, the class sits next to HUD_chat_panel
    /// rather than inside it, and both are reached directly from ScriptLocalization.
    /// </summary>
    public static class HUD_chat_panel_private_message
    {
      /// <summary>
      /// empire_is_npc and empire_not_found are two separate terms. Nothing here inspects the
      /// message target, so the caller decides which of the two to show.
      /// </summary>
      public static string empire_is_npc
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/chat_panel/private_message/empire_is_npc", true, 0, true, false, null, null);
        }
      }
      public static string empire_not_found
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/chat_panel/private_message/empire_not_found", true, 0, true, false, null, null);
        }
      }
    }
    /// <summary>
    /// Navigator tooltips, most of them keyed with a _tooltip suffix. Each is its own term, so, for
    /// example, the outpost and station sabotage messages can be worded differently in each
    /// language.
    /// </summary>
    public static class HUD_empire_navigator
    {
      public static string attack_tooltip
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/empire_navigator/attack_tooltip", true, 0, true, false, null, null);
        }
      }
      /// <summary>
      /// Building queues and unit queues have separate empty-queue terms, so a caller reads
      /// empty_building_queue_tooltip or empty_unit_queue_tooltip according to which kind of queue
      /// it is showing.
      /// </summary>
      public static string empty_building_queue_tooltip
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/empire_navigator/empty_building_queue_tooltip", true, 0, true, false, null, null);
        }
      }
      public static string empty_unit_queue_tooltip
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/empire_navigator/empty_unit_queue_tooltip", true, 0, true, false, null, null);
        }
      }
      /// <summary>
      /// outpost_sabotaged_tooltip and station_sabotaged_tooltip are distinct keys. Picking between
      /// them depends on the kind of site, which this property never receives.
      /// </summary>
      public static string outpost_sabotaged_tooltip
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/empire_navigator/outpost_sabotaged_tooltip", true, 0, true, false, null, null);
        }
      }
      public static string station_sabotaged_tooltip
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/empire_navigator/station_sabotaged_tooltip", true, 0, true, false, null, null);
        }
      }
      /// <summary>
      /// A different term from the two empty-queue tooltips, so a queue that is stuck and a queue
      /// that is empty can show different texts.
      /// </summary>
      public static string stuck_queue_tooltip
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/empire_navigator/stuck_queue_tooltip", true, 0, true, false, null, null);
        }
      }
      public static string supply_tooltip
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/empire_navigator/supply_tooltip", true, 0, true, false, null, null);
        }
      }
      public static string warehouse_tooltip
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/empire_navigator/warehouse_tooltip", true, 0, true, false, null, null);
        }
      }
    }
    /// <summary>
    /// The title and the body of the end-of-game panel are stored as separate terms: end_title
    /// holds the heading and end_dialog holds the body text.
    /// </summary>
    public static class HUD_end_game_panel
    {
      public static string end_dialog
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/end_game_panel/end_dialog", true, 0, true, false, null, null);
        }
      }
      public static string end_title
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/end_game_panel/end_title", true, 0, true, false, null, null);
        }
      }
    }
    /// <summary>
    /// Holds both link labels and welcome texts. The tournament_ variants are separate terms from
    /// welcome_title and welcome_dialog, and the caller chooses which pair to show.
    /// </summary>
    public static class HUD_help_panel
    {
      /// <summary>
      /// Returns only the translated text stored under this term. No address or link is built here;
      /// whatever the language data holds for this term is what comes back.
      /// </summary>
      public static string link_discord
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/help_panel/link_discord", true, 0, true, false, null, null);
        }
      }
      public static string link_forums
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/help_panel/link_forums", true, 0, true, false, null, null);
        }
      }
      public static string link_report_bug
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/help_panel/link_report_bug", true, 0, true, false, null, null);
        }
      }
      public static string link_youtube
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/help_panel/link_youtube", true, 0, true, false, null, null);
        }
      }
      /// <summary>
      /// tournament_welcome_dialog and tournament_welcome_title form a second title and body pair.
      /// Changing one pair has no effect on the plain welcome pair.
      /// </summary>
      public static string tournament_welcome_dialog
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/help_panel/tournament_welcome_dialog", true, 0, true, false, null, null);
        }
      }
      public static string tournament_welcome_title
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/help_panel/tournament_welcome_title", true, 0, true, false, null, null);
        }
      }
      public static string welcome_dialog
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/help_panel/welcome_dialog", true, 0, true, false, null, null);
        }
      }
      public static string welcome_title
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/help_panel/welcome_title", true, 0, true, false, null, null);
        }
      }
    }
    /// <summary>
    /// Singular and plural are kept as two terms, new_alliance_pin_tooltip and
    /// new_alliance_pins_tooltip. Nothing here selects a form by count; that choice belongs to the
    /// code reading the property.
    /// </summary>
    public static class HUD_map_navigator
    {
      public static string new_alliance_pin_tooltip
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/map_navigator/new_alliance_pin_tooltip", true, 0, true, false, null, null);
        }
      }
      /// <summary>
      /// The key differs from the one above only by the s in pins. A typo in either literal would
      /// silently read the other form's neighbour key or a key that does not exist.
      /// </summary>
      public static string new_alliance_pins_tooltip
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/map_navigator/new_alliance_pins_tooltip", true, 0, true, false, null, null);
        }
      }
    }
    /// <summary>
    /// The active and inactive probe states map to two terms. The tooltip changes with the probe's
    /// state only through which of these two properties the caller reads.
    /// </summary>
    public static class HUD_map_widget_tooltip
    {
      public static string probe_active
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/map_widget_tooltip/probe_active", true, 0, true, false, null, null);
        }
      }
      public static string probe_inactive
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/map_widget_tooltip/probe_inactive", true, 0, true, false, null, null);
        }
      }
    }
    /// <summary>
    /// Option labels and the title for the map view-mode list. Each view_mode_option_X property
    /// reads HUD/panel_cell_information/view_mode_option_X; for example, view_mode_option_sectors
    /// reads HUD/panel_cell_information/view_mode_option_sectors.
    /// </summary>
    public static class HUD_panel_cell_information
    {
      public static string view_mode_option_alliance_colors
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/panel_cell_information/view_mode_option_alliance_colors", true, 0, true, false, null, null);
        }
      }
      public static string view_mode_option_alliance_movements
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/panel_cell_information/view_mode_option_alliance_movements", true, 0, true, false, null, null);
        }
      }
      public static string view_mode_option_capital_widgets
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/panel_cell_information/view_mode_option_capital_widgets", true, 0, true, false, null, null);
        }
      }
      /// <summary>
      /// alliance_colors and coalition_colors are distinct terms. So are my_movements,
      /// alliance_movements and other_movements, so each option label is translated on its own.
      /// </summary>
      public static string view_mode_option_coalition_colors
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/panel_cell_information/view_mode_option_coalition_colors", true, 0, true, false, null, null);
        }
      }
      public static string view_mode_option_coordinates
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/panel_cell_information/view_mode_option_coordinates", true, 0, true, false, null, null);
        }
      }
      public static string view_mode_option_map_pins
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/panel_cell_information/view_mode_option_map_pins", true, 0, true, false, null, null);
        }
      }
      public static string view_mode_option_missions
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/panel_cell_information/view_mode_option_missions", true, 0, true, false, null, null);
        }
      }
      public static string view_mode_option_my_movements
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/panel_cell_information/view_mode_option_my_movements", true, 0, true, false, null, null);
        }
      }
      public static string view_mode_option_other_movements
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/panel_cell_information/view_mode_option_other_movements", true, 0, true, false, null, null);
        }
      }
      /// <summary>
      /// Each option label is one independent term. Adding a view mode therefore needs a new term
      /// and a new property here, and the order of the properties has no bearing on the order of
      /// any list.
      /// </summary>
      public static string view_mode_option_recent_activity
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/panel_cell_information/view_mode_option_recent_activity", true, 0, true, false, null, null);
        }
      }
      public static string view_mode_option_sectors
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/panel_cell_information/view_mode_option_sectors", true, 0, true, false, null, null);
        }
      }
      public static string view_mode_option_solar_flares
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/panel_cell_information/view_mode_option_solar_flares", true, 0, true, false, null, null);
        }
      }
      public static string view_mode_option_special_hexes
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/panel_cell_information/view_mode_option_special_hexes", true, 0, true, false, null, null);
        }
      }
      public static string view_mode_option_station_widgets
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/panel_cell_information/view_mode_option_station_widgets", true, 0, true, false, null, null);
        }
      }
      public static string view_mode_option_strategic_points
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/panel_cell_information/view_mode_option_strategic_points", true, 0, true, false, null, null);
        }
      }
      public static string view_mode_option_top_battles
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/panel_cell_information/view_mode_option_top_battles", true, 0, true, false, null, null);
        }
      }
      public static string view_mode_option_top_players
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/panel_cell_information/view_mode_option_top_players", true, 0, true, false, null, null);
        }
      }
      /// <summary>
      /// The list heading uses view_mode_title, which falls outside the view_mode_option_ prefix,
      /// so code that gathers options by that prefix does not pick up the title.
      /// </summary>
      public static string view_mode_title
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/panel_cell_information/view_mode_title", true, 0, true, false, null, null);
        }
      }
    }
    /// <summary>
    /// Station panel labels and tooltips. Several labels have a tooltip term with a matching
    /// suffix, for example resource_cap with resource_cap_tooltip, and operating_fleets with
    /// operating_fleets_tooltip.
    /// </summary>
    public static class HUD_panel_station
    {
      public static string button_new_fleet
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/panel_station/button_new_fleet", true, 0, true, false, null, null);
        }
      }
      public static string global_cards
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/panel_station/global_cards", true, 0, true, false, null, null);
        }
      }
      /// <summary>
      /// The global_* terms name station resources and sections, one term per name. Adding another
      /// resource label means adding both the term and a property whose literal matches it.
      /// </summary>
      public static string global_crystal
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/panel_station/global_crystal", true, 0, true, false, null, null);
        }
      }
      public static string global_garrison
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/panel_station/global_garrison", true, 0, true, false, null, null);
        }
      }
      public static string global_gas
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/panel_station/global_gas", true, 0, true, false, null, null);
        }
      }
      public static string global_harvest
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/panel_station/global_harvest", true, 0, true, false, null, null);
        }
      }
      public static string global_labor
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/panel_station/global_labor", true, 0, true, false, null, null);
        }
      }
      public static string global_metal
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/panel_station/global_metal", true, 0, true, false, null, null);
        }
      }
      public static string global_officers
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/panel_station/global_officers", true, 0, true, false, null, null);
        }
      }
      public static string global_outposts
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/panel_station/global_outposts", true, 0, true, false, null, null);
        }
      }
      public static string global_refineries
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/panel_station/global_refineries", true, 0, true, false, null, null);
        }
      }
      public static string global_resource_streams
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/panel_station/global_resource_streams", true, 0, true, false, null, null);
        }
      }
      public static string global_station
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/panel_station/global_station", true, 0, true, false, null, null);
        }
      }
      public static string global_tactics
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/panel_station/global_tactics", true, 0, true, false, null, null);
        }
      }
      public static string global_visitors
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/panel_station/global_visitors", true, 0, true, false, null, null);
        }
      }
      /// <summary>
      /// Reads HUD/panel_station/hangar_stats. Like every key in this class, its category segment
      /// is panel_station, matching the class name HUD_panel_station.
      /// </summary>
      public static string hangar_stats
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/panel_station/hangar_stats", true, 0, true, false, null, null);
        }
      }
      /// <summary>
      /// no_visitors_docked sits beside station_visitors and global_visitors. Deciding which of
      /// these to show depends on state held outside this class.
      /// </summary>
      public static string no_visitors_docked
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/panel_station/no_visitors_docked", true, 0, true, false, null, null);
        }
      }
      public static string operating_fleets
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/panel_station/operating_fleets", true, 0, true, false, null, null);
        }
      }
      /// <summary>
      /// This is a separate term from operating_fleets, so the two headings can differ in any
      /// language even if they read alike in another.
      /// </summary>
      public static string operating_fleets_from_station
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/panel_station/operating_fleets_from_station", true, 0, true, false, null, null);
        }
      }
      public static string operating_fleets_tooltip
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/panel_station/operating_fleets_tooltip", true, 0, true, false, null, null);
        }
      }
      public static string outpost_augmented
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/panel_station/outpost_augmented", true, 0, true, false, null, null);
        }
      }
      public static string outpost_inoperational
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/panel_station/outpost_inoperational", true, 0, true, false, null, null);
        }
      }
      public static string overcrowded_penalty
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/panel_station/overcrowded_penalty", true, 0, true, false, null, null);
        }
      }
      public static string resource_cap
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/panel_station/resource_cap", true, 0, true, false, null, null);
        }
      }
      public static string resource_cap_tooltip
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/panel_station/resource_cap_tooltip", true, 0, true, false, null, null);
        }
      }
      public static string station_visitors
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/panel_station/station_visitors", true, 0, true, false, null, null);
        }
      }
      /// <summary>
      /// Keys here keep mixed case, such as summary_buildingPoints and tooltip_buildingPoints. The
      /// property name copies that case, and the literal should stay identical to the stored term.
      /// </summary>
      public static string summary_buildingPoints
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/panel_station/summary_buildingPoints", true, 0, true, false, null, null);
        }
      }
      public static string summary_influence
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/panel_station/summary_influence", true, 0, true, false, null, null);
        }
      }
      public static string supplied_fleets
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/panel_station/supplied_fleets", true, 0, true, false, null, null);
        }
      }
      public static string supplied_fleets_tooltip
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/panel_station/supplied_fleets_tooltip", true, 0, true, false, null, null);
        }
      }
      public static string tactics_damage_against
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/panel_station/tactics_damage_against", true, 0, true, false, null, null);
        }
      }
      public static string tactics_superior
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/panel_station/tactics_superior", true, 0, true, false, null, null);
        }
      }
      /// <summary>
      /// tactics_units_fully_trained and tactics_units_training are two terms for the two training
      /// states. Nothing here checks which state a unit is in.
      /// </summary>
      public static string tactics_units_fully_trained
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/panel_station/tactics_units_fully_trained", true, 0, true, false, null, null);
        }
      }
      public static string tactics_units_training
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/panel_station/tactics_units_training", true, 0, true, false, null, null);
        }
      }
      public static string tooltip_buildingPoints
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/panel_station/tooltip_buildingPoints", true, 0, true, false, null, null);
        }
      }
      public static string tooltip_influence
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/panel_station/tooltip_influence", true, 0, true, false, null, null);
        }
      }
      public static string tooltip_resources
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/panel_station/tooltip_resources", true, 0, true, false, null, null);
        }
      }
      /// <summary>
      /// tooltip_resources_labor is its own term, separate from tooltip_resources, so the labor
      /// tooltip can carry different wording from the general resource tooltip.
      /// </summary>
      public static string tooltip_resources_labor
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/panel_station/tooltip_resources_labor", true, 0, true, false, null, null);
        }
      }
      public static string upgrade_station
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/panel_station/upgrade_station", true, 0, true, false, null, null);
        }
      }
    }
    /// <summary>
    /// Queue panel labels. queue_order and queue_orders are separate singular and plural terms, so
    /// showing a count such as 1 or 4 orders depends on the caller reading the matching one.
    /// </summary>
    public static class HUD_queue_labels
    {
      public static string buildings_label
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/queue_labels/buildings_label", true, 0, true, false, null, null);
        }
      }
      public static string click_to_build
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/queue_labels/click_to_build", true, 0, true, false, null, null);
        }
      }
      public static string queue_order
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/queue_labels/queue_order", true, 0, true, false, null, null);
        }
      }
      public static string queue_orders
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/queue_labels/queue_orders", true, 0, true, false, null, null);
        }
      }
      /// <summary>
      /// queue_retry and queue_waiting are distinct terms. The queue state that selects one of them
      /// is not visible to this class.
      /// </summary>
      public static string queue_retry
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/queue_labels/queue_retry", true, 0, true, false, null, null);
        }
      }
      public static string queue_waiting
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/queue_labels/queue_waiting", true, 0, true, false, null, null);
        }
      }
      public static string shipyard_label
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/queue_labels/shipyard_label", true, 0, true, false, null, null);
        }
      }
    }
    /// <summary>
    /// Mirrors the path HUD/reports as HUD_reports.destruction_value even though this category
    /// holds a single term.
    /// </summary>
    public static class HUD_reports
    {
      public static string destruction_value
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/reports/destruction_value", true, 0, true, false, null, null);
        }
      }
    }
    /// <summary>
    /// Settings labels grouped by tab prefix (audio_tab_*, display_tab_*, other_tab_*) plus
    /// settings_title and settings_logout. The frame-rate options under fps_mode have their own
    /// class below.
    /// </summary>
    public static class HUD_settings_panel
    {
      public static string audio_tab_master_volume
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/settings_panel/audio_tab_master_volume", true, 0, true, false, null, null);
        }
      }
      public static string audio_tab_music_volume
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/settings_panel/audio_tab_music_volume", true, 0, true, false, null, null);
        }
      }
      public static string audio_tab_sfx_volume
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/settings_panel/audio_tab_sfx_volume", true, 0, true, false, null, null);
        }
      }
      public static string audio_tab_title
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/settings_panel/audio_tab_title", true, 0, true, false, null, null);
        }
      }
      public static string audio_tab_ui_volume
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/settings_panel/audio_tab_ui_volume", true, 0, true, false, null, null);
        }
      }
      /// <summary>
      /// display_tab_default and display_tab_off are standalone terms. Any option list that uses
      /// them reads them separately from the fps_mode entries.
      /// </summary>
      public static string display_tab_default
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/settings_panel/display_tab_default", true, 0, true, false, null, null);
        }
      }
      public static string display_tab_fps_limit
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/settings_panel/display_tab_fps_limit", true, 0, true, false, null, null);
        }
      }
      public static string display_tab_fps_limit_background
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/settings_panel/display_tab_fps_limit_background", true, 0, true, false, null, null);
        }
      }
      /// <summary>
      /// The background frame-rate limit has three terms: the label, its tooltip, and an extra
      /// tooltip for the unsupported case. The caller decides which tooltip applies.
      /// </summary>
      public static string display_tab_fps_limit_background_tooltip
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/settings_panel/display_tab_fps_limit_background_tooltip", true, 0, true, false, null, null);
        }
      }
      public static string display_tab_fps_limit_background_unsupported_tooltip
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/settings_panel/display_tab_fps_limit_background_unsupported_tooltip", true, 0, true, false, null, null);
        }
      }
      public static string display_tab_interface_scale
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/settings_panel/display_tab_interface_scale", true, 0, true, false, null, null);
        }
      }
      /// <summary>
      /// Reads the language setting's label. Because each read goes through LocalizationManager,
      /// reading it again after a language change returns the label in the new language.
      /// </summary>
      public static string display_tab_language
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/settings_panel/display_tab_language", true, 0, true, false, null, null);
        }
      }
      public static string display_tab_lock_aspect
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/settings_panel/display_tab_lock_aspect", true, 0, true, false, null, null);
        }
      }
      public static string display_tab_off
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/settings_panel/display_tab_off", true, 0, true, false, null, null);
        }
      }
      public static string display_tab_resolution
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/settings_panel/display_tab_resolution", true, 0, true, false, null, null);
        }
      }
      public static string display_tab_title
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/settings_panel/display_tab_title", true, 0, true, false, null, null);
        }
      }
      public static string display_tab_windowed_mode
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/settings_panel/display_tab_windowed_mode", true, 0, true, false, null, null);
        }
      }
      public static string other_tab_hide_radial_submenus
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/settings_panel/other_tab_hide_radial_submenus", true, 0, true, false, null, null);
        }
      }
      public static string other_tab_show_all_options
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/settings_panel/other_tab_show_all_options", true, 0, true, false, null, null);
        }
      }
      public static string other_tab_skip_combat
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/settings_panel/other_tab_skip_combat", true, 0, true, false, null, null);
        }
      }
      public static string other_tab_title
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/settings_panel/other_tab_title", true, 0, true, false, null, null);
        }
      }
      public static string settings_logout
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/settings_panel/settings_logout", true, 0, true, false, null, null);
        }
      }
      public static string settings_title
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/settings_panel/settings_title", true, 0, true, false, null, null);
        }
      }
    }
    /// <summary>
    /// HUD/settings_panel/fps_mode flattens to this class. Key segments that begin with a digit get
    /// a leading underscore in the property name, because a C# identifier cannot start with a
    /// digit.
    /// </summary>
    public static class HUD_settings_panel_fps_mode
    {
      /// <summary>
      /// The segment 30dps becomes the property _30dps, while the literal keeps the segment exactly
      /// as stored, without the underscore.
      /// </summary>
      public static string _30dps
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/settings_panel/fps_mode/30dps", true, 0, true, false, null, null);
        }
      }
      /// <summary>
      /// The underscore exists only in the C# name; the lookup still passes
      /// HUD/settings_panel/fps_mode/60fps.
      /// </summary>
      public static string _60fps
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/settings_panel/fps_mode/60fps", true, 0, true, false, null, null);
        }
      }
      /// <summary>
      /// Segments that start with a letter, such as unlimited and vsync, keep their names unchanged
      /// as properties.
      /// </summary>
      public static string unlimited
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/settings_panel/fps_mode/unlimited", true, 0, true, false, null, null);
        }
      }
      public static string vsync
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/settings_panel/fps_mode/vsync", true, 0, true, false, null, null);
        }
      }
    }
    /// <summary>
    /// Status words for the station widget, with one term for each state; the caller picks the term
    /// that matches the station's state.
    /// </summary>
    public static class HUD_station_widget
    {
      public static string abandoned
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/station_widget/abandoned", true, 0, true, false, null, null);
        }
      }
      public static string capture_defense_low
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/station_widget/capture_defense_low", true, 0, true, false, null, null);
        }
      }
      public static string fob_jumping
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/station_widget/fob_jumping", true, 0, true, false, null, null);
        }
      }
      public static string sabotaged
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/station_widget/sabotaged", true, 0, true, false, null, null);
        }
      }
    }
    /// <summary>
    /// Single-term category for the terms panel. Its text is read as
    /// ScriptLocalization.HUD_terms_panel.dialog.
    /// </summary>
    public static class HUD_terms_panel
    {
      public static string dialog
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/terms_panel/dialog", true, 0, true, false, null, null);
        }
      }
    }
    public static partial class HUD_tooltips
    {
      /// <summary>
      /// The enclosing HUD_tooltips class is partial, so more tooltip terms may be declared in
      /// other parts of it. A property with this same name in another part would not compile.
      /// </summary>
      public static string beginner_time
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/tooltips/beginner_time", true, 0, true, false, null, null);
        }
      }
      /// <summary>
      /// The commodities_* tooltips are one term per commodity (carbon, diamond, steel and
      /// titanium), each read by its own property.
      /// </summary>
      public static string commodities_carbon
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/tooltips/commodities_carbon", true, 0, true, false, null, null);
        }
      }
      public static string commodities_diamond
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/tooltips/commodities_diamond", true, 0, true, false, null, null);
        }
      }
      public static string commodities_steel
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/tooltips/commodities_steel", true, 0, true, false, null, null);
        }
      }
      public static string commodities_titanium
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/tooltips/commodities_titanium", true, 0, true, false, null, null);
        }
      }
      public static string exchange_resources
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/tooltips/exchange_resources", true, 0, true, false, null, null);
        }
      }
      public static string fleet_item
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/tooltips/fleet_item", true, 0, true, false, null, null);
        }
      }
      public static string fleet_supply
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/tooltips/fleet_supply", true, 0, true, false, null, null);
        }
      }
      /// <summary>
      /// max_fleets_reached is a standalone term. Whether the fleet limit has been reached is
      /// decided outside this class.
      /// </summary>
      public static string max_fleets_reached
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/tooltips/max_fleets_reached", true, 0, true, false, null, null);
        }
      }
      /// <summary>
      /// These movement names are kept apart from Global_units, so a movement tooltip can use
      /// different wording from the unit-type label for the same unit.
      /// </summary>
      public static string movement_unit_name_bomber
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/tooltips/movement_unit_name_bomber", true, 0, true, false, null, null);
        }
      }
      public static string movement_unit_name_carrier
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/tooltips/movement_unit_name_carrier", true, 0, true, false, null, null);
        }
      }
      public static string movement_unit_name_dreadnought
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/tooltips/movement_unit_name_dreadnought", true, 0, true, false, null, null);
        }
      }
      public static string movement_unit_name_heavyassault
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/tooltips/movement_unit_name_heavyassault", true, 0, true, false, null, null);
        }
      }
      public static string movement_unit_name_heavydefense
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/tooltips/movement_unit_name_heavydefense", true, 0, true, false, null, null);
        }
      }
      public static string movement_unit_name_heavyscout
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/tooltips/movement_unit_name_heavyscout", true, 0, true, false, null, null);
        }
      }
      public static string movement_unit_name_industrial
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/tooltips/movement_unit_name_industrial", true, 0, true, false, null, null);
        }
      }
      public static string movement_unit_name_lightassault
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/tooltips/movement_unit_name_lightassault", true, 0, true, false, null, null);
        }
      }
      public static string movement_unit_name_lightdefense
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/tooltips/movement_unit_name_lightdefense", true, 0, true, false, null, null);
        }
      }
      public static string movement_unit_name_scout
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/tooltips/movement_unit_name_scout", true, 0, true, false, null, null);
        }
      }
      public static string movement_unit_name_troopcarrier
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/tooltips/movement_unit_name_troopcarrier", true, 0, true, false, null, null);
        }
      }
      /// <summary>
      /// Reads HUD/tooltips/pay_now_order. As with the other getters, the returned text depends on
      /// the language current at the moment of the read.
      /// </summary>
      public static string pay_now_order
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/tooltips/pay_now_order", true, 0, true, false, null, null);
        }
      }
      public static string player_level
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/tooltips/player_level", true, 0, true, false, null, null);
        }
      }
      public static string player_summary_avatar
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/tooltips/player_summary_avatar", true, 0, true, false, null, null);
        }
      }
      public static string premium_time
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/tooltips/premium_time", true, 0, true, false, null, null);
        }
      }
      /// <summary>
      /// Boost tooltips come as separate title, details and maxReached terms. The caller combines
      /// them and decides when the maxReached text applies.
      /// </summary>
      public static string resources_boosts_details
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/tooltips/resources_boosts_details", true, 0, true, false, null, null);
        }
      }
      public static string resources_boosts_maxReached
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/tooltips/resources_boosts_maxReached", true, 0, true, false, null, null);
        }
      }
      public static string resources_boosts_title
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/tooltips/resources_boosts_title", true, 0, true, false, null, null);
        }
      }
      public static string resources_command_cards
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/tooltips/resources_command_cards", true, 0, true, false, null, null);
        }
      }
      public static string resources_command_cards_title
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/tooltips/resources_command_cards_title", true, 0, true, false, null, null);
        }
      }
      public static string resources_converted
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/tooltips/resources_converted", true, 0, true, false, null, null);
        }
      }
      /// <summary>
      /// covertOps adds a description term alongside title, details and maxReached, which gives it
      /// four terms against the three of the boosts group.
      /// </summary>
      public static string resources_covertOps_description
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/tooltips/resources_covertOps_description", true, 0, true, false, null, null);
        }
      }
      public static string resources_covertOps_details
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/tooltips/resources_covertOps_details", true, 0, true, false, null, null);
        }
      }
      public static string resources_covertOps_maxReached
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/tooltips/resources_covertOps_maxReached", true, 0, true, false, null, null);
        }
      }
      public static string resources_covertOps_title
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/tooltips/resources_covertOps_title", true, 0, true, false, null, null);
        }
      }
      /// <summary>
      /// resources_empire_fleets is paired with resources_empire_fleets_title in the same way
      /// resources_command_cards is paired with resources_command_cards_title.
      /// </summary>
      public static string resources_empire_fleets
      {
         get
         {
          return LocalizationManager.GetTranslation("HUD/tooltips/resources_empire_fleets", true, 0, true, false, null, null);
        }
      }
      public static string resources_empire_fleets_title
      {
         // Reading this property many times, for example once per frame, repeats the lookup each
         // time. Reading it once and reusing the string gives the same text as long as the
         // language stays the same.
         get
         {
          return LocalizationManager.GetTranslation("HUD/tooltips/resources_empire_fleets_title", true, 0, true, false, null, null);
        }
      }
    }
  }
}
