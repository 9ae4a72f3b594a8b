/*
 * Exposes localized UI text as read-only static string properties, each of which asks the I2
 * LocalizationManager for one fixed term key every time it is read. Nested static classes group
 * the properties by the key's path: a class name is the key prefix with '/' turned into '_', and
 * each property's key is that prefix, a '/', and the term name. No translation is stored, so a
 * caller gets whatever GetTranslation returns for the current language at the moment of the read.
 * Callers need no setup call here; they simply read a property such as
 * ScriptLocalization.Cards.tooltip_duration.
 */
namespace I2.Loc
{
    public static partial class ScriptLocalization
    {
        public static partial class Attributes_name
        {
            /// <summary>
            /// Every property in this class reads a term under "Attributes/name/"; for example
            /// STAT_PROD_GAS looks up "Attributes/name/STAT_PROD_GAS". The key is a hand-written
            /// literal, not built from the class or property name, so renaming either one leaves
            /// the lookup unchanged, while editing the string points the property at a different
            /// term.
            /// </summary>
            public static string STAT_LOCAL_HARVEST_ICE_MODIFIER => LocalizationManager.GetTranslation("Attributes/name/STAT_LOCAL_HARVEST_ICE_MODIFIER");
            public static string STAT_LOCAL_HARVEST_METAL_MODIFIER => LocalizationManager.GetTranslation("Attributes/name/STAT_LOCAL_HARVEST_METAL_MODIFIER");
            /// <summary>
            /// The ice, metal and plain harvest modifiers above and here are three separate terms;
            /// none falls back to another, so each must exist on its own in the source.
            /// </summary>
            public static string STAT_LOCAL_HARVEST_MODIFIER => LocalizationManager.GetTranslation("Attributes/name/STAT_LOCAL_HARVEST_MODIFIER");
            public static string STAT_NEIGHBOURHOODWATCH_RADIUS => LocalizationManager.GetTranslation("Attributes/name/STAT_NEIGHBOURHOODWATCH_RADIUS");
            /// <summary>
            /// Members here follow ordinal order of their term names, which is why STAT_PRODQ comes
            /// before STAT_PROD_CAP: 'Q' sorts before '_'. Putting a new term at its sorted place
            /// keeps that order intact.
            /// </summary>
            public static string STAT_OCT => LocalizationManager.GetTranslation("Attributes/name/STAT_OCT");
            public static string STAT_OP_BUILDCOST => LocalizationManager.GetTranslation("Attributes/name/STAT_OP_BUILDCOST");
            public static string STAT_OP_REPAIRCOST => LocalizationManager.GetTranslation("Attributes/name/STAT_OP_REPAIRCOST");
            public static string STAT_OP_UPGRCOST => LocalizationManager.GetTranslation("Attributes/name/STAT_OP_UPGRCOST");
            /// <summary>
            /// The getter has no backing field, so reading this inside a per-frame loop repeats the
            /// GetTranslation call each time; a caller that stores the string avoids repeat lookups
            /// but keeps the old language's text after a switch.
            /// </summary>
            public static string STAT_PRODQ => LocalizationManager.GetTranslation("Attributes/name/STAT_PRODQ");
            public static string STAT_PROD_CAP => LocalizationManager.GetTranslation("Attributes/name/STAT_PROD_CAP");
            public static string STAT_PROD_CRS => LocalizationManager.GetTranslation("Attributes/name/STAT_PROD_CRS");
            public static string STAT_PROD_EFFMOD => LocalizationManager.GetTranslation("Attributes/name/STAT_PROD_EFFMOD");
            public static string STAT_PROD_ENERGY => LocalizationManager.GetTranslation("Attributes/name/STAT_PROD_ENERGY");
            /// <summary>
            /// The STAT_PROD_* entries and the STAT_STREAM_PROD_* entries further down use distinct
            /// keys, so a caller must pick the property whose key matches the text it wants to
            /// show.
            /// </summary>
            public static string STAT_PROD_GAS => LocalizationManager.GetTranslation("Attributes/name/STAT_PROD_GAS");
            public static string STAT_PROD_MTL => LocalizationManager.GetTranslation("Attributes/name/STAT_PROD_MTL");
            public static string STAT_PROD_RPG => LocalizationManager.GetTranslation("Attributes/name/STAT_PROD_RPG");
            public static string STAT_PROD_SPG => LocalizationManager.GetTranslation("Attributes/name/STAT_PROD_SPG");
            public static string STAT_RESHIDDEN => LocalizationManager.GetTranslation("Attributes/name/STAT_RESHIDDEN");
            public static string STAT_RESOURCE_EXCHANGE_RATE => LocalizationManager.GetTranslation("Attributes/name/STAT_RESOURCE_EXCHANGE_RATE");
            public static string STAT_RESOURCE_YIELD_BONUS => LocalizationManager.GetTranslation("Attributes/name/STAT_RESOURCE_YIELD_BONUS");
            public static string STAT_SABOTAGE_PROTECTION => LocalizationManager.GetTranslation("Attributes/name/STAT_SABOTAGE_PROTECTION");
            public static string STAT_SCANSTR => LocalizationManager.GetTranslation("Attributes/name/STAT_SCANSTR");
            public static string STAT_SCAN_RADIUS => LocalizationManager.GetTranslation("Attributes/name/STAT_SCAN_RADIUS");
            /// <summary>
            /// The plain, LARGE and SMALL ship production time entries are three independent terms;
            /// nothing here picks a size variant, so the caller reads the matching property itself.
            /// </summary>
            public static string STAT_SHIP_PRODUCTION_TIME => LocalizationManager.GetTranslation("Attributes/name/STAT_SHIP_PRODUCTION_TIME");
            public static string STAT_SHIP_PRODUCTION_TIME_LARGE => LocalizationManager.GetTranslation("Attributes/name/STAT_SHIP_PRODUCTION_TIME_LARGE");
            public static string STAT_SHIP_PRODUCTION_TIME_SMALL => LocalizationManager.GetTranslation("Attributes/name/STAT_SHIP_PRODUCTION_TIME_SMALL");
            public static string STAT_SIGINT => LocalizationManager.GetTranslation("Attributes/name/STAT_SIGINT");
            public static string STAT_SSPACE => LocalizationManager.GetTranslation("Attributes/name/STAT_SSPACE");
            /// <summary>
            /// The STAT_STREAM_PROD_* names carry stream production labels, separate from the
            /// STREAM_* resource names a few lines below, which have their own keys.
            /// </summary>
            public static string STAT_STREAM_PROD_CRS => LocalizationManager.GetTranslation("Attributes/name/STAT_STREAM_PROD_CRS");
            public static string STAT_STREAM_PROD_GAS => LocalizationManager.GetTranslation("Attributes/name/STAT_STREAM_PROD_GAS");
            public static string STAT_STREAM_PROD_ICE => LocalizationManager.GetTranslation("Attributes/name/STAT_STREAM_PROD_ICE");
            public static string STAT_STREAM_PROD_MTL => LocalizationManager.GetTranslation("Attributes/name/STAT_STREAM_PROD_MTL");
            public static string STAT_TACTIC_BOOST_CAP => LocalizationManager.GetTranslation("Attributes/name/STAT_TACTIC_BOOST_CAP");
            /// <summary>
            /// STREAM_CRYSTAL, STREAM_GAS, STREAM_ICE and STREAM_METAL sort after
            /// STAT_TACTIC_BOOST_CAP because 'R' follows 'A' after "ST".
            /// </summary>
            public static string STREAM_CRYSTAL => LocalizationManager.GetTranslation("Attributes/name/STREAM_CRYSTAL");
            public static string STREAM_GAS => LocalizationManager.GetTranslation("Attributes/name/STREAM_GAS");
            public static string STREAM_ICE => LocalizationManager.GetTranslation("Attributes/name/STREAM_ICE");
            public static string STREAM_METAL => LocalizationManager.GetTranslation("Attributes/name/STREAM_METAL");
            /// <summary>
            /// S_CLAIMSTR sorts after every STREAM_* term because '_' sorts above the letter 'T' in
            /// ordinal order.
            /// </summary>
            public static string S_CLAIMSTR => LocalizationManager.GetTranslation("Attributes/name/S_CLAIMSTR");
            public static string TRADER_EXCHANGE_RESOURCE_UNIT_MAXIMUM => LocalizationManager.GetTranslation("Attributes/name/TRADER_EXCHANGE_RESOURCE_UNIT_MAXIMUM");
            public static string UNIQUE_SLOT => LocalizationManager.GetTranslation("Attributes/name/UNIQUE_SLOT");
            public static string UNIT_AGILITY => LocalizationManager.GetTranslation("Attributes/name/UNIT_AGILITY");
            public static string UNIT_BOMB => LocalizationManager.GetTranslation("Attributes/name/UNIT_BOMB");
            public static string UNIT_BONUS_SCANSTR => LocalizationManager.GetTranslation("Attributes/name/UNIT_BONUS_SCANSTR");
            public static string UNIT_CARD_SPACE => LocalizationManager.GetTranslation("Attributes/name/UNIT_CARD_SPACE");
            public static string UNIT_CARGO => LocalizationManager.GetTranslation("Attributes/name/UNIT_CARGO");
            public static string UNIT_CLASS_BONUS => LocalizationManager.GetTranslation("Attributes/name/UNIT_CLASS_BONUS");
            public static string UNIT_COMBAT_SPEED => LocalizationManager.GetTranslation("Attributes/name/UNIT_COMBAT_SPEED");
            public static string UNIT_ESCORT_COUNT => LocalizationManager.GetTranslation("Attributes/name/UNIT_ESCORT_COUNT");
            public static string UNIT_FIREPOWER => LocalizationManager.GetTranslation("Attributes/name/UNIT_FIREPOWER");
            /// <summary>
            /// UNIT_FSIZE and UNIT_FSIZE_LEVEL_MOD differ only by a suffix yet read different
            /// terms, so copying one line to make another needs the key literal edited as well as
            /// the name.
            /// </summary>
            public static string UNIT_FSIZE => LocalizationManager.GetTranslation("Attributes/name/UNIT_FSIZE");
            public static string UNIT_FSIZE_LEVEL_MOD => LocalizationManager.GetTranslation("Attributes/name/UNIT_FSIZE_LEVEL_MOD");
            public static string UNIT_FUEL => LocalizationManager.GetTranslation("Attributes/name/UNIT_FUEL");
            public static string UNIT_HP => LocalizationManager.GetTranslation("Attributes/name/UNIT_HP");
            public static string UNIT_IN_ASSAULT => LocalizationManager.GetTranslation("Attributes/name/UNIT_IN_ASSAULT");
            public static string UNIT_IN_RAID => LocalizationManager.GetTranslation("Attributes/name/UNIT_IN_RAID");
            /// <summary>
            /// The four UNIT_MIMIC_ROLE_* entries are plain separate properties, not an indexed
            /// set; code that chooses a role label by value needs its own mapping from role to
            /// property.
            /// </summary>
            public static string UNIT_MIMIC_ROLE_DEFENSE => LocalizationManager.GetTranslation("Attributes/name/UNIT_MIMIC_ROLE_DEFENSE");
            public static string UNIT_MIMIC_ROLE_INDUSTRIAL => LocalizationManager.GetTranslation("Attributes/name/UNIT_MIMIC_ROLE_INDUSTRIAL");
            public static string UNIT_MIMIC_ROLE_OFFENSE => LocalizationManager.GetTranslation("Attributes/name/UNIT_MIMIC_ROLE_OFFENSE");
            public static string UNIT_MIMIC_ROLE_RECON => LocalizationManager.GetTranslation("Attributes/name/UNIT_MIMIC_ROLE_RECON");
            public static string UNIT_PLASMA_HARVESTING => LocalizationManager.GetTranslation("Attributes/name/UNIT_PLASMA_HARVESTING");
            public static string UNIT_PLUNDER => LocalizationManager.GetTranslation("Attributes/name/UNIT_PLUNDER");
            public static string UNIT_PROBE_LIFETIME => LocalizationManager.GetTranslation("Attributes/name/UNIT_PROBE_LIFETIME");
            public static string UNIT_SCANSTR => LocalizationManager.GetTranslation("Attributes/name/UNIT_SCANSTR");
            public static string UNIT_SCAN_RADIUS => LocalizationManager.GetTranslation("Attributes/name/UNIT_SCAN_RADIUS");
            public static string UNIT_SHIELDS => LocalizationManager.GetTranslation("Attributes/name/UNIT_SHIELDS");
            public static string UNIT_SIGINT => LocalizationManager.GetTranslation("Attributes/name/UNIT_SIGINT");
            /// <summary>
            /// UNIT_SPD and UNIT_SPD_RETURN read separate terms; the return label is never derived
            /// from the base speed label.
            /// </summary>
            public static string UNIT_SPD => LocalizationManager.GetTranslation("Attributes/name/UNIT_SPD");
            public static string UNIT_SPD_RETURN => LocalizationManager.GetTranslation("Attributes/name/UNIT_SPD_RETURN");
            public static string UNIT_STATION_CAPTURE => LocalizationManager.GetTranslation("Attributes/name/UNIT_STATION_CAPTURE");
            public static string UNIT_SUPPRESSION_FIREPOWER => LocalizationManager.GetTranslation("Attributes/name/UNIT_SUPPRESSION_FIREPOWER");
            public static string UNIT_SUPPRESSION_IMMUNITY => LocalizationManager.GetTranslation("Attributes/name/UNIT_SUPPRESSION_IMMUNITY");
            public static string UNIT_TACTIC_BOOST => LocalizationManager.GetTranslation("Attributes/name/UNIT_TACTIC_BOOST");
            public static string UNIT_TACTIC_EFFICIENCY => LocalizationManager.GetTranslation("Attributes/name/UNIT_TACTIC_EFFICIENCY");
            /// <summary>
            /// UNIT_XP, UNIT_XPVAL and UNIT_XP_GAIN sort in that order because 'V' is below '_';
            /// each resolves its own key, so a slip between these near-identical names shows the
            /// wrong text without any error.
            /// </summary>
            public static string UNIT_XP => LocalizationManager.GetTranslation("Attributes/name/UNIT_XP");
            public static string UNIT_XPVAL => LocalizationManager.GetTranslation("Attributes/name/UNIT_XPVAL");
            public static string UNIT_XP_GAIN => LocalizationManager.GetTranslation("Attributes/name/UNIT_XP_GAIN");
            /// <summary>
            /// The WEAPON_* entries close this class; a new attribute term with a name sorting
            /// after WEAPON_TRACKING belongs at the end here.
            /// </summary>
            public static string WEAPON_ACCURACY => LocalizationManager.GetTranslation("Attributes/name/WEAPON_ACCURACY");
            public static string WEAPON_DAMAGE_MAXIMUM => LocalizationManager.GetTranslation("Attributes/name/WEAPON_DAMAGE_MAXIMUM");
            public static string WEAPON_DAMAGE_MINIMUM => LocalizationManager.GetTranslation("Attributes/name/WEAPON_DAMAGE_MINIMUM");
            public static string WEAPON_RANGE => LocalizationManager.GetTranslation("Attributes/name/WEAPON_RANGE");
            public static string WEAPON_RATE_OF_FIRE => LocalizationManager.GetTranslation("Attributes/name/WEAPON_RATE_OF_FIRE");
            public static string WEAPON_TRACKING => LocalizationManager.GetTranslation("Attributes/name/WEAPON_TRACKING");
        }

