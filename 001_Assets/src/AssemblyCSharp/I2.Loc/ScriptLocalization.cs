/*
 * Supplies localized display names for attribute identifiers as static, get-only string properties
 * nested under ScriptLocalization.Attributes_name. Every getter holds no state of its own. It
 * passes a fixed term of the form "Attributes/name/<property name>" to
 * LocalizationManager.GetTranslation and returns what that call yields for the active language.
 * Nothing is cached in this class, so reading a property again after a language change asks the
 * manager anew, with no reset call needed. Every getter passes the same option arguments, so all
 * names get the same right-to-left and parameter handling.
 */
namespace I2.Loc
{
	public static partial class ScriptLocalization
	{
		public static partial class Attributes_name
		{
			/// <summary>
			/// The term is the prefix "Attributes/name/" followed by the exact property name. For
			/// example, this getter reads "Attributes/name/BOOST_OUTPOST_POINT_REGEN_MODIFIER".
			/// Renaming a property does not change its literal term, so the property name and its
			/// term have to be edited together to stay in step with the localization data.
			/// </summary>
			public static string BOOST_OUTPOST_POINT_REGEN_MODIFIER
			{
				get
				{
					// In order, the arguments are: fix text for right-to-left languages (true), no
					// maximum line length (0), keep numbers out of the right-to-left fix (true),
					// skip parameter substitution (false), no local parameter root object (null),
					// and no language override (null), so the manager's current language is used.
					// The result is returned unchanged, and no fallback text is supplied here.
					return LocalizationManager.GetTranslation("Attributes/name/BOOST_OUTPOST_POINT_REGEN_MODIFIER", true, 0, true, false, null, null);
				}
			}
			/// <summary>
			/// Like every property in this class, this getter calls the manager on each read. A
			/// caller that reads the label once and keeps the string will still show the old
			/// language after a switch, until it reads the property again.
			/// </summary>
			public static string BUILDER_CONSTRUCTION_TIME_REDUCTION
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/BUILDER_CONSTRUCTION_TIME_REDUCTION", true, 0, true, false, null, null);
				}
			}
			/// <summary>
			/// COALITION_SIZE and COALITION_VICTORY_POINTS request two independent terms. A shared
			/// name prefix gives them no shared lookup or shared text.
			/// </summary>
			public static string COALITION_SIZE
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/COALITION_SIZE", true, 0, true, false, null, null);
				}
			}
			public static string COALITION_VICTORY_POINTS
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/COALITION_VICTORY_POINTS", true, 0, true, false, null, null);
				}
			}
			/// <summary>
			/// The COST_ entries, from here through COST_UPKEEP_FLAT, are eight separate terms:
			/// CRS, GAS, MAT, MTL, SP, TIME, UPKEEP and UPKEEP_FLAT. No member here takes the cost
			/// kind as an argument, so a caller that maps a kind to its label must pick the
			/// matching property itself.
			/// </summary>
			public static string COST_CRS
			{
				get
				{
					// Each getter carries its own copy of the argument list. Changing the
					// arguments in one getter, such as turning parameter substitution on, affects
					// only that one label.
					return LocalizationManager.GetTranslation("Attributes/name/COST_CRS", true, 0, true, false, null, null);
				}
			}
			public static string COST_GAS
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/COST_GAS", true, 0, true, false, null, null);
				}
			}
			public static string COST_MAT
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/COST_MAT", true, 0, true, false, null, null);
				}
			}
			public static string COST_MTL
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/COST_MTL", true, 0, true, false, null, null);
				}
			}
			public static string COST_SP
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/COST_SP", true, 0, true, false, null, null);
				}
			}
			public static string COST_TIME
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/COST_TIME", true, 0, true, false, null, null);
				}
			}
			public static string COST_UPKEEP
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/COST_UPKEEP", true, 0, true, false, null, null);
				}
			}
			/// <summary>
			/// COST_UPKEEP_FLAT is not a variant of COST_UPKEEP chosen by an argument. It is looked
			/// up under its own full term, "Attributes/name/COST_UPKEEP_FLAT", and the two texts
			/// are kept apart in the localization data.
			/// </summary>
			public static string COST_UPKEEP_FLAT
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/COST_UPKEEP_FLAT", true, 0, true, false, null, null);
				}
			}
			/// <summary>
			/// Each term is a literal string, not built at run time. Property names are unique
			/// within the class, and each literal repeats its property's name, so no two getters
			/// read the same term. A text search for a term finds one getter.
			/// </summary>
			public static string EMPIRE_BOMBER_PREFER_PRODUCTION_BUILDINGS
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/EMPIRE_BOMBER_PREFER_PRODUCTION_BUILDINGS", true, 0, true, false, null, null);
				}
			}
			public static string EMPIRE_BOMBER_TARGET_COUNT
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/EMPIRE_BOMBER_TARGET_COUNT", true, 0, true, false, null, null);
				}
			}
			/// <summary>
			/// EMPIRE_CONSTR_Q here and STAT_CONSTRQ further down are spelled differently and read
			/// different terms. Neither resolves to the other's text.
			/// </summary>
			public static string EMPIRE_CONSTR_Q
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/EMPIRE_CONSTR_Q", true, 0, true, false, null, null);
				}
			}
			public static string EMPIRE_PRESTIGE_BREAKDOWN_MULTIPLIER
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/EMPIRE_PRESTIGE_BREAKDOWN_MULTIPLIER", true, 0, true, false, null, null);
				}
			}
			public static string EMPIRE_PRESTIGE_YIELD
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/EMPIRE_PRESTIGE_YIELD", true, 0, true, false, null, null);
				}
			}
			/// <summary>
			/// EMPIRE_PROD_Q follows the same one-term-per-property rule as every other getter. Its
			/// text comes only from "Attributes/name/EMPIRE_PROD_Q".
			/// </summary>
			public static string EMPIRE_PROD_Q
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/EMPIRE_PROD_Q", true, 0, true, false, null, null);
				}
			}
			/// <summary>
			/// This property and EMPIRE_STATION_SABOTAGE_DURATION_RIVAL below are not named in
			/// parallel, since only this one contains MODIFIER. The terms copy each name exactly,
			/// so code that derives one term from the other by swapping the last segment would not
			/// reach the intended text.
			/// </summary>
			public static string EMPIRE_STATION_SABOTAGE_DURATION_MODIFIER_SELF
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/EMPIRE_STATION_SABOTAGE_DURATION_MODIFIER_SELF", true, 0, true, false, null, null);
				}
			}
			/// <summary>
			/// The term for this getter ends in DURATION_RIVAL, with no MODIFIER segment, matching
			/// the property name as written.
			/// </summary>
			public static string EMPIRE_STATION_SABOTAGE_DURATION_RIVAL
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/EMPIRE_STATION_SABOTAGE_DURATION_RIVAL", true, 0, true, false, null, null);
				}
			}
			public static string EMPIRE_XP_YIELD
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/EMPIRE_XP_YIELD", true, 0, true, false, null, null);
				}
			}
			/// <summary>
			/// FIELD_, MOON_ and PLANET_ each come with the same four suffixes: CRYSTAL, GAS, ICE
			/// and METAL. That makes twelve separate terms. The prefix decides which term is read,
			/// so identical suffixes never share a translation.
			/// </summary>
			public static string FIELD_CRYSTAL
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/FIELD_CRYSTAL", true, 0, true, false, null, null);
				}
			}
			public static string FIELD_GAS
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/FIELD_GAS", true, 0, true, false, null, null);
				}
			}
			public static string FIELD_ICE
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/FIELD_ICE", true, 0, true, false, null, null);
				}
			}
			public static string FIELD_METAL
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/FIELD_METAL", true, 0, true, false, null, null);
				}
			}
			/// <summary>
			/// The four FOB_ entries (GT_JUMP_RANGE, JUMP_PREP_TIME, LOCAL_JUMP_RANGE, MAX_COUNT)
			/// are independent lookups with identical options.
			/// </summary>
			public static string FOB_GT_JUMP_RANGE
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/FOB_GT_JUMP_RANGE", true, 0, true, false, null, null);
				}
			}
			public static string FOB_JUMP_PREP_TIME
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/FOB_JUMP_PREP_TIME", true, 0, true, false, null, null);
				}
			}
			public static string FOB_LOCAL_JUMP_RANGE
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/FOB_LOCAL_JUMP_RANGE", true, 0, true, false, null, null);
				}
			}
			public static string FOB_MAX_COUNT
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/FOB_MAX_COUNT", true, 0, true, false, null, null);
				}
			}
			/// <summary>
			/// Entries appear in ordinal order of their names, where the underscore sorts after
			/// capital letters. That is why GENERAL_SLOT comes before
			/// GE_FLEETEVENT_RECOMMENDED_TOTAL_MODIFIER, and OPERATIVES_ before OP_. Placing a new
			/// entry by the same rule keeps the list searchable.
			/// </summary>
			public static string GENERAL_SLOT
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/GENERAL_SLOT", true, 0, true, false, null, null);
				}
			}
			/// <summary>
			/// The four GE_ entries each read their own term. Parameter substitution is off for
			/// them as well, so any placeholder in their translated text comes back as written.
			/// </summary>
			public static string GE_FLEETEVENT_RECOMMENDED_TOTAL_MODIFIER
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/GE_FLEETEVENT_RECOMMENDED_TOTAL_MODIFIER", true, 0, true, false, null, null);
				}
			}
			public static string GE_MISSION_RECOMMENDED_TOTAL_MODIFIER
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/GE_MISSION_RECOMMENDED_TOTAL_MODIFIER", true, 0, true, false, null, null);
				}
			}
			public static string GE_REQUIRED_ESCORT_MODIFIER
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/GE_REQUIRED_ESCORT_MODIFIER", true, 0, true, false, null, null);
				}
			}
			public static string GE_STRATEGICPOINTS_MULTIPLIER
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/GE_STRATEGICPOINTS_MULTIPLIER", true, 0, true, false, null, null);
				}
			}
			/// <summary>
			/// MERCENARY_FLEETEVENT_LEVEL_COMPLETION and
			/// MERCENARY_FLEETEVENT_PENDING_TIME_REDUCTION are two separate terms under the same
			/// "Attributes/name/" prefix.
			/// </summary>
			public static string MERCENARY_FLEETEVENT_LEVEL_COMPLETION
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/MERCENARY_FLEETEVENT_LEVEL_COMPLETION", true, 0, true, false, null, null);
				}
			}
			public static string MERCENARY_FLEETEVENT_PENDING_TIME_REDUCTION
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/MERCENARY_FLEETEVENT_PENDING_TIME_REDUCTION", true, 0, true, false, null, null);
				}
			}
			/// <summary>
			/// The MOON_ group mirrors the FIELD_ and PLANET_ groups suffix for suffix, but reads
			/// its own four terms.
			/// </summary>
			public static string MOON_CRYSTAL
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/MOON_CRYSTAL", true, 0, true, false, null, null);
				}
			}
			public static string MOON_GAS
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/MOON_GAS", true, 0, true, false, null, null);
				}
			}
			public static string MOON_ICE
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/MOON_ICE", true, 0, true, false, null, null);
				}
			}
			public static string MOON_METAL
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/MOON_METAL", true, 0, true, false, null, null);
				}
			}
			/// <summary>
			/// The OPERATIVES_ entries sort ahead of the OP_ block because the letter E orders
			/// before the underscore. They are separate terms, not members of the OP_ set.
			/// </summary>
			public static string OPERATIVES_COUNT
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/OPERATIVES_COUNT", true, 0, true, false, null, null);
				}
			}
			public static string OPERATIVES_POINT_REGEN_MODIFIER
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/OPERATIVES_POINT_REGEN_MODIFIER", true, 0, true, false, null, null);
				}
			}
			public static string OPERATIVES_RANDOM_FACTOR
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/OPERATIVES_RANDOM_FACTOR", true, 0, true, false, null, null);
				}
			}
			public static string OPERATIVES_STRENGTH
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/OPERATIVES_STRENGTH", true, 0, true, false, null, null);
				}
			}
			public static string OP_CLAIM_RADIUS
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/OP_CLAIM_RADIUS", true, 0, true, false, null, null);
				}
			}
			public static string OP_CLAIM_STR
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/OP_CLAIM_STR", true, 0, true, false, null, null);
				}
			}
			public static string OP_FORT_COMBAT_HPBONUS
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/OP_FORT_COMBAT_HPBONUS", true, 0, true, false, null, null);
				}
			}
			public static string OP_FORT_DEFBOOST
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/OP_FORT_DEFBOOST", true, 0, true, false, null, null);
				}
			}
			public static string OP_FORT_INTCEPTCHANGE
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/OP_FORT_INTCEPTCHANGE", true, 0, true, false, null, null);
				}
			}
			public static string OP_HABIT_OUTPOST_MAX_COUNT
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/OP_HABIT_OUTPOST_MAX_COUNT", true, 0, true, false, null, null);
				}
			}
			public static string OP_HD_HARVEST_YIELD
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/OP_HD_HARVEST_YIELD", true, 0, true, false, null, null);
				}
			}
			/// <summary>
			/// Although this name ends in ENABLED, the getter returns a string label, not a flag.
			/// The same holds for OP_MBAT_HARVEST_ENABLED and OP_MC_HARVEST_EVERYTHING.
			/// </summary>
			public static string OP_HD_STREAMING_ENABLED
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/OP_HD_STREAMING_ENABLED", true, 0, true, false, null, null);
				}
			}
			public static string OP_HITPOINTS
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/OP_HITPOINTS", true, 0, true, false, null, null);
				}
			}
			public static string OP_INTSPH_TIMEOFFSET
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/OP_INTSPH_TIMEOFFSET", true, 0, true, false, null, null);
				}
			}
			public static string OP_MBAT_FIREPOWER
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/OP_MBAT_FIREPOWER", true, 0, true, false, null, null);
				}
			}
			public static string OP_MBAT_HARVEST_ENABLED
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/OP_MBAT_HARVEST_ENABLED", true, 0, true, false, null, null);
				}
			}
			public static string OP_MBAT_HARVEST_YIELD
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/OP_MBAT_HARVEST_YIELD", true, 0, true, false, null, null);
				}
			}
			public static string OP_MBAT_LETHAL_RATIO
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/OP_MBAT_LETHAL_RATIO", true, 0, true, false, null, null);
				}
			}
			public static string OP_MBAT_MAX_COUNT
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/OP_MBAT_MAX_COUNT", true, 0, true, false, null, null);
				}
			}
			public static string OP_MBAT_SDEF
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/OP_MBAT_SDEF", true, 0, true, false, null, null);
				}
			}
			public static string OP_MC_DISCRATE
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/OP_MC_DISCRATE", true, 0, true, false, null, null);
				}
			}
			/// <summary>
			/// The name reads like a setting, but this getter only returns the localized text for
			/// "Attributes/name/OP_MC_HARVEST_EVERYTHING".
			/// </summary>
			public static string OP_MC_HARVEST_EVERYTHING
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/OP_MC_HARVEST_EVERYTHING", true, 0, true, false, null, null);
				}
			}
			public static string OP_MC_RESOURCE_FIELD_YIELD
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/OP_MC_RESOURCE_FIELD_YIELD", true, 0, true, false, null, null);
				}
			}
			public static string OP_MC_YIELD
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/OP_MC_YIELD", true, 0, true, false, null, null);
				}
			}
			public static string OP_MINING_OUTPOST_MAX_COUNT
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/OP_MINING_OUTPOST_MAX_COUNT", true, 0, true, false, null, null);
				}
			}
			public static string OP_MOP_YIELD
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/OP_MOP_YIELD", true, 0, true, false, null, null);
				}
			}
			public static string OP_MOVE_TIMECAP
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/OP_MOVE_TIMECAP", true, 0, true, false, null, null);
				}
			}
			public static string OP_NAVY_DEF
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/OP_NAVY_DEF", true, 0, true, false, null, null);
				}
			}
			public static string OP_NAVY_DEFMOD
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/OP_NAVY_DEFMOD", true, 0, true, false, null, null);
				}
			}
			public static string OP_OPERATIONAL
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/OP_OPERATIONAL", true, 0, true, false, null, null);
				}
			}
			/// <summary>
			/// OP_PROD_ and PROD_ each have the same eight suffixes: CAP, CRS, EFFMOD, ENERGY, GAS,
			/// MTL, RPG and SPG. That is sixteen distinct terms. Editing the text for one group
			/// leaves the other group's text as it was.
			/// </summary>
			public static string OP_PROD_CAP
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/OP_PROD_CAP", true, 0, true, false, null, null);
				}
			}
			public static string OP_PROD_CRS
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/OP_PROD_CRS", true, 0, true, false, null, null);
				}
			}
			public static string OP_PROD_EFFMOD
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/OP_PROD_EFFMOD", true, 0, true, false, null, null);
				}
			}
			public static string OP_PROD_ENERGY
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/OP_PROD_ENERGY", true, 0, true, false, null, null);
				}
			}
			public static string OP_PROD_GAS
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/OP_PROD_GAS", true, 0, true, false, null, null);
				}
			}
			public static string OP_PROD_MTL
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/OP_PROD_MTL", true, 0, true, false, null, null);
				}
			}
			public static string OP_PROD_RPG
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/OP_PROD_RPG", true, 0, true, false, null, null);
				}
			}
			public static string OP_PROD_SPG
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/OP_PROD_SPG", true, 0, true, false, null, null);
				}
			}
			public static string OP_RADIUS
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/OP_RADIUS", true, 0, true, false, null, null);
				}
			}
			public static string OP_SABOTAGE_COST
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/OP_SABOTAGE_COST", true, 0, true, false, null, null);
				}
			}
			/// <summary>
			/// OP_SCANNER_STAT_SIG_INT, OP_SIGINT and STAT_FREIGHTER_SIGINT are three unrelated
			/// terms despite their similar spelling. Each returns only its own text.
			/// </summary>
			public static string OP_SCANNER_STAT_SIG_INT
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/OP_SCANNER_STAT_SIG_INT", true, 0, true, false, null, null);
				}
			}
			/// <summary>
			/// OP_SCANNER_STRENGTH and OP_SCAN_SCANSTR are separate terms. In ordinal order,
			/// OP_SCANNER_ sorts before OP_SCAN_ because N precedes the underscore.
			/// </summary>
			public static string OP_SCANNER_STRENGTH
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/OP_SCANNER_STRENGTH", true, 0, true, false, null, null);
				}
			}
			public static string OP_SCAN_RECONSTR
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/OP_SCAN_RECONSTR", true, 0, true, false, null, null);
				}
			}
			public static string OP_SCAN_SCANSTR
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/OP_SCAN_SCANSTR", true, 0, true, false, null, null);
				}
			}
			public static string OP_SG_MOVESPDBOOST
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/OP_SG_MOVESPDBOOST", true, 0, true, false, null, null);
				}
			}
			public static string OP_SG_SPGPERCELL
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/OP_SG_SPGPERCELL", true, 0, true, false, null, null);
				}
			}
			public static string OP_SIGINT
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/OP_SIGINT", true, 0, true, false, null, null);
				}
			}
			public static string OP_STACKPENALTY
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/OP_STACKPENALTY", true, 0, true, false, null, null);
				}
			}
			public static string OP_STATION_LABOR
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/OP_STATION_LABOR", true, 0, true, false, null, null);
				}
			}
			public static string OP_STREAMING_FREIGHTERS
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/OP_STREAMING_FREIGHTERS", true, 0, true, false, null, null);
				}
			}
			public static string OP_SUPPLY_DEPOT_MAX_COUNT
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/OP_SUPPLY_DEPOT_MAX_COUNT", true, 0, true, false, null, null);
				}
			}
			public static string OP_SUPPLY_DEPOT_STORAGE
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/OP_SUPPLY_DEPOT_STORAGE", true, 0, true, false, null, null);
				}
			}
			public static string OP_TP_PRESTIGE_YIELD
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/OP_TP_PRESTIGE_YIELD", true, 0, true, false, null, null);
				}
			}
			public static string OP_TRDP_HARVEST_MULTIPLIER
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/OP_TRDP_HARVEST_MULTIPLIER", true, 0, true, false, null, null);
				}
			}
			public static string OP_TRDP_STREAMING_MULTIPLIER
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/OP_TRDP_STREAMING_MULTIPLIER", true, 0, true, false, null, null);
				}
			}
			/// <summary>
			/// The _SLOT labels (GENERAL_SLOT, ORGANIZATION_SLOT, OUTPOST_SLOT, PRODUCTION_SLOT)
			/// are spread through the list by the ordinal ordering rather than grouped together.
			/// </summary>
			public static string ORGANIZATION_SLOT
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/ORGANIZATION_SLOT", true, 0, true, false, null, null);
				}
			}
			public static string OUTPOST_SLOT
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/OUTPOST_SLOT", true, 0, true, false, null, null);
				}
			}
			/// <summary>
			/// PLACEHOLDER_ATTRIBUTE is looked up exactly like the others, with the same prefix and
			/// the same arguments.
			/// </summary>
			public static string PLACEHOLDER_ATTRIBUTE
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/PLACEHOLDER_ATTRIBUTE", true, 0, true, false, null, null);
				}
			}
			public static string PLANET_CRYSTAL
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/PLANET_CRYSTAL", true, 0, true, false, null, null);
				}
			}
			public static string PLANET_GAS
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/PLANET_GAS", true, 0, true, false, null, null);
				}
			}
			public static string PLANET_ICE
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/PLANET_ICE", true, 0, true, false, null, null);
				}
			}
			public static string PLANET_METAL
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/PLANET_METAL", true, 0, true, false, null, null);
				}
			}
			public static string PRODUCTION_SLOT
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/PRODUCTION_SLOT", true, 0, true, false, null, null);
				}
			}
			/// <summary>
			/// PROD_CAP opens the PROD_ group that mirrors OP_PROD_. PRODUCTION_SLOT sorts just
			/// before it, because U orders before the underscore.
			/// </summary>
			public static string PROD_CAP
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/PROD_CAP", true, 0, true, false, null, null);
				}
			}
			public static string PROD_CRS
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/PROD_CRS", true, 0, true, false, null, null);
				}
			}
			public static string PROD_EFFMOD
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/PROD_EFFMOD", true, 0, true, false, null, null);
				}
			}
			public static string PROD_ENERGY
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/PROD_ENERGY", true, 0, true, false, null, null);
				}
			}
			public static string PROD_GAS
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/PROD_GAS", true, 0, true, false, null, null);
				}
			}
			public static string PROD_MTL
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/PROD_MTL", true, 0, true, false, null, null);
				}
			}
			public static string PROD_RPG
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/PROD_RPG", true, 0, true, false, null, null);
				}
			}
			public static string PROD_SPG
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/PROD_SPG", true, 0, true, false, null, null);
				}
			}
			/// <summary>
			/// SHIELD_KINETIC is the only SHIELD_ entry in this class. It reads
			/// "Attributes/name/SHIELD_KINETIC".
			/// </summary>
			public static string SHIELD_KINETIC
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/SHIELD_KINETIC", true, 0, true, false, null, null);
				}
			}
			public static string STAT_ALLIED_DEPLOYMENT_BOOST
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/STAT_ALLIED_DEPLOYMENT_BOOST", true, 0, true, false, null, null);
				}
			}
			/// <summary>
			/// From here to the end of the class every entry starts with STAT_. The ordinal
			/// ordering still holds inside this block.
			/// </summary>
			public static string STAT_BUILDING_CONSTRUCTION_TIME
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/STAT_BUILDING_CONSTRUCTION_TIME", true, 0, true, false, null, null);
				}
			}
			/// <summary>
			/// STAT_B_HP follows STAT_BUILDING_CONSTRUCTION_TIME because, at the sixth character, U
			/// orders before the underscore.
			/// </summary>
			public static string STAT_B_HP
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/STAT_B_HP", true, 0, true, false, null, null);
				}
			}
			public static string STAT_CAPTURE_DEFENSE
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/STAT_CAPTURE_DEFENSE", true, 0, true, false, null, null);
				}
			}
			/// <summary>
			/// STAT_CAPTURE_DEFENSE_REGENERATION reads its own term. It does not reuse or extend
			/// the text of STAT_CAPTURE_DEFENSE.
			/// </summary>
			public static string STAT_CAPTURE_DEFENSE_REGENERATION
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/STAT_CAPTURE_DEFENSE_REGENERATION", true, 0, true, false, null, null);
				}
			}
			public static string STAT_CARDSPACE
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/STAT_CARDSPACE", true, 0, true, false, null, null);
				}
			}
			public static string STAT_CLAIMRADIUS
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/STAT_CLAIMRADIUS", true, 0, true, false, null, null);
				}
			}
			public static string STAT_COALITION_DEPLOYMENT_BOOST
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/STAT_COALITION_DEPLOYMENT_BOOST", true, 0, true, false, null, null);
				}
			}
			public static string STAT_COMMODITY_BREAKDOWN_MODIFIER
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/STAT_COMMODITY_BREAKDOWN_MODIFIER", true, 0, true, false, null, null);
				}
			}
			public static string STAT_CONSTRQ
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/STAT_CONSTRQ", true, 0, true, false, null, null);
				}
			}
			/// <summary>
			/// The three STAT_CONSTRUCT_ entries (CAPITAL_SHIPS, HEAVY_SHIPS, SMALL_SHIPS) are
			/// independent lookups.
			/// </summary>
			public static string STAT_CONSTRUCT_CAPITAL_SHIPS
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/STAT_CONSTRUCT_CAPITAL_SHIPS", true, 0, true, false, null, null);
				}
			}
			public static string STAT_CONSTRUCT_HEAVY_SHIPS
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/STAT_CONSTRUCT_HEAVY_SHIPS", true, 0, true, false, null, null);
				}
			}
			public static string STAT_CONSTRUCT_SMALL_SHIPS
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/STAT_CONSTRUCT_SMALL_SHIPS", true, 0, true, false, null, null);
				}
			}
			public static string STAT_DEFBOOST
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/STAT_DEFBOOST", true, 0, true, false, null, null);
				}
			}
			public static string STAT_DEFENSE_DAMAGE_SOAK
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/STAT_DEFENSE_DAMAGE_SOAK", true, 0, true, false, null, null);
				}
			}
			public static string STAT_FIREPOWER
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/STAT_FIREPOWER", true, 0, true, false, null, null);
				}
			}
			public static string STAT_FLEETLIM
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/STAT_FLEETLIM", true, 0, true, false, null, null);
				}
			}
			public static string STAT_FLEET_BASEXP
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/STAT_FLEET_BASEXP", true, 0, true, false, null, null);
				}
			}
			public static string STAT_FLEET_EVENT_INTERVAL
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/STAT_FLEET_EVENT_INTERVAL", true, 0, true, false, null, null);
				}
			}
			/// <summary>
			/// The STAT_FLEET_ entries for MISSION, OUTPOSTOPERATION, RAID and STARMISSION each
			/// come as a _CARGO and _SPD pair. That is eight separate terms.
			/// </summary>
			public static string STAT_FLEET_MISSION_CARGO
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/STAT_FLEET_MISSION_CARGO", true, 0, true, false, null, null);
				}
			}
			public static string STAT_FLEET_MISSION_SPD
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/STAT_FLEET_MISSION_SPD", true, 0, true, false, null, null);
				}
			}
			public static string STAT_FLEET_OUTPOSTOPERATION_CARGO
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/STAT_FLEET_OUTPOSTOPERATION_CARGO", true, 0, true, false, null, null);
				}
			}
			public static string STAT_FLEET_OUTPOSTOPERATION_SPD
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/STAT_FLEET_OUTPOSTOPERATION_SPD", true, 0, true, false, null, null);
				}
			}
			public static string STAT_FLEET_RAID_CARGO
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/STAT_FLEET_RAID_CARGO", true, 0, true, false, null, null);
				}
			}
			public static string STAT_FLEET_RAID_SPD
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/STAT_FLEET_RAID_SPD", true, 0, true, false, null, null);
				}
			}
			public static string STAT_FLEET_STARMISSION_CARGO
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/STAT_FLEET_STARMISSION_CARGO", true, 0, true, false, null, null);
				}
			}
			public static string STAT_FLEET_STARMISSION_SPD
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/STAT_FLEET_STARMISSION_SPD", true, 0, true, false, null, null);
				}
			}
			/// <summary>
			/// STAT_FLEET_STARTING_RANK follows STAT_FLEET_STARMISSION_SPD because, at the point
			/// where the names differ, M orders before T.
			/// </summary>
			public static string STAT_FLEET_STARTING_RANK
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/STAT_FLEET_STARTING_RANK", true, 0, true, false, null, null);
				}
			}
			public static string STAT_FREIGHTCOUNT
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/STAT_FREIGHTCOUNT", true, 0, true, false, null, null);
				}
			}
			public static string STAT_FREIGHTER_CARGO
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/STAT_FREIGHTER_CARGO", true, 0, true, false, null, null);
				}
			}
			/// <summary>
			/// STAT_FREIGHTER_CARGO, STAT_FREIGHTER_SIGINT and STAT_FREIGHTER_SPD are three
			/// separate terms. STAT_FREIGHTCOUNT sorts ahead of them because C orders before E.
			/// </summary>
			public static string STAT_FREIGHTER_SIGINT
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/STAT_FREIGHTER_SIGINT", true, 0, true, false, null, null);
				}
			}
			public static string STAT_FREIGHTER_SPD
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/STAT_FREIGHTER_SPD", true, 0, true, false, null, null);
				}
			}
			public static string STAT_GARRLIM
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/STAT_GARRLIM", true, 0, true, false, null, null);
				}
			}
			public static string STAT_HANGAR_HIDDEN_SHIPS_PER_UNIT
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/STAT_HANGAR_HIDDEN_SHIPS_PER_UNIT", true, 0, true, false, null, null);
				}
			}
			public static string STAT_INFLRADIUS
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/STAT_INFLRADIUS", true, 0, true, false, null, null);
				}
			}
			public static string STAT_INFLTHRESH
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/STAT_INFLTHRESH", true, 0, true, false, null, null);
				}
			}
			public static string STAT_LABOR_MULTIPLIER
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/STAT_LABOR_MULTIPLIER", true, 0, true, false, null, null);
				}
			}
			/// <summary>
			/// A new attribute name is added by copying this getter pattern: put the property at
			/// its ordinal position and give it the term "Attributes/name/" plus the exact property
			/// name. Keep the same arguments unless that one label needs different handling.
			/// </summary>
			public static string STAT_LOCAL_HARVEST_CRYSTAL_MODIFIER
			{
				get
				{
					return LocalizationManager.GetTranslation("Attributes/name/STAT_LOCAL_HARVEST_CRYSTAL_MODIFIER", true, 0, true, false, null, null);
				}
			}
			public static string STAT_LOCAL_HARVEST_GAS_MODIFIER
			{
				get
				{
					// STAT_LOCAL_HARVEST_GAS_MODIFIER is the last entry in ordinal order. It
					// follows STAT_LOCAL_HARVEST_CRYSTAL_MODIFIER because C orders before G.
					return LocalizationManager.GetTranslation("Attributes/name/STAT_LOCAL_HARVEST_GAS_MODIFIER", true, 0, true, false, null, null);
				}
			}
		}
	}
}
