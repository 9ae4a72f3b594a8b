/*
 * Exposes localization terms as static, getter-only properties, so callers name a term through
 * nested classes instead of typing a raw key string. Each nested class gathers the terms that
 * share one key prefix, and each getter passes its single literal key to
 * LocalizationManager.GetTranslation and returns whatever that call gives back. No field holds a
 * translation, so every read does the lookup again and nothing here has to be set up or refreshed
 * first. Class and property names follow the key path with '/', '-' and an apostrophe written as
 * '_'. Only the literal string reaches the lookup, never the name.
 */
namespace I2.Loc
{
	public static partial class ScriptLocalization
	{
		/// <summary>
		/// Groups the two terms of one badge under the prefix
		/// VanityItems/Profile_Badge/badge_challenger. The class name is that prefix with every '/'
		/// written as '_'. The badge classes that follow repeat this shape, a Description and a
		/// Title, and differ only in the badge segment of their keys.
		/// </summary>
		public static class VanityItems_Profile_Badge_badge_challenger
		{
			/// <summary>
			/// Static and getter-only, so it is read without an instance and has no setter. The
			/// text it yields can change only through what GetTranslation returns for the key.
			/// </summary>
			public static string Description
			{
				get
				{
					// The compiler checks the property name but not this string. Renaming the
					// property leaves the looked-up term as it is, while editing the string
					// changes which term is read. Nothing is cached, so each read of Description
					// calls GetTranslation again.
					return LocalizationManager.GetTranslation("VanityItems/Profile_Badge/badge_challenger/Description");
				}
			}
			/// <summary>
			/// Same lookup as Description, with Title as the last key segment. The two properties
			/// share no state, so they can be read in any order or alone.
			/// </summary>
			public static string Title
			{
				get
				{
					return LocalizationManager.GetTranslation("VanityItems/Profile_Badge/badge_challenger/Title");
				}
			}
		}
		/// <summary>
		/// Badge segment badge_citadel, read through
		/// VanityItems/Profile_Badge/badge_citadel/Description and /Title.
		/// </summary>
		public static class VanityItems_Profile_Badge_badge_citadel
		{
			public static string Description
			{
				get
				{
					return LocalizationManager.GetTranslation("VanityItems/Profile_Badge/badge_citadel/Description");
				}
			}
			public static string Title
			{
				get
				{
					return LocalizationManager.GetTranslation("VanityItems/Profile_Badge/badge_citadel/Title");
				}
			}
		}
		/// <summary>
		/// Badge segment badge_completionist, with the same Description and Title pair as the
		/// classes around it.
		/// </summary>
		public static class VanityItems_Profile_Badge_badge_completionist
		{
			public static string Description
			{
				get
				{
					return LocalizationManager.GetTranslation("VanityItems/Profile_Badge/badge_completionist/Description");
				}
			}
			public static string Title
			{
				get
				{
					return LocalizationManager.GetTranslation("VanityItems/Profile_Badge/badge_completionist/Title");
				}
			}
		}
		/// <summary>
		/// The segment badge_dead_zone keeps its own underscores, so an '_' in a class name can
		/// stand for either a '/' or an '_' in the key. To find the exact term, read the string in
		/// the getter, not the class name.
		/// </summary>
		public static class VanityItems_Profile_Badge_badge_dead_zone
		{
			public static string Description
			{
				get
				{
					return LocalizationManager.GetTranslation("VanityItems/Profile_Badge/badge_dead_zone/Description");
				}
			}
			public static string Title
			{
				get
				{
					return LocalizationManager.GetTranslation("VanityItems/Profile_Badge/badge_dead_zone/Title");
				}
			}
		}
		/// <summary>
		/// The key segment here is badge_dyson_victory-1st_place, with a hyphen that a C#
		/// identifier cannot hold, so the class name writes it as '_'. Example: the Title of
		/// VanityItems_Profile_Badge_badge_dyson_victory_1st_place reads
		/// VanityItems/Profile_Badge/badge_dyson_victory-1st_place/Title.
		/// </summary>
		public static class VanityItems_Profile_Badge_badge_dyson_victory_1st_place
		{
			public static string Description
			{
				get
				{
					// The hyphen has to stay in this string. Writing it as '_' to match the class
					// name would make the call ask for a different key.
					return LocalizationManager.GetTranslation("VanityItems/Profile_Badge/badge_dyson_victory-1st_place/Description");
				}
			}
			public static string Title
			{
				get
				{
					return LocalizationManager.GetTranslation("VanityItems/Profile_Badge/badge_dyson_victory-1st_place/Title");
				}
			}
		}
		/// <summary>
		/// Second-place variant of the same pattern. Its key also has a hyphen before 2nd_place,
		/// which the class name writes as '_'.
		/// </summary>
		public static class VanityItems_Profile_Badge_badge_dyson_victory_2nd_place
		{
			public static string Description
			{
				get
				{
					return LocalizationManager.GetTranslation("VanityItems/Profile_Badge/badge_dyson_victory-2nd_place/Description");
				}
			}
			public static string Title
			{
				get
				{
					return LocalizationManager.GetTranslation("VanityItems/Profile_Badge/badge_dyson_victory-2nd_place/Title");
				}
			}
		}
		/// <summary>
		/// Third-place variant, key segment badge_dyson_victory-3rd_place, with the hyphen kept in
		/// both getters.
		/// </summary>
		public static class VanityItems_Profile_Badge_badge_dyson_victory_3rd_place
		{
			public static string Description
			{
				get
				{
					return LocalizationManager.GetTranslation("VanityItems/Profile_Badge/badge_dyson_victory-3rd_place/Description");
				}
			}
			public static string Title
			{
				get
				{
					return LocalizationManager.GetTranslation("VanityItems/Profile_Badge/badge_dyson_victory-3rd_place/Title");
				}
			}
		}
		/// <summary>
		/// Badge segment badge_elite. Its getters, like all the others, build nothing at runtime;
		/// each passes one complete literal key.
		/// </summary>
		public static class VanityItems_Profile_Badge_badge_elite
		{
			public static string Description
			{
				get
				{
					return LocalizationManager.GetTranslation("VanityItems/Profile_Badge/badge_elite/Description");
				}
			}
			public static string Title
			{
				get
				{
					return LocalizationManager.GetTranslation("VanityItems/Profile_Badge/badge_elite/Title");
				}
			}
		}
		/// <summary>
		/// Badge segment badge_excelsior, with one Description and one Title lookup.
		/// </summary>
		public static class VanityItems_Profile_Badge_badge_excelsior
		{
			public static string Description
			{
				get
				{
					return LocalizationManager.GetTranslation("VanityItems/Profile_Badge/badge_excelsior/Description");
				}
			}
			public static string Title
			{
				get
				{
					return LocalizationManager.GetTranslation("VanityItems/Profile_Badge/badge_excelsior/Title");
				}
			}
		}
		/// <summary>
		/// Badge segment badge_founder. Both keys end in the same two segment names used by every
		/// badge class.
		/// </summary>
		public static class VanityItems_Profile_Badge_badge_founder
		{
			public static string Description
			{
				get
				{
					return LocalizationManager.GetTranslation("VanityItems/Profile_Badge/badge_founder/Description");
				}
			}
			public static string Title
			{
				get
				{
					return LocalizationManager.GetTranslation("VanityItems/Profile_Badge/badge_founder/Title");
				}
			}
		}
		/// <summary>
		/// Badge segment badge_griefer, read through the same two-key layout.
		/// </summary>
		public static class VanityItems_Profile_Badge_badge_griefer
		{
			public static string Description
			{
				get
				{
					return LocalizationManager.GetTranslation("VanityItems/Profile_Badge/badge_griefer/Description");
				}
			}
			public static string Title
			{
				get
				{
					return LocalizationManager.GetTranslation("VanityItems/Profile_Badge/badge_griefer/Title");
				}
			}
		}
		/// <summary>
		/// Badge segment badge_guardian.
		/// </summary>
		public static class VanityItems_Profile_Badge_badge_guardian
		{
			public static string Description
			{
				get
				{
					return LocalizationManager.GetTranslation("VanityItems/Profile_Badge/badge_guardian/Description");
				}
			}
			public static string Title
			{
				get
				{
					return LocalizationManager.GetTranslation("VanityItems/Profile_Badge/badge_guardian/Title");
				}
			}
		}
		/// <summary>
		/// Badge segment badge_killer, with Description and Title read independently.
		/// </summary>
		public static class VanityItems_Profile_Badge_badge_killer
		{
			public static string Description
			{
				get
				{
					return LocalizationManager.GetTranslation("VanityItems/Profile_Badge/badge_killer/Description");
				}
			}
			public static string Title
			{
				get
				{
					return LocalizationManager.GetTranslation("VanityItems/Profile_Badge/badge_killer/Title");
				}
			}
		}
		/// <summary>
		/// Badge segment badge_leader.
		/// </summary>
		public static class VanityItems_Profile_Badge_badge_leader
		{
			public static string Description
			{
				get
				{
					return LocalizationManager.GetTranslation("VanityItems/Profile_Badge/badge_leader/Description");
				}
			}
			public static string Title
			{
				get
				{
					return LocalizationManager.GetTranslation("VanityItems/Profile_Badge/badge_leader/Title");
				}
			}
		}
		/// <summary>
		/// Badge segment badge_legend.
		/// </summary>
		public static class VanityItems_Profile_Badge_badge_legend
		{
			public static string Description
			{
				get
				{
					return LocalizationManager.GetTranslation("VanityItems/Profile_Badge/badge_legend/Description");
				}
			}
			public static string Title
			{
				get
				{
					return LocalizationManager.GetTranslation("VanityItems/Profile_Badge/badge_legend/Title");
				}
			}
		}
		/// <summary>
		/// Badge segment badge_master_recruiter. The separate badge_recruiter class below reads
		/// other keys, because the two prefixes already differ right after Profile_Badge/.
		/// </summary>
		public static class VanityItems_Profile_Badge_badge_master_recruiter
		{
			public static string Description
			{
				get
				{
					return LocalizationManager.GetTranslation("VanityItems/Profile_Badge/badge_master_recruiter/Description");
				}
			}
			public static string Title
			{
				get
				{
					return LocalizationManager.GetTranslation("VanityItems/Profile_Badge/badge_master_recruiter/Title");
				}
			}
		}
		/// <summary>
		/// Badge segment badge_pathfinder.
		/// </summary>
		public static class VanityItems_Profile_Badge_badge_pathfinder
		{
			public static string Description
			{
				get
				{
					return LocalizationManager.GetTranslation("VanityItems/Profile_Badge/badge_pathfinder/Description");
				}
			}
			public static string Title
			{
				get
				{
					return LocalizationManager.GetTranslation("VanityItems/Profile_Badge/badge_pathfinder/Title");
				}
			}
		}
		/// <summary>
		/// Badge segment badge_recruiter. Its keys do not share the master_ part of the class
		/// above.
		/// </summary>
		public static class VanityItems_Profile_Badge_badge_recruiter
		{
			public static string Description
			{
				get
				{
					return LocalizationManager.GetTranslation("VanityItems/Profile_Badge/badge_recruiter/Description");
				}
			}
			public static string Title
			{
				get
				{
					return LocalizationManager.GetTranslation("VanityItems/Profile_Badge/badge_recruiter/Title");
				}
			}
		}
		/// <summary>
		/// Badge segment badge_rookie.
		/// </summary>
		public static class VanityItems_Profile_Badge_badge_rookie
		{
			public static string Description
			{
				get
				{
					return LocalizationManager.GetTranslation("VanityItems/Profile_Badge/badge_rookie/Description");
				}
			}
			public static string Title
			{
				get
				{
					return LocalizationManager.GetTranslation("VanityItems/Profile_Badge/badge_rookie/Title");
				}
			}
		}
		/// <summary>
		/// Badge segment badge_saboteur.
		/// </summary>
		public static class VanityItems_Profile_Badge_badge_saboteur
		{
			public static string Description
			{
				get
				{
					return LocalizationManager.GetTranslation("VanityItems/Profile_Badge/badge_saboteur/Description");
				}
			}
			public static string Title
			{
				get
				{
					return LocalizationManager.GetTranslation("VanityItems/Profile_Badge/badge_saboteur/Title");
				}
			}
		}
		/// <summary>
		/// Badge segment badge_seasoned.
		/// </summary>
		public static class VanityItems_Profile_Badge_badge_seasoned
		{
			public static string Description
			{
				get
				{
					return LocalizationManager.GetTranslation("VanityItems/Profile_Badge/badge_seasoned/Description");
				}
			}
			public static string Title
			{
				get
				{
					return LocalizationManager.GetTranslation("VanityItems/Profile_Badge/badge_seasoned/Title");
				}
			}
		}
		/// <summary>
		/// Same hyphen rule as the dyson classes. The key segment is
		/// badge_strategic_victory-1st_place, while the class name uses '_' in place of the hyphen.
		/// </summary>
		public static class VanityItems_Profile_Badge_badge_strategic_victory_1st_place
		{
			public static string Description
			{
				get
				{
					// The hyphen before 1st_place stays in the literal, as it does in the Title
					// getter below.
					return LocalizationManager.GetTranslation("VanityItems/Profile_Badge/badge_strategic_victory-1st_place/Description");
				}
			}
			public static string Title
			{
				get
				{
					return LocalizationManager.GetTranslation("VanityItems/Profile_Badge/badge_strategic_victory-1st_place/Title");
				}
			}
		}
		/// <summary>
		/// Second-place strategic variant, key segment badge_strategic_victory-2nd_place.
		/// </summary>
		public static class VanityItems_Profile_Badge_badge_strategic_victory_2nd_place
		{
			public static string Description
			{
				get
				{
					return LocalizationManager.GetTranslation("VanityItems/Profile_Badge/badge_strategic_victory-2nd_place/Description");
				}
			}
			public static string Title
			{
				get
				{
					return LocalizationManager.GetTranslation("VanityItems/Profile_Badge/badge_strategic_victory-2nd_place/Title");
				}
			}
		}
		/// <summary>
		/// Third-place strategic variant, key segment badge_strategic_victory-3rd_place.
		/// </summary>
		public static class VanityItems_Profile_Badge_badge_strategic_victory_3rd_place
		{
			public static string Description
			{
				get
				{
					return LocalizationManager.GetTranslation("VanityItems/Profile_Badge/badge_strategic_victory-3rd_place/Description");
				}
			}
			public static string Title
			{
				get
				{
					return LocalizationManager.GetTranslation("VanityItems/Profile_Badge/badge_strategic_victory-3rd_place/Title");
				}
			}
		}
		/// <summary>
		/// Badge segment badge_superior.
		/// </summary>
		public static class VanityItems_Profile_Badge_badge_superior
		{
			public static string Description
			{
				get
				{
					return LocalizationManager.GetTranslation("VanityItems/Profile_Badge/badge_superior/Description");
				}
			}
			public static string Title
			{
				get
				{
					return LocalizationManager.GetTranslation("VanityItems/Profile_Badge/badge_superior/Title");
				}
			}
		}
		/// <summary>
		/// Territorial placement badges follow the same hyphen rule. Here the key segment is
		/// badge_territorial_victory-1st_place.
		/// </summary>
		public static class VanityItems_Profile_Badge_badge_territorial_victory_1st_place
		{
			public static string Description
			{
				get
				{
					return LocalizationManager.GetTranslation("VanityItems/Profile_Badge/badge_territorial_victory-1st_place/Description");
				}
			}
			public static string Title
			{
				get
				{
					return LocalizationManager.GetTranslation("VanityItems/Profile_Badge/badge_territorial_victory-1st_place/Title");
				}
			}
		}
		/// <summary>
		/// Second-place territorial variant, with a hyphen before 2nd_place in both keys.
		/// </summary>
		public static class VanityItems_Profile_Badge_badge_territorial_victory_2nd_place
		{
			public static string Description
			{
				get
				{
					return LocalizationManager.GetTranslation("VanityItems/Profile_Badge/badge_territorial_victory-2nd_place/Description");
				}
			}
			public static string Title
			{
				get
				{
					return LocalizationManager.GetTranslation("VanityItems/Profile_Badge/badge_territorial_victory-2nd_place/Title");
				}
			}
		}
		/// <summary>
		/// Third-place territorial variant, with a hyphen before 3rd_place in both keys.
		/// </summary>
		public static class VanityItems_Profile_Badge_badge_territorial_victory_3rd_place
		{
			public static string Description
			{
				get
				{
					return LocalizationManager.GetTranslation("VanityItems/Profile_Badge/badge_territorial_victory-3rd_place/Description");
				}
			}
			public static string Title
			{
				get
				{
					return LocalizationManager.GetTranslation("VanityItems/Profile_Badge/badge_territorial_victory-3rd_place/Title");
				}
			}
		}
		/// <summary>
		/// Badge segment badge_test, read the same way as every other badge class.
		/// </summary>
		public static class VanityItems_Profile_Badge_badge_test
		{
			public static string Description
			{
				get
				{
					return LocalizationManager.GetTranslation("VanityItems/Profile_Badge/badge_test/Description");
				}
			}
			public static string Title
			{
				get
				{
					return LocalizationManager.GetTranslation("VanityItems/Profile_Badge/badge_test/Title");
				}
			}
		}
		/// <summary>
		/// Badge segment badge_vanguard.
		/// </summary>
		public static class VanityItems_Profile_Badge_badge_vanguard
		{
			public static string Description
			{
				get
				{
					return LocalizationManager.GetTranslation("VanityItems/Profile_Badge/badge_vanguard/Description");
				}
			}
			public static string Title
			{
				get
				{
					return LocalizationManager.GetTranslation("VanityItems/Profile_Badge/badge_vanguard/Title");
				}
			}
		}
		/// <summary>
		/// Badge segment badge_veteran.
		/// </summary>
		public static class VanityItems_Profile_Badge_badge_veteran
		{
			public static string Description
			{
				get
				{
					return LocalizationManager.GetTranslation("VanityItems/Profile_Badge/badge_veteran/Description");
				}
			}
			public static string Title
			{
				get
				{
					return LocalizationManager.GetTranslation("VanityItems/Profile_Badge/badge_veteran/Title");
				}
			}
		}
		/// <summary>
		/// Badge segment badge_victorious.
		/// </summary>
		public static class VanityItems_Profile_Badge_badge_victorious
		{
			public static string Description
			{
				get
				{
					return LocalizationManager.GetTranslation("VanityItems/Profile_Badge/badge_victorious/Description");
				}
			}
			public static string Title
			{
				get
				{
					return LocalizationManager.GetTranslation("VanityItems/Profile_Badge/badge_victorious/Title");
				}
			}
		}
		/// <summary>
		/// Badge segment badge_war_machine. Its inner underscore comes straight from the key and
		/// does not replace a '/'.
		/// </summary>
		public static class VanityItems_Profile_Badge_badge_war_machine
		{
			public static string Description
			{
				get
				{
					return LocalizationManager.GetTranslation("VanityItems/Profile_Badge/badge_war_machine/Description");
				}
			}
			public static string Title
			{
				get
				{
					return LocalizationManager.GetTranslation("VanityItems/Profile_Badge/badge_war_machine/Title");
				}
			}
		}
		/// <summary>
		/// Badge segment badge_wildcard, the last of the Profile_Badge classes.
		/// </summary>
		public static class VanityItems_Profile_Badge_badge_wildcard
		{
			public static string Description
			{
				get
				{
					return LocalizationManager.GetTranslation("VanityItems/Profile_Badge/badge_wildcard/Description");
				}
			}
			public static string Title
			{
				get
				{
					return LocalizationManager.GetTranslation("VanityItems/Profile_Badge/badge_wildcard/Title");
				}
			}
		}
		/// <summary>
		/// Unlike the badge classes, this group has one property per term, and each property is
		/// named after the last key segment. It has no Description and Title pairs.
		/// </summary>
		public static class VanityItems_station_explosion_title
		{
			public static string exp_basic
			{
				get
				{
					// Example of the naming rule in this class: the property exp_basic reads
					// VanityItems/station_explosion_title/exp_basic.
					return LocalizationManager.GetTranslation("VanityItems/station_explosion_title/exp_basic");
				}
			}
			public static string exp_electro
			{
				get
				{
					return LocalizationManager.GetTranslation("VanityItems/station_explosion_title/exp_electro");
				}
			}
			public static string exp_inferno
			{
				get
				{
					return LocalizationManager.GetTranslation("VanityItems/station_explosion_title/exp_inferno");
				}
			}
			public static string exp_old_faithful
			{
				get
				{
					// The segment exp_old_faithful keeps its underscores, which are part of the
					// key and not path separators.
					return LocalizationManager.GetTranslation("VanityItems/station_explosion_title/exp_old_faithful");
				}
			}
			public static string exp_void_bomb
			{
				get
				{
					return LocalizationManager.GetTranslation("VanityItems/station_explosion_title/exp_void_bomb");
				}
			}
		}
		/// <summary>
		/// Holds a single term. The property name matches the last key segment,
		/// unable_to_rename_station.
		/// </summary>
		public static class warning
		{
			public static string unable_to_rename_station
			{
				get
				{
					return LocalizationManager.GetTranslation("warning/unable_to_rename_station");
				}
			}
		}
		/// <summary>
		/// Reads the terms that sit one level under Wiki/. Each category_x property here reads the
		/// key Wiki/category_x, while a class named Wiki_category_x reads keys one level deeper,
		/// Wiki/category_x/..., so the label and its entries are separate terms.
		/// </summary>
		public static class Wiki
		{
			public static string category_buildings
			{
				get
				{
					// Reads only the label Wiki/category_buildings. The building entries under
					// that prefix are read through Wiki_category_buildings.
					return LocalizationManager.GetTranslation("Wiki/category_buildings");
				}
			}
			public static string category_cards
			{
				get
				{
					return LocalizationManager.GetTranslation("Wiki/category_cards");
				}
			}
			public static string category_currencies
			{
				get
				{
					return LocalizationManager.GetTranslation("Wiki/category_currencies");
				}
			}
			public static string category_eubs
			{
				get
				{
					return LocalizationManager.GetTranslation("Wiki/category_eubs");
				}
			}
			public static string category_factions
			{
				get
				{
					return LocalizationManager.GetTranslation("Wiki/category_factions");
				}
			}
			public static string category_general
			{
				get
				{
					return LocalizationManager.GetTranslation("Wiki/category_general");
				}
			}
			/// <summary>
			/// The key here uses the plural category_map_objects. The plural matches the class
			/// Wiki_category_map_objects, not the singular Wiki_category_map_object further down.
			/// </summary>
			public static string category_map_objects
			{
				get
				{
					return LocalizationManager.GetTranslation("Wiki/category_map_objects");
				}
			}
			public static string category_movements
			{
				get
				{
					return LocalizationManager.GetTranslation("Wiki/category_movements");
				}
			}
			public static string category_organizations
			{
				get
				{
					return LocalizationManager.GetTranslation("Wiki/category_organizations");
				}
			}
			public static string category_policies
			{
				get
				{
					return LocalizationManager.GetTranslation("Wiki/category_policies");
				}
			}
			public static string category_stats
			{
				get
				{
					return LocalizationManager.GetTranslation("Wiki/category_stats");
				}
			}
			public static string category_units
			{
				get
				{
					return LocalizationManager.GetTranslation("Wiki/category_units");
				}
			}
		}
		/// <summary>
		/// Holds one term per entry under Wiki/category_buildings/. Property names copy the last
		/// key segment exactly, except where a character is not allowed in an identifier.
		/// </summary>
		public static class Wiki_category_buildings
		{
			/// <summary>
			/// Order has no effect on lookups. The members follow the ordinal order of their key
			/// segments, where uppercase sorts before lowercase, so MIC_offices comes before
			/// barricades.
			/// </summary>
			public static string MIC_offices
			{
				get
				{
					return LocalizationManager.GetTranslation("Wiki/category_buildings/MIC_offices");
				}
			}
			public static string barricades
			{
				get
				{
					return LocalizationManager.GetTranslation("Wiki/category_buildings/barricades");
				}
			}
			public static string cadet_school
			{
				get
				{
					return LocalizationManager.GetTranslation("Wiki/category_buildings/cadet_school");
				}
			}
			public static string campaign_directorate
			{
				get
				{
					return LocalizationManager.GetTranslation("Wiki/category_buildings/campaign_directorate");
				}
			}
			public static string colonial_relay
			{
				get
				{
					return LocalizationManager.GetTranslation("Wiki/category_buildings/colonial_relay");
				}
			}
			public static string communication_array
			{
				get
				{
					return LocalizationManager.GetTranslation("Wiki/category_buildings/communication_array");
				}
			}
			public static string container_port
			{
				get
				{
					return LocalizationManager.GetTranslation("Wiki/category_buildings/container_port");
				}
			}
			public static string crystal_refinery
			{
				get
				{
					return LocalizationManager.GetTranslation("Wiki/category_buildings/crystal_refinery");
				}
			}
			public static string department_of_acquisitions
			{
				get
				{
					return LocalizationManager.GetTranslation("Wiki/category_buildings/department_of_acquisitions");
				}
			}
			public static string distribution_hub
			{
				get
				{
					return LocalizationManager.GetTranslation("Wiki/category_buildings/distribution_hub");
				}
			}
			public static string docking_bay
			{
				get
				{
					return LocalizationManager.GetTranslation("Wiki/category_buildings/docking_bay");
				}
			}
			public static string docking_services
			{
				get
				{
					return LocalizationManager.GetTranslation("Wiki/category_buildings/docking_services");
				}
			}
			public static string drone_launch_facility
			{
				get
				{
					return LocalizationManager.GetTranslation("Wiki/category_buildings/drone_launch_facility");
				}
			}
			public static string fleet_docks
			{
				get
				{
					return LocalizationManager.GetTranslation("Wiki/category_buildings/fleet_docks");
				}
			}
			public static string frachead_assembly
			{
				get
				{
					return LocalizationManager.GetTranslation("Wiki/category_buildings/frachead_assembly");
				}
			}
			public static string gas_refinery
			{
				get
				{
					return LocalizationManager.GetTranslation("Wiki/category_buildings/gas_refinery");
				}
			}
			/// <summary>
			/// The key segment is governor's_mansion. An identifier cannot contain an apostrophe,
			/// so the property name writes it as '_'.
			/// </summary>
			public static string governor_s_mansion
			{
				get
				{
					// The apostrophe must stay in this literal, because the lookup receives
					// exactly these characters.
					return LocalizationManager.GetTranslation("Wiki/category_buildings/governor's_mansion");
				}
			}
			public static string implant_clinic
			{
				get
				{
					return LocalizationManager.GetTranslation("Wiki/category_buildings/implant_clinic");
				}
			}
			public static string industrial_complex
			{
				get
				{
					return LocalizationManager.GetTranslation("Wiki/category_buildings/industrial_complex");
				}
			}
			public static string institute_of_technology
			{
				get
				{
					return LocalizationManager.GetTranslation("Wiki/category_buildings/institute_of_technology");
				}
			}
			public static string internal_affairs
			{
				get
				{
					return LocalizationManager.GetTranslation("Wiki/category_buildings/internal_affairs");
				}
			}
			public static string living_quarters
			{
				get
				{
					return LocalizationManager.GetTranslation("Wiki/category_buildings/living_quarters");
				}
			}
			public static string metal_refinery
			{
				get
				{
					return LocalizationManager.GetTranslation("Wiki/category_buildings/metal_refinery");
				}
			}
			public static string military_barracks
			{
				get
				{
					return LocalizationManager.GetTranslation("Wiki/category_buildings/military_barracks");
				}
			}
			public static string military_hangars
			{
				get
				{
					return LocalizationManager.GetTranslation("Wiki/category_buildings/military_hangars");
				}
			}
			public static string navy_academy
			{
				get
				{
					return LocalizationManager.GetTranslation("Wiki/category_buildings/navy_academy");
				}
			}
			public static string outpost_management_services
			{
				get
				{
					return LocalizationManager.GetTranslation("Wiki/category_buildings/outpost_management_services");
				}
			}
			public static string plasma_chamber
			{
				get
				{
					return LocalizationManager.GetTranslation("Wiki/category_buildings/plasma_chamber");
				}
			}
			public static string public_transport
			{
				get
				{
					return LocalizationManager.GetTranslation("Wiki/category_buildings/public_transport");
				}
			}
			public static string relocation_bureau
			{
				get
				{
					return LocalizationManager.GetTranslation("Wiki/category_buildings/relocation_bureau");
				}
			}
			public static string resource_bazaar
			{
				get
				{
					return LocalizationManager.GetTranslation("Wiki/category_buildings/resource_bazaar");
				}
			}
			public static string scout_command
			{
				get
				{
					return LocalizationManager.GetTranslation("Wiki/category_buildings/scout_command");
				}
			}
			public static string search_and_rescue_hq
			{
				get
				{
					return LocalizationManager.GetTranslation("Wiki/category_buildings/search_and_rescue_hq");
				}
			}
			public static string sector_command
			{
				get
				{
					return LocalizationManager.GetTranslation("Wiki/category_buildings/sector_command");
				}
			}
			public static string station_hall
			{
				get
				{
					return LocalizationManager.GetTranslation("Wiki/category_buildings/station_hall");
				}
			}
			public static string strategic_division
			{
				get
				{
					return LocalizationManager.GetTranslation("Wiki/category_buildings/strategic_division");
				}
			}
			public static string the_seat
			{
				get
				{
					return LocalizationManager.GetTranslation("Wiki/category_buildings/the_seat");
				}
			}
			public static string trailer_manufacturing
			{
				get
				{
					return LocalizationManager.GetTranslation("Wiki/category_buildings/trailer_manufacturing");
				}
			}
			/// <summary>
			/// Same apostrophe rule as governor_s_mansion: the property is trucker_s_hall, while
			/// the key holds trucker's_hall.
			/// </summary>
			public static string trucker_s_hall
			{
				get
				{
					return LocalizationManager.GetTranslation("Wiki/category_buildings/trucker's_hall");
				}
			}
			public static string war_council
			{
				get
				{
					return LocalizationManager.GetTranslation("Wiki/category_buildings/war_council");
				}
			}
			/// <summary>
			/// In ordinal order war_council comes before warehouse, because '_' (95) sorts before
			/// 'e' (101). The entries keep that order here.
			/// </summary>
			public static string warehouse
			{
				get
				{
					return LocalizationManager.GetTranslation("Wiki/category_buildings/warehouse");
				}
			}
		}
		/// <summary>
		/// Holds the six terms under Wiki/category_cards/, one property per term.
		/// </summary>
		public static class Wiki_category_cards
		{
			public static string caches
			{
				get
				{
					return LocalizationManager.GetTranslation("Wiki/category_cards/caches");
				}
			}
			public static string commodities
			{
				get
				{
					return LocalizationManager.GetTranslation("Wiki/category_cards/commodities");
				}
			}
			/// <summary>
			/// The property name and the key segment share the same spelling, consumeables.
			/// Changing one without the other makes the property read a different term.
			/// </summary>
			public static string consumeables
			{
				get
				{
					return LocalizationManager.GetTranslation("Wiki/category_cards/consumeables");
				}
			}
			public static string module
			{
				get
				{
					return LocalizationManager.GetTranslation("Wiki/category_cards/module");
				}
			}
			public static string permanent
			{
				get
				{
					return LocalizationManager.GetTranslation("Wiki/category_cards/permanent");
				}
			}
			public static string timed
			{
				get
				{
					return LocalizationManager.GetTranslation("Wiki/category_cards/timed");
				}
			}
		}
		/// <summary>
		/// Holds the four terms under Wiki/category_currencies/.
		/// </summary>
		public static class Wiki_category_currencies
		{
			public static string blueprint_fragments
			{
				get
				{
					return LocalizationManager.GetTranslation("Wiki/category_currencies/blueprint_fragments");
				}
			}
			public static string command_cards
			{
				get
				{
					return LocalizationManager.GetTranslation("Wiki/category_currencies/command_cards");
				}
			}
			public static string credits
			{
				get
				{
					return LocalizationManager.GetTranslation("Wiki/category_currencies/credits");
				}
			}
			public static string platinum
			{
				get
				{
					return LocalizationManager.GetTranslation("Wiki/category_currencies/platinum");
				}
			}
		}
		/// <summary>
		/// Holds the seven terms under Wiki/category_eubs/. The property names copy the key
		/// segments unchanged.
		/// </summary>
		public static class Wiki_category_eubs
		{
			public static string arbeiter_plaza
			{
				get
				{
					return LocalizationManager.GetTranslation("Wiki/category_eubs/arbeiter_plaza");
				}
			}
			public static string bespoke_outbuildings
			{
				get
				{
					return LocalizationManager.GetTranslation("Wiki/category_eubs/bespoke_outbuildings");
				}
			}
			public static string empyric_courts
			{
				get
				{
					return LocalizationManager.GetTranslation("Wiki/category_eubs/empyric_courts");
				}
			}
			public static string filmaunt_university
			{
				get
				{
					return LocalizationManager.GetTranslation("Wiki/category_eubs/filmaunt_university");
				}
			}
			public static string galactico_trade_center
			{
				get
				{
					return LocalizationManager.GetTranslation("Wiki/category_eubs/galactico_trade_center");
				}
			}
			public static string state_notaries
			{
				get
				{
					return LocalizationManager.GetTranslation("Wiki/category_eubs/state_notaries");
				}
			}
			public static string the_workshed
			{
				get
				{
					return LocalizationManager.GetTranslation("Wiki/category_eubs/the_workshed");
				}
			}
		}
		/// <summary>
		/// Holds the six terms under Wiki/category_factions/. MPL and XAOC keep the key's uppercase
		/// in their names, which places them first in ordinal order.
		/// </summary>
		public static class Wiki_category_factions
		{
			public static string MPL
			{
				get
				{
					// The literal uses the same capitals as the property name, so both must change
					// together if either does.
					return LocalizationManager.GetTranslation("Wiki/category_factions/MPL");
				}
			}
			public static string XAOC
			{
				get
				{
					return LocalizationManager.GetTranslation("Wiki/category_factions/XAOC");
				}
			}
			public static string atlas_syndicate
			{
				get
				{
					return LocalizationManager.GetTranslation("Wiki/category_factions/atlas_syndicate");
				}
			}
			public static string frontier_legion
			{
				get
				{
					return LocalizationManager.GetTranslation("Wiki/category_factions/frontier_legion");
				}
			}
			public static string terran_combine
			{
				get
				{
					return LocalizationManager.GetTranslation("Wiki/category_factions/terran_combine");
				}
			}
			public static string tianchao
			{
				get
				{
					return LocalizationManager.GetTranslation("Wiki/category_factions/tianchao");
				}
			}
		}
		/// <summary>
		/// Holds the twelve terms under Wiki/category_general/. Every property name equals its last
		/// key segment.
		/// </summary>
		public static class Wiki_category_general
		{
			public static string how_to_build_a_station
			{
				get
				{
					return LocalizationManager.GetTranslation("Wiki/category_general/how_to_build_a_station");
				}
			}
			public static string how_to_build_an_outpost
			{
				get
				{
					return LocalizationManager.GetTranslation("Wiki/category_general/how_to_build_an_outpost");
				}
			}
			public static string how_to_build_ships
			{
				get
				{
					return LocalizationManager.GetTranslation("Wiki/category_general/how_to_build_ships");
				}
			}
			public static string how_to_create_fleets
			{
				get
				{
					return LocalizationManager.GetTranslation("Wiki/category_general/how_to_create_fleets");
				}
			}
			public static string how_to_discover_missions
			{
				get
				{
					return LocalizationManager.GetTranslation("Wiki/category_general/how_to_discover_missions");
				}
			}
			public static string how_to_get_resources
			{
				get
				{
					return LocalizationManager.GetTranslation("Wiki/category_general/how_to_get_resources");
				}
			}
			public static string how_to_harvest_a_solar_flare
			{
				get
				{
					return LocalizationManager.GetTranslation("Wiki/category_general/how_to_harvest_a_solar_flare");
				}
			}
			/// <summary>
			/// Mixed case carries through from the key: the property how_to_raid_NPCs reads
			/// Wiki/category_general/how_to_raid_NPCs.
			/// </summary>
			public static string how_to_raid_NPCs
			{
				get
				{
					return LocalizationManager.GetTranslation("Wiki/category_general/how_to_raid_NPCs");
				}
			}
			public static string how_to_run_missions
			{
				get
				{
					return LocalizationManager.GetTranslation("Wiki/category_general/how_to_run_missions");
				}
			}
			public static string how_to_use_cards
			{
				get
				{
					return LocalizationManager.GetTranslation("Wiki/category_general/how_to_use_cards");
				}
			}
			public static string how_to_win_the_game
			{
				get
				{
					return LocalizationManager.GetTranslation("Wiki/category_general/how_to_win_the_game");
				}
			}
			/// <summary>
			/// Reads the last entry of this group, Wiki/category_general/welcome_to_dortanix.
			/// </summary>
			public static string welcome_to_dortanix
			{
				get
				{
					return LocalizationManager.GetTranslation("Wiki/category_general/welcome_to_dortanix");
				}
			}
		}
		/// <summary>
		/// This class and its key use the singular category_map_object, while
		/// Wiki.category_map_objects and the next class use the plural. So pins and
		/// alliance_station are read under different key prefixes.
		/// </summary>
		public static class Wiki_category_map_object
		{
			public static string pins
			{
				get
				{
					// The singular map_object in this literal is what the lookup receives. The
					// property reads Wiki/category_map_object/pins.
					return LocalizationManager.GetTranslation("Wiki/category_map_object/pins");
				}
			}
		}
		public static partial class Wiki_category_map_objects
		{
			/// <summary>
			/// Reads Wiki/category_map_objects/alliance_station. The enclosing class is declared
			/// partial, so the compiler merges it with any other declaration of the same nested
			/// class into one type.
			/// </summary>
			public static string alliance_station
			{
				get
				{
					return LocalizationManager.GetTranslation("Wiki/category_map_objects/alliance_station");
				}
			}
		}
	}
}