        /// <summary>
        /// Holds terms under "BadgeSelectionPanel/button/badgeselectionpanel/", with the singular
        /// "button" segment; it is a separate path from the class below, whose keys use "buttons",
        /// so all_tooltip lives here while recent_tooltip lives there.
        /// </summary>
        public static class BadgeSelectionPanel_button_badgeselectionpanel
        {
            /// <summary>
            /// Moving this property into the "buttons" class without editing its key would keep
            /// reading the singular-path term, since the key does not follow the class.
            /// </summary>
            public static string all_tooltip => LocalizationManager.GetTranslation("BadgeSelectionPanel/button/badgeselectionpanel/all_tooltip");
        }

        /// <summary>
        /// Terms under "BadgeSelectionPanel/buttons/badgeselectionpanel/"; the panel name appears
        /// twice in the path, once as the top category and once as a sub-folder, and both must be
        /// kept in every key.
        /// </summary>
        public static class BadgeSelectionPanel_buttons_badgeselectionpanel
        {
            /// <summary>
            /// The all and show_all labels are separate terms, so one can change without touching
            /// the other.
            /// </summary>
            public static string all => LocalizationManager.GetTranslation("BadgeSelectionPanel/buttons/badgeselectionpanel/all");
            public static string equip_badge => LocalizationManager.GetTranslation("BadgeSelectionPanel/buttons/badgeselectionpanel/equip_badge");
            public static string move_badge => LocalizationManager.GetTranslation("BadgeSelectionPanel/buttons/badgeselectionpanel/move_badge");
            public static string recent => LocalizationManager.GetTranslation("BadgeSelectionPanel/buttons/badgeselectionpanel/recent");
            /// <summary>
            /// recent_tooltip belongs to the plural "buttons" path, unlike all_tooltip above.
            /// </summary>
            public static string recent_tooltip => LocalizationManager.GetTranslation("BadgeSelectionPanel/buttons/badgeselectionpanel/recent_tooltip");
            public static string show_all => LocalizationManager.GetTranslation("BadgeSelectionPanel/buttons/badgeselectionpanel/show_all");
            /// <summary>
            /// The unavailable, equip, move and unequip badge labels are distinct keys; the caller
            /// decides which one to show from the badge's state.
            /// </summary>
            public static string unavailable_badge => LocalizationManager.GetTranslation("BadgeSelectionPanel/buttons/badgeselectionpanel/unavailable_badge");
            public static string unequip_badge => LocalizationManager.GetTranslation("BadgeSelectionPanel/buttons/badgeselectionpanel/unequip_badge");
        }

        /// <summary>
        /// Holds a single term, the dialog title, under
        /// "BadgeSelectionPanel/dialog/badgeselectionpanel/".
        /// </summary>
        public static class BadgeSelectionPanel_dialog_badgeselectionpanel
        {
            /// <summary>
            /// Like every member here it is looked up on each read, so an open dialog that re-reads
            /// it after a language switch shows the new text.
            /// </summary>
            public static string title => LocalizationManager.GetTranslation("BadgeSelectionPanel/dialog/badgeselectionpanel/title");
        }

        /// <summary>
        /// The class name has no '_' because its terms sit directly under the "BuildingPlanner/"
        /// category with no sub-folder, for example "BuildingPlanner/upgrade_description_normal".
        /// </summary>
        public static class BuildingPlanner
        {
            /// <summary>
            /// Normal and super-structure upgrade descriptions are two separate terms; the caller
            /// chooses which to read from the building kind.
            /// </summary>
            public static string upgrade_description_normal => LocalizationManager.GetTranslation("BuildingPlanner/upgrade_description_normal");
            public static string upgrade_description_super_structure => LocalizationManager.GetTranslation("BuildingPlanner/upgrade_description_super_structure");
        }

        /// <summary>
        /// Terms under "BuildingPlanner/assign_accelerant_dialog/", one for each message the
        /// accelerant assignment dialog can show.
        /// </summary>
        public static class BuildingPlanner_assign_accelerant_dialog
        {
            /// <summary>
            /// The rejection messages here and below (card not valid, construction about to finish,
            /// no accelerants owned) are independent terms; which one applies is decided by the
            /// caller, not here.
            /// </summary>
            public static string cannot_be_applied_to_building => LocalizationManager.GetTranslation("BuildingPlanner/assign_accelerant_dialog/cannot_be_applied_to_building");
            public static string card_is_not_valid => LocalizationManager.GetTranslation("BuildingPlanner/assign_accelerant_dialog/card_is_not_valid");
            public static string construction_about_to_finish => LocalizationManager.GetTranslation("BuildingPlanner/assign_accelerant_dialog/construction_about_to_finish");
            /// <summary>
            /// The "completes" and "remaining" end-time texts read different keys, so a caller
            /// showing an absolute finish versus a countdown must pick the matching property.
            /// </summary>
            public static string modified_end_time_completes => LocalizationManager.GetTranslation("BuildingPlanner/assign_accelerant_dialog/modified_end_time_completes");
            public static string modified_end_time_remaining => LocalizationManager.GetTranslation("BuildingPlanner/assign_accelerant_dialog/modified_end_time_remaining");
            public static string no_accelerants_owned => LocalizationManager.GetTranslation("BuildingPlanner/assign_accelerant_dialog/no_accelerants_owned");
            public static string select_a_card => LocalizationManager.GetTranslation("BuildingPlanner/assign_accelerant_dialog/select_a_card");
        }

        /// <summary>
        /// Terms under "BuildingPlanner/buildings/" covering building info text, multiplicity
        /// labels and slot type labels.
        /// </summary>
        public static class BuildingPlanner_buildings
        {
            public static string building_info_text => LocalizationManager.GetTranslation("BuildingPlanner/buildings/building_info_text");
            /// <summary>
            /// The four multiplicity_* labels (empire unique, restricted, station unique,
            /// unrestricted) are separate properties; mapping a building's multiplicity value onto
            /// one of them is left to the caller.
            /// </summary>
            public static string multiplicity_empire_unique => LocalizationManager.GetTranslation("BuildingPlanner/buildings/multiplicity_empire_unique");
            public static string multiplicity_restricted => LocalizationManager.GetTranslation("BuildingPlanner/buildings/multiplicity_restricted");
            public static string multiplicity_station_unique => LocalizationManager.GetTranslation("BuildingPlanner/buildings/multiplicity_station_unique");
            public static string multiplicity_unrestricted => LocalizationManager.GetTranslation("BuildingPlanner/buildings/multiplicity_unrestricted");
            /// <summary>
            /// The key literal must match the stored term letter for letter, so this property reads
            /// exactly "BuildingPlanner/buildings/slot_type_cyrstal_production"; changing only the
            /// property name would not change the lookup.
            /// </summary>
            public static string slot_type_cyrstal_production => LocalizationManager.GetTranslation("BuildingPlanner/buildings/slot_type_cyrstal_production");
            public static string slot_type_empire => LocalizationManager.GetTranslation("BuildingPlanner/buildings/slot_type_empire");
            public static string slot_type_gas_production => LocalizationManager.GetTranslation("BuildingPlanner/buildings/slot_type_gas_production");
            public static string slot_type_housing => LocalizationManager.GetTranslation("BuildingPlanner/buildings/slot_type_housing");
            public static string slot_type_metal_production => LocalizationManager.GetTranslation("BuildingPlanner/buildings/slot_type_metal_production");
            public static string slot_type_military => LocalizationManager.GetTranslation("BuildingPlanner/buildings/slot_type_military");
            public static string slot_type_organization => LocalizationManager.GetTranslation("BuildingPlanner/buildings/slot_type_organization");
            public static string slot_type_outpost => LocalizationManager.GetTranslation("BuildingPlanner/buildings/slot_type_outpost");
            public static string slot_type_production => LocalizationManager.GetTranslation("BuildingPlanner/buildings/slot_type_production");
            public static string slot_type_specialization => LocalizationManager.GetTranslation("BuildingPlanner/buildings/slot_type_specialization");
        }

        /// <summary>
        /// Terms under "BuildingPlanner/header/", holding the buildings and outpost section
        /// headers.
        /// </summary>
        public static class BuildingPlanner_header
        {
            public static string buildings => LocalizationManager.GetTranslation("BuildingPlanner/header/buildings");
            public static string outpost => LocalizationManager.GetTranslation("BuildingPlanner/header/outpost");
        }

        /// <summary>
        /// Terms under "BuildingPlanner/slot_item/"; this class sorts before BuildingPlanner_slots
        /// because '_' in "slot_" is below 's' in "slots".
        /// </summary>
        public static class BuildingPlanner_slot_item
        {
            public static string special_item_label => LocalizationManager.GetTranslation("BuildingPlanner/slot_item/special_item_label");
            public static string tier_label => LocalizationManager.GetTranslation("BuildingPlanner/slot_item/tier_label");
        }

        /// <summary>
        /// Terms under "BuildingPlanner/slots/" for the slot group headers.
        /// </summary>
        public static class BuildingPlanner_slots
        {
            public static string empire_header => LocalizationManager.GetTranslation("BuildingPlanner/slots/empire_header");
            /// <summary>
            /// The four general tier headers are fixed properties rather than an indexed lookup, so
            /// a tier number must be mapped to the right property by the caller, and a fifth tier
            /// would need its own property and key.
            /// </summary>
            public static string general_tier_1_header => LocalizationManager.GetTranslation("BuildingPlanner/slots/general_tier_1_header");
            public static string general_tier_2_header => LocalizationManager.GetTranslation("BuildingPlanner/slots/general_tier_2_header");
            public static string general_tier_3_header => LocalizationManager.GetTranslation("BuildingPlanner/slots/general_tier_3_header");
            public static string general_tier_4_header => LocalizationManager.GetTranslation("BuildingPlanner/slots/general_tier_4_header");
            public static string labor_header => LocalizationManager.GetTranslation("BuildingPlanner/slots/labor_header");
            public static string organization_header => LocalizationManager.GetTranslation("BuildingPlanner/slots/organization_header");
            public static string production_header => LocalizationManager.GetTranslation("BuildingPlanner/slots/production_header");
        }

        /// <summary>
        /// Terms under "BuildingPlanner/station_info/" for the level, upgrade requirement and
        /// station type labels.
        /// </summary>
        public static class BuildingPlanner_station_info
        {
            public static string level_label => LocalizationManager.GetTranslation("BuildingPlanner/station_info/level_label");
            /// <summary>
            /// Building-point and influence requirements use separate keys, so the caller reads
            /// whichever requirement it is showing.
            /// </summary>
            public static string next_level_buildingPoints_required => LocalizationManager.GetTranslation("BuildingPlanner/station_info/next_level_buildingPoints_required");
            public static string next_level_influence_required => LocalizationManager.GetTranslation("BuildingPlanner/station_info/next_level_influence_required");
            /// <summary>
            /// The five station_type_*_label entries are independent terms; the caller maps a
            /// station's type to one of them, and a new type needs a new property here.
            /// </summary>
            public static string station_type_alliance_label => LocalizationManager.GetTranslation("BuildingPlanner/station_info/station_type_alliance_label");
            public static string station_type_capital_label => LocalizationManager.GetTranslation("BuildingPlanner/station_info/station_type_capital_label");
            public static string station_type_dyson_label => LocalizationManager.GetTranslation("BuildingPlanner/station_info/station_type_dyson_label");
            public static string station_type_fob_label => LocalizationManager.GetTranslation("BuildingPlanner/station_info/station_type_fob_label");
            public static string station_type_normal_label => LocalizationManager.GetTranslation("BuildingPlanner/station_info/station_type_normal_label");
            public static string upgrade_station_description => LocalizationManager.GetTranslation("BuildingPlanner/station_info/upgrade_station_description");
        }

        /// <summary>
        /// Terms under "Cards/" used for card restriction and tooltip texts.
        /// </summary>
        public static class Cards
        {
            /// <summary>
            /// restriction_none and restriction_unique are two separate labels; choosing one from a
            /// card's restriction is up to the caller.
            /// </summary>
            public static string restriction_none => LocalizationManager.GetTranslation("Cards/restriction_none");
            public static string restriction_unique => LocalizationManager.GetTranslation("Cards/restriction_unique");
            public static string tooltip_duration => LocalizationManager.GetTranslation("Cards/tooltip_duration");
            public static string tooltip_restrictions => LocalizationManager.GetTranslation("Cards/tooltip_restrictions");
            /// <summary>
            /// Credit worth and resource worth tooltips read different keys, so the caller picks
            /// the one matching the currency it is showing.
            /// </summary>
            public static string tooltip_worth_credits => LocalizationManager.GetTranslation("Cards/tooltip_worth_credits");
            public static string tooltip_worth_resources => LocalizationManager.GetTranslation("Cards/tooltip_worth_resources");
        }

        /// <summary>
        /// Terms under "Commodities/" for starting, completing and waiting on commodities.
        /// </summary>
        public static class Commodities
        {
            /// <summary>
            /// The key ends with a period while the property name ends with '_', because '.' cannot
            /// appear in a C# identifier; the lookup is
            /// "Commodities/Another_commodity_in_progress.", and dropping the period from the
            /// literal would read a different term.
            /// </summary>
            public static string Another_commodity_in_progress_ => LocalizationManager.GetTranslation("Commodities/Another_commodity_in_progress.");
            public static string Complete_commodity => LocalizationManager.GetTranslation("Commodities/Complete_commodity");
            /// <summary>
            /// Same naming pattern as above: the trailing '_' in the name stands for the '.' kept
            /// at the end of the key literal.
            /// </summary>
            public static string Premium_time_additional_card_ => LocalizationManager.GetTranslation("Commodities/Premium_time_additional_card.");
            public static string Start_commodity => LocalizationManager.GetTranslation("Commodities/Start_commodity");
            public static string Wait_until_next_week => LocalizationManager.GetTranslation("Commodities/Wait_until_next_week");
        }

        /// <summary>
        /// Terms under "ContextHandler/operation_explanation/", one description per operation kind.
        /// </summary>
        public static class ContextHandler_operation_explanation
        {
            /// <summary>
            /// Each description_* property pairs with one operation; nothing here selects among
            /// them, so the caller maps the chosen operation to the right property.
            /// </summary>
            public static string description_attack => LocalizationManager.GetTranslation("ContextHandler/operation_explanation/description_attack");
            public static string description_build_outpost => LocalizationManager.GetTranslation("ContextHandler/operation_explanation/description_build_outpost");
            public static string description_deploy => LocalizationManager.GetTranslation("ContextHandler/operation_explanation/description_deploy");
            public static string description_explore => LocalizationManager.GetTranslation("ContextHandler/operation_explanation/description_explore");
            public static string description_modify_outpost => LocalizationManager.GetTranslation("ContextHandler/operation_explanation/description_modify_outpost");
            public static string description_sabotage => LocalizationManager.GetTranslation("ContextHandler/operation_explanation/description_sabotage");
            public static string description_station => LocalizationManager.GetTranslation("ContextHandler/operation_explanation/description_station");
        }

        public static partial class ContextHandler_radial_menu
        {
            /// <summary>
            /// Terms under "ContextHandler/radial_menu/"; alliance assault, assault, attack and
            /// augment titles each use their own key.
            /// </summary>
            public static string title_alliance_assault => LocalizationManager.GetTranslation("ContextHandler/radial_menu/title_alliance_assault");
            public static string title_assault => LocalizationManager.GetTranslation("ContextHandler/radial_menu/title_assault");
            public static string title_attack => LocalizationManager.GetTranslation("ContextHandler/radial_menu/title_attack");
            /// <summary>
            /// Like every entry here, this getter returns the fresh result of GetTranslation on
            /// each read and holds no state.
            /// </summary>
            public static string title_augment => LocalizationManager.GetTranslation("ContextHandler/radial_menu/title_augment");
        }
    }

}
