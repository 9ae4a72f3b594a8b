/*
 * Exposes translated text for combat reports, server response codes, rewards, the store, a
 * shipyard tooltip, tutorial bubbles and movement types as static read-only properties grouped in
 * nested static classes. Each getter passes a fixed, slash-separated term key to
 * LocalizationManager.GetTranslation and returns that result directly, with no fields, caching or
 * state of its own. A nested class name is the key's leading path with slashes turned into
 * underscores, and the property name is the key's last segment, so Reports_rounds.firepower reads
 * the term "Reports/rounds/firepower". ScriptLocalization, Reports_detail and Types are declared
 * partial, so the language lets more members of those classes be declared elsewhere and compiled
 * together with these. Nothing here sets up state, so this code imposes no order of calls.
 */
namespace I2.Loc
{
    /// <summary>
    /// This is an auto-generated Script used to localize untranslatable text.
    /// To use it just call ScriptLocalization.[Term_Name] from any script
    /// </summary>
    public static partial class ScriptLocalization
    {
		public static partial class Reports_detail
		{
			/// <summary>
			/// GetTranslation runs again on every read, because nothing is stored in this class. A
			/// string that a caller saved from an earlier read is therefore not refreshed here.
			/// Only a new read of the property goes back through LocalizationManager.
			/// </summary>
			public static System.String hangar {get{ return LocalizationManager.GetTranslation ("Reports/detail/hangar"); }}
			/// <summary>
			/// The key string is the only link to the localized entry, and the compiler never
			/// checks it. A misspelled or changed key still builds and only shows a difference at
			/// run time. Renaming the property leaves the key as it is. Changing the key leaves
			/// every caller's code as it is.
			/// </summary>
			public static System.String hangar_penalty {get{ return LocalizationManager.GetTranslation ("Reports/detail/hangar_penalty"); }}
			/// <summary>
			/// Reports_tooltip also declares lethality, hangar_penalty and losses, but with
			/// Reports/tooltip keys, so they are separate terms. Only the enclosing class tells
			/// them apart. If both classes are imported with using static, an unqualified use of
			/// one of these names is ambiguous and fails to compile.
			/// </summary>
			public static System.String lethality {get{ return LocalizationManager.GetTranslation ("Reports/detail/lethality"); }}
			public static System.String level {get{ return LocalizationManager.GetTranslation ("Reports/detail/level"); }}
			/// <summary>
			/// This key is separate from level. The getter does not shorten the level text itself,
			/// so any short form that appears comes entirely from the translation entry for this
			/// key.
			/// </summary>
			public static System.String level_abbreviated {get{ return LocalizationManager.GetTranslation ("Reports/detail/level_abbreviated"); }}
			public static System.String losses {get{ return LocalizationManager.GetTranslation ("Reports/detail/losses"); }}
			/// <summary>
			/// member_of and not_member_of_alliance are independent lookups. Neither getter takes a
			/// flag, so the calling code decides which one applies and reads only that property.
			/// </summary>
			public static System.String member_of {get{ return LocalizationManager.GetTranslation ("Reports/detail/member_of"); }}
			public static System.String not_member_of_alliance {get{ return LocalizationManager.GetTranslation ("Reports/detail/not_member_of_alliance"); }}
			public static System.String npc {get{ return LocalizationManager.GetTranslation ("Reports/detail/npc"); }}
			public static System.String outposts {get{ return LocalizationManager.GetTranslation ("Reports/detail/outposts"); }}
			public static System.String rank {get{ return LocalizationManager.GetTranslation ("Reports/detail/rank"); }}
			public static System.String recovered {get{ return LocalizationManager.GetTranslation ("Reports/detail/recovered"); }}
			public static System.String sabotage_damage {get{ return LocalizationManager.GetTranslation ("Reports/detail/sabotage_damage"); }}
			public static System.String stealth_attack_label {get{ return LocalizationManager.GetTranslation ("Reports/detail/stealth_attack_label"); }}
			public static System.String units {get{ return LocalizationManager.GetTranslation ("Reports/detail/units"); }}
			/// <summary>
			/// This is the last member of Reports_detail in this declaration. Because the class is
			/// partial, other members with the same Reports/detail prefix can sit in another part
			/// and are reached the same way, as Reports_detail.name.
			/// </summary>
			public static System.String unknown {get{ return LocalizationManager.GetTranslation ("Reports/detail/unknown"); }}
		}
		/// <summary>
		/// Unlike Reports_detail, this class is not partial. Any new term under the Reports/dialog
		/// path has to be added inside this declaration, or it needs a differently named class.
		/// </summary>
		public static class Reports_dialog
		{
			public static System.String failed_to_get_reports {get{ return LocalizationManager.GetTranslation ("Reports/dialog/failed_to_get_reports"); }}
		}
		public static class Reports_footer
		{
			/// <summary>
			/// Keys under Reports/footer end in either _label or _description. The getters treat
			/// both kinds alike and just return whatever text the entry holds.
			/// </summary>
			public static System.String bombing_label {get{ return LocalizationManager.GetTranslation ("Reports/footer/bombing_label"); }}
			public static System.String buildings_damaged_description {get{ return LocalizationManager.GetTranslation ("Reports/footer/buildings_damaged_description"); }}
			public static System.String buildings_destroyed_description {get{ return LocalizationManager.GetTranslation ("Reports/footer/buildings_destroyed_description"); }}
			public static System.String capture_defense_reduced_description {get{ return LocalizationManager.GetTranslation ("Reports/footer/capture_defense_reduced_description"); }}
			public static System.String capture_label {get{ return LocalizationManager.GetTranslation ("Reports/footer/capture_label"); }}
			public static System.String loot_label {get{ return LocalizationManager.GetTranslation ("Reports/footer/loot_label"); }}
			public static System.String sabotage_label {get{ return LocalizationManager.GetTranslation ("Reports/footer/sabotage_label"); }}
			/// <summary>
			/// This is the last footer term. The order of members here only affects reading, since
			/// each property carries its own full key.
			/// </summary>
			public static System.String sabotaged_description {get{ return LocalizationManager.GetTranslation ("Reports/footer/sabotaged_description"); }}
		}
		public static class Reports_headers
		{
			/// <summary>
			/// Reports_headers maps each property name one-to-one onto a key under Reports/headers.
			/// Adding a header means adding one line that pairs a new name with its key.
			/// </summary>
			public static System.String combat_result {get{ return LocalizationManager.GetTranslation ("Reports/headers/combat_result"); }}
			public static System.String delete_report {get{ return LocalizationManager.GetTranslation ("Reports/headers/delete_report"); }}
			public static System.String participants {get{ return LocalizationManager.GetTranslation ("Reports/headers/participants"); }}
			public static System.String station_bombing {get{ return LocalizationManager.GetTranslation ("Reports/headers/station_bombing"); }}
			public static System.String stealth {get{ return LocalizationManager.GetTranslation ("Reports/headers/stealth"); }}
		}
		public static class Reports_list
		{
			/// <summary>
			/// search_reports and search_reports_input_placeholder are distinct keys. Their names
			/// share a prefix, but that has no effect: each getter looks up only its own string.
			/// </summary>
			public static System.String more {get{ return LocalizationManager.GetTranslation ("Reports/list/more"); }}
			public static System.String read_all {get{ return LocalizationManager.GetTranslation ("Reports/list/read_all"); }}
			public static System.String search_reports {get{ return LocalizationManager.GetTranslation ("Reports/list/search_reports"); }}
			public static System.String search_reports_input_placeholder {get{ return LocalizationManager.GetTranslation ("Reports/list/search_reports_input_placeholder"); }}
		}
		public static class Reports_location
		{
			/// <summary>
			/// The getter returns the stored text without formatting it. If a caller fills it with
			/// string.Format, any placeholder index at or above the number of arguments supplied
			/// throws FormatException at run time. Every language's entry must therefore use only
			/// indices the caller provides.
			/// </summary>
			public static System.String combat_type_at_format {get{ return LocalizationManager.GetTranslation ("Reports/location/combat_type_at_format"); }}
			/// <summary>
			/// on and sector are short fragments, not full phrases. This class does no joining, so
			/// word order and spacing around them come from the calling code.
			/// </summary>
			public static System.String on {get{ return LocalizationManager.GetTranslation ("Reports/location/on"); }}
			public static System.String sector {get{ return LocalizationManager.GetTranslation ("Reports/location/sector"); }}
		}
		public static class Reports_rounds
		{
			public static System.String firepower {get{ return LocalizationManager.GetTranslation ("Reports/rounds/firepower"); }}
			public static System.String hit_points {get{ return LocalizationManager.GetTranslation ("Reports/rounds/hit_points"); }}
			public static System.String result {get{ return LocalizationManager.GetTranslation ("Reports/rounds/result"); }}
			/// <summary>
			/// Like combat_type_at_format, this text comes back raw. The same placeholder rule
			/// applies when a caller formats it.
			/// </summary>
			public static System.String round_format {get{ return LocalizationManager.GetTranslation ("Reports/rounds/round_format"); }}
		}
		public static class Reports_title
		{
			/// <summary>
			/// attacker and attackers are separate keys, and so are defender and defenders. No
			/// getter takes a count, so choosing the singular or plural form is left to the caller.
			/// </summary>
			public static System.String attacker {get{ return LocalizationManager.GetTranslation ("Reports/title/attacker"); }}
			public static System.String attackers {get{ return LocalizationManager.GetTranslation ("Reports/title/attackers"); }}
			public static System.String defender {get{ return LocalizationManager.GetTranslation ("Reports/title/defender"); }}
			public static System.String defenders {get{ return LocalizationManager.GetTranslation ("Reports/title/defenders"); }}
			public static System.String tactics {get{ return LocalizationManager.GetTranslation ("Reports/title/tactics"); }}
		}
		public static class Reports_tooltip
		{
			/// <summary>
			/// The Reports/tooltip path repeats some property names from Reports_detail. The class
			/// qualifier is what selects the tooltip entry over the detail entry.
			/// </summary>
			public static System.String bomber_suffocation_penalty {get{ return LocalizationManager.GetTranslation ("Reports/tooltip/bomber_suffocation_penalty"); }}
			public static System.String bombing {get{ return LocalizationManager.GetTranslation ("Reports/tooltip/bombing"); }}
			public static System.String bombing_suffocation_penalty_active {get{ return LocalizationManager.GetTranslation ("Reports/tooltip/bombing_suffocation_penalty_active"); }}
			public static System.String capture_status_captured {get{ return LocalizationManager.GetTranslation ("Reports/tooltip/capture_status_captured"); }}
			public static System.String capture_status_defended {get{ return LocalizationManager.GetTranslation ("Reports/tooltip/capture_status_defended"); }}
			public static System.String fleet_out_of_supply_penalty {get{ return LocalizationManager.GetTranslation ("Reports/tooltip/fleet_out_of_supply_penalty"); }}
			public static System.String hangar_penalty {get{ return LocalizationManager.GetTranslation ("Reports/tooltip/hangar_penalty"); }}
			public static System.String lethality {get{ return LocalizationManager.GetTranslation ("Reports/tooltip/lethality"); }}
			public static System.String losses {get{ return LocalizationManager.GetTranslation ("Reports/tooltip/losses"); }}
			/// <summary>
			/// outposts_with_level_format is returned unformatted, like the other _format terms.
			/// The caller supplies any values the translated text expects.
			/// </summary>
			public static System.String outposts_with_level_format {get{ return LocalizationManager.GetTranslation ("Reports/tooltip/outposts_with_level_format"); }}
			public static System.String spy_roll {get{ return LocalizationManager.GetTranslation ("Reports/tooltip/spy_roll"); }}
			public static System.String station_capture {get{ return LocalizationManager.GetTranslation ("Reports/tooltip/station_capture"); }}
			public static System.String stealth_attack {get{ return LocalizationManager.GetTranslation ("Reports/tooltip/stealth_attack"); }}
			public static System.String tactic_bonus {get{ return LocalizationManager.GetTranslation ("Reports/tooltip/tactic_bonus"); }}
			/// <summary>
			/// This is the last tooltip term. units_line_format follows the same rule as the other
			/// _format keys: the getter never substitutes values.
			/// </summary>
			public static System.String units_line_format {get{ return LocalizationManager.GetTranslation ("Reports/tooltip/units_line_format"); }}
		}
		public static class ResponseCodes
		{
			/// <summary>
			/// ResponseCodes holds only this one term under the bare ResponseCodes path. The longer
			/// response-code keys live in the classes below, whose names add the second path
			/// segment after an underscore.
			/// </summary>
			public static System.String VOID {get{ return LocalizationManager.GetTranslation ("ResponseCodes/VOID"); }}
		}
		public static class ResponseCodes_AssignPolicyFactionError
		{
			/// <summary>
			/// These property names are copied unchanged from the key's last segment, so they keep
			/// PascalCase while the Reports classes use snake_case. The key string, not the
			/// property name, decides which entry is read.
			/// </summary>
			public static System.String ApiResponseHasErrors {get{ return LocalizationManager.GetTranslation ("ResponseCodes/AssignPolicyFactionError/ApiResponseHasErrors"); }}
			public static System.String EmpireAlreadyHasThisFactionAssigned {get{ return LocalizationManager.GetTranslation ("ResponseCodes/AssignPolicyFactionError/EmpireAlreadyHasThisFactionAssigned"); }}
			public static System.String EmpireCardInventoryNotFound {get{ return LocalizationManager.GetTranslation ("ResponseCodes/AssignPolicyFactionError/EmpireCardInventoryNotFound"); }}
			public static System.String EmpireHasNotReachedRequiredLevel {get{ return LocalizationManager.GetTranslation ("ResponseCodes/AssignPolicyFactionError/EmpireHasNotReachedRequiredLevel"); }}
			public static System.String EmpireLacksCardForFactionChange {get{ return LocalizationManager.GetTranslation ("ResponseCodes/AssignPolicyFactionError/EmpireLacksCardForFactionChange"); }}
			/// <summary>
			/// ResponseCodes_MapPinServiceResponseCode also declares EmpireNotFound, but with its
			/// own key. The two classes can hold different texts for what looks like the same name.
			/// </summary>
			public static System.String EmpireNotFound {get{ return LocalizationManager.GetTranslation ("ResponseCodes/AssignPolicyFactionError/EmpireNotFound"); }}
			public static System.String EmpirePolicyProfileNotFound {get{ return LocalizationManager.GetTranslation ("ResponseCodes/AssignPolicyFactionError/EmpirePolicyProfileNotFound"); }}
			public static System.String FactionIsLockedForPlayer {get{ return LocalizationManager.GetTranslation ("ResponseCodes/AssignPolicyFactionError/FactionIsLockedForPlayer"); }}
			public static System.String FactionIsMissingFromApiResponse {get{ return LocalizationManager.GetTranslation ("ResponseCodes/AssignPolicyFactionError/FactionIsMissingFromApiResponse"); }}
			public static System.String UnableToWithdrawCardFromEmpire {get{ return LocalizationManager.GetTranslation ("ResponseCodes/AssignPolicyFactionError/UnableToWithdrawCardFromEmpire"); }}
		}
		public static class ResponseCodes_ChatServiceResponseCode
		{
			/// <summary>
			/// These two chat terms are mirror cases with separate keys. The getter does not
			/// inspect any block state, so the caller picks which text to show.
			/// </summary>
			public static System.String PlayerHasBeenBlockedByTargetPlayer {get{ return LocalizationManager.GetTranslation ("ResponseCodes/ChatServiceResponseCode/PlayerHasBeenBlockedByTargetPlayer"); }}
			public static System.String PlayerHasBlockedTargetPlayer {get{ return LocalizationManager.GetTranslation ("ResponseCodes/ChatServiceResponseCode/PlayerHasBlockedTargetPlayer"); }}
		}
		public static class ResponseCodes_MapPinServiceResponseCode
		{
			public static System.String AllianceNotFound {get{ return LocalizationManager.GetTranslation ("ResponseCodes/MapPinServiceResponseCode/AllianceNotFound"); }}
			/// <summary>
			/// The alliance, private and public variants of each pin limit or position conflict are
			/// three separate keys. Each variant can be translated differently, and a caller must
			/// read the one matching its case.
			/// </summary>
			public static System.String CannotPlaceMoreAllianceMapPins {get{ return LocalizationManager.GetTranslation ("ResponseCodes/MapPinServiceResponseCode/CannotPlaceMoreAllianceMapPins"); }}
			public static System.String CannotPlaceMorePrivateMapPins {get{ return LocalizationManager.GetTranslation ("ResponseCodes/MapPinServiceResponseCode/CannotPlaceMorePrivateMapPins"); }}
			public static System.String CannotPlaceMorePublicMapPins {get{ return LocalizationManager.GetTranslation ("ResponseCodes/MapPinServiceResponseCode/CannotPlaceMorePublicMapPins"); }}
			public static System.String EmpireNotFound {get{ return LocalizationManager.GetTranslation ("ResponseCodes/MapPinServiceResponseCode/EmpireNotFound"); }}
			public static System.String InvalidDescription {get{ return LocalizationManager.GetTranslation ("ResponseCodes/MapPinServiceResponseCode/InvalidDescription"); }}
			public static System.String InvalidTitle {get{ return LocalizationManager.GetTranslation ("ResponseCodes/MapPinServiceResponseCode/InvalidTitle"); }}
			public static System.String MapPinNotFound {get{ return LocalizationManager.GetTranslation ("ResponseCodes/MapPinServiceResponseCode/MapPinNotFound"); }}
			public static System.String NeedAlliancePermission {get{ return LocalizationManager.GetTranslation ("ResponseCodes/MapPinServiceResponseCode/NeedAlliancePermission"); }}
			public static System.String NeedAlliancePermissionToRemove {get{ return LocalizationManager.GetTranslation ("ResponseCodes/MapPinServiceResponseCode/NeedAlliancePermissionToRemove"); }}
			public static System.String NeedOwnershipOfPinToRemove {get{ return LocalizationManager.GetTranslation ("ResponseCodes/MapPinServiceResponseCode/NeedOwnershipOfPinToRemove"); }}
			public static System.String PositionAlreadyHasAlliancePin {get{ return LocalizationManager.GetTranslation ("ResponseCodes/MapPinServiceResponseCode/PositionAlreadyHasAlliancePin"); }}
			public static System.String PositionAlreadyHasPrivatePin {get{ return LocalizationManager.GetTranslation ("ResponseCodes/MapPinServiceResponseCode/PositionAlreadyHasPrivatePin"); }}
			public static System.String PositionAlreadyHasPublicPin {get{ return LocalizationManager.GetTranslation ("ResponseCodes/MapPinServiceResponseCode/PositionAlreadyHasPublicPin"); }}
		}
		public static class ResponseCodes_StationServiceResultCode
		{
			/// <summary>
			/// This is the only term in ResponseCodes_StationServiceResultCode. Its name starts
			/// with Warn, but the getter is the same plain lookup as every other error text here.
			/// </summary>
			public static System.String WarnUnableToRenameMuted {get{ return LocalizationManager.GetTranslation ("ResponseCodes/StationServiceResultCode/WarnUnableToRenameMuted"); }}
		}
		public static class Rewards
		{
			/// <summary>
			/// Rewards terms sit directly under the Rewards path with no subcategory, so the class
			/// name has no underscore.
			/// </summary>
			public static System.String already_claimed {get{ return LocalizationManager.GetTranslation ("Rewards/already_claimed"); }}
			public static System.String claim_reward {get{ return LocalizationManager.GetTranslation ("Rewards/claim_reward"); }}
			public static System.String claim_with_premium {get{ return LocalizationManager.GetTranslation ("Rewards/claim_with_premium"); }}
			public static System.String claimed {get{ return LocalizationManager.GetTranslation ("Rewards/claimed"); }}
			public static System.String locked {get{ return LocalizationManager.GetTranslation ("Rewards/locked"); }}
		}
		public static class Shipyard_tooltip
		{
			/// <summary>
			/// Shipyard_tooltip holds a single term. Its key adds the tooltip segment, which is why
			/// the class name is Shipyard_tooltip rather than Shipyard.
			/// </summary>
			public static System.String rally_point_dropdown {get{ return LocalizationManager.GetTranslation ("Shipyard/tooltip/rally_point_dropdown"); }}
		}
		public static class Store
		{
			/// <summary>
			/// Store keeps its direct terms here. Keys with a further Description or Title segment
			/// go into the separately named Store_Description and Store_Title classes.
			/// </summary>
			public static System.String VOID {get{ return LocalizationManager.GetTranslation ("Store/VOID"); }}
			public static System.String purchasedItemsBottomText {get{ return LocalizationManager.GetTranslation ("Store/purchasedItemsBottomText"); }}
			public static System.String unlockedInSettingsBottomText {get{ return LocalizationManager.GetTranslation ("Store/unlockedInSettingsBottomText"); }}
		}
		public static class Store_Description
		{
			/// <summary>
			/// Store_Description and Store_Title currently declare the same twelve property names,
			/// in the same order. Their keys differ only in the Description or Title segment, so
			/// each offer has one lookup for its body text and one for its heading.
			/// </summary>
			public static System.String AvatarBackgroundOfferPanel {get{ return LocalizationManager.GetTranslation ("Store/Description/AvatarBackgroundOfferPanel"); }}
			public static System.String AvatarPortraitOfferPanel {get{ return LocalizationManager.GetTranslation ("Store/Description/AvatarPortraitOfferPanel"); }}
			public static System.String BoosterOfferPanel {get{ return LocalizationManager.GetTranslation ("Store/Description/BoosterOfferPanel"); }}
			public static System.String Cards_BuildR {get{ return LocalizationManager.GetTranslation ("Store/Description/Cards_BuildR"); }}
			public static System.String Cards_Miscellaneous {get{ return LocalizationManager.GetTranslation ("Store/Description/Cards_Miscellaneous"); }}
			public static System.String Cards_Module {get{ return LocalizationManager.GetTranslation ("Store/Description/Cards_Module"); }}
			public static System.String Cards_ResearchGrants {get{ return LocalizationManager.GetTranslation ("Store/Description/Cards_ResearchGrants"); }}
			public static System.String Cards_Traders {get{ return LocalizationManager.GetTranslation ("Store/Description/Cards_Traders"); }}
			public static System.String ClaimsOfferPanel {get{ return LocalizationManager.GetTranslation ("Store/Description/ClaimsOfferPanel"); }}
			public static System.String ExplosionOfferPanel {get{ return LocalizationManager.GetTranslation ("Store/Description/ExplosionOfferPanel"); }}
			public static System.String FoundersPackPanel {get{ return LocalizationManager.GetTranslation ("Store/Description/FoundersPackPanel"); }}
			public static System.String StarterPackPanel {get{ return LocalizationManager.GetTranslation ("Store/Description/StarterPackPanel"); }}
		}
		public static class Store_Title
		{
			/// <summary>
			/// The property names match Store_Description exactly. Code that shows both texts reads
			/// Store_Title.X and Store_Description.X with the same X.
			/// </summary>
			public static System.String AvatarBackgroundOfferPanel {get{ return LocalizationManager.GetTranslation ("Store/Title/AvatarBackgroundOfferPanel"); }}
			public static System.String AvatarPortraitOfferPanel {get{ return LocalizationManager.GetTranslation ("Store/Title/AvatarPortraitOfferPanel"); }}
			public static System.String BoosterOfferPanel {get{ return LocalizationManager.GetTranslation ("Store/Title/BoosterOfferPanel"); }}
			public static System.String Cards_BuildR {get{ return LocalizationManager.GetTranslation ("Store/Title/Cards_BuildR"); }}
			public static System.String Cards_Miscellaneous {get{ return LocalizationManager.GetTranslation ("Store/Title/Cards_Miscellaneous"); }}
			public static System.String Cards_Module {get{ return LocalizationManager.GetTranslation ("Store/Title/Cards_Module"); }}
			public static System.String Cards_ResearchGrants {get{ return LocalizationManager.GetTranslation ("Store/Title/Cards_ResearchGrants"); }}
			public static System.String Cards_Traders {get{ return LocalizationManager.GetTranslation ("Store/Title/Cards_Traders"); }}
			public static System.String ClaimsOfferPanel {get{ return LocalizationManager.GetTranslation ("Store/Title/ClaimsOfferPanel"); }}
			public static System.String ExplosionOfferPanel {get{ return LocalizationManager.GetTranslation ("Store/Title/ExplosionOfferPanel"); }}
			public static System.String FoundersPackPanel {get{ return LocalizationManager.GetTranslation ("Store/Title/FoundersPackPanel"); }}
			public static System.String StarterPackPanel {get{ return LocalizationManager.GetTranslation ("Store/Title/StarterPackPanel"); }}
		}
		public static class Tutorial
		{
			/// <summary>
			/// Members are sorted as text, so _10 through _19 come between _1 and _2. The number is
			/// part of each key, so declaration order never changes which text a property returns.
			/// Being properties, they cannot be indexed by number: choosing bubble n at run time
			/// means naming the property or building the key for GetTranslation directly.
			/// </summary>
			public static System.String tutorial_text_bubble_description_1 {get{ return LocalizationManager.GetTranslation ("Tutorial/tutorial_text_bubble_description_1"); }}
			public static System.String tutorial_text_bubble_description_10 {get{ return LocalizationManager.GetTranslation ("Tutorial/tutorial_text_bubble_description_10"); }}
			public static System.String tutorial_text_bubble_description_11 {get{ return LocalizationManager.GetTranslation ("Tutorial/tutorial_text_bubble_description_11"); }}
			public static System.String tutorial_text_bubble_description_12 {get{ return LocalizationManager.GetTranslation ("Tutorial/tutorial_text_bubble_description_12"); }}
			public static System.String tutorial_text_bubble_description_13 {get{ return LocalizationManager.GetTranslation ("Tutorial/tutorial_text_bubble_description_13"); }}
			public static System.String tutorial_text_bubble_description_14 {get{ return LocalizationManager.GetTranslation ("Tutorial/tutorial_text_bubble_description_14"); }}
			public static System.String tutorial_text_bubble_description_15 {get{ return LocalizationManager.GetTranslation ("Tutorial/tutorial_text_bubble_description_15"); }}
			public static System.String tutorial_text_bubble_description_16 {get{ return LocalizationManager.GetTranslation ("Tutorial/tutorial_text_bubble_description_16"); }}
			public static System.String tutorial_text_bubble_description_17 {get{ return LocalizationManager.GetTranslation ("Tutorial/tutorial_text_bubble_description_17"); }}
			public static System.String tutorial_text_bubble_description_18 {get{ return LocalizationManager.GetTranslation ("Tutorial/tutorial_text_bubble_description_18"); }}
			public static System.String tutorial_text_bubble_description_19 {get{ return LocalizationManager.GetTranslation ("Tutorial/tutorial_text_bubble_description_19"); }}
			public static System.String tutorial_text_bubble_description_2 {get{ return LocalizationManager.GetTranslation ("Tutorial/tutorial_text_bubble_description_2"); }}
			public static System.String tutorial_text_bubble_description_3 {get{ return LocalizationManager.GetTranslation ("Tutorial/tutorial_text_bubble_description_3"); }}
			public static System.String tutorial_text_bubble_description_4 {get{ return LocalizationManager.GetTranslation ("Tutorial/tutorial_text_bubble_description_4"); }}
			public static System.String tutorial_text_bubble_description_5 {get{ return LocalizationManager.GetTranslation ("Tutorial/tutorial_text_bubble_description_5"); }}
			public static System.String tutorial_text_bubble_description_6 {get{ return LocalizationManager.GetTranslation ("Tutorial/tutorial_text_bubble_description_6"); }}
			public static System.String tutorial_text_bubble_description_7 {get{ return LocalizationManager.GetTranslation ("Tutorial/tutorial_text_bubble_description_7"); }}
			public static System.String tutorial_text_bubble_description_8 {get{ return LocalizationManager.GetTranslation ("Tutorial/tutorial_text_bubble_description_8"); }}
			public static System.String tutorial_text_bubble_description_9 {get{ return LocalizationManager.GetTranslation ("Tutorial/tutorial_text_bubble_description_9"); }}
			/// <summary>
			/// For each number from 1 to 19 there is one description key and one title key. For
			/// example, bubble 7 uses tutorial_text_bubble_description_7 and
			/// tutorial_text_bubble_title_7.
			/// </summary>
			public static System.String tutorial_text_bubble_title_1 {get{ return LocalizationManager.GetTranslation ("Tutorial/tutorial_text_bubble_title_1"); }}
			public static System.String tutorial_text_bubble_title_10 {get{ return LocalizationManager.GetTranslation ("Tutorial/tutorial_text_bubble_title_10"); }}
			public static System.String tutorial_text_bubble_title_11 {get{ return LocalizationManager.GetTranslation ("Tutorial/tutorial_text_bubble_title_11"); }}
			public static System.String tutorial_text_bubble_title_12 {get{ return LocalizationManager.GetTranslation ("Tutorial/tutorial_text_bubble_title_12"); }}
			public static System.String tutorial_text_bubble_title_13 {get{ return LocalizationManager.GetTranslation ("Tutorial/tutorial_text_bubble_title_13"); }}
			public static System.String tutorial_text_bubble_title_14 {get{ return LocalizationManager.GetTranslation ("Tutorial/tutorial_text_bubble_title_14"); }}
			public static System.String tutorial_text_bubble_title_15 {get{ return LocalizationManager.GetTranslation ("Tutorial/tutorial_text_bubble_title_15"); }}
			public static System.String tutorial_text_bubble_title_16 {get{ return LocalizationManager.GetTranslation ("Tutorial/tutorial_text_bubble_title_16"); }}
			public static System.String tutorial_text_bubble_title_17 {get{ return LocalizationManager.GetTranslation ("Tutorial/tutorial_text_bubble_title_17"); }}
			public static System.String tutorial_text_bubble_title_18 {get{ return LocalizationManager.GetTranslation ("Tutorial/tutorial_text_bubble_title_18"); }}
			public static System.String tutorial_text_bubble_title_19 {get{ return LocalizationManager.GetTranslation ("Tutorial/tutorial_text_bubble_title_19"); }}
			public static System.String tutorial_text_bubble_title_2 {get{ return LocalizationManager.GetTranslation ("Tutorial/tutorial_text_bubble_title_2"); }}
			public static System.String tutorial_text_bubble_title_3 {get{ return LocalizationManager.GetTranslation ("Tutorial/tutorial_text_bubble_title_3"); }}
			public static System.String tutorial_text_bubble_title_4 {get{ return LocalizationManager.GetTranslation ("Tutorial/tutorial_text_bubble_title_4"); }}
			public static System.String tutorial_text_bubble_title_5 {get{ return LocalizationManager.GetTranslation ("Tutorial/tutorial_text_bubble_title_5"); }}
			public static System.String tutorial_text_bubble_title_6 {get{ return LocalizationManager.GetTranslation ("Tutorial/tutorial_text_bubble_title_6"); }}
			public static System.String tutorial_text_bubble_title_7 {get{ return LocalizationManager.GetTranslation ("Tutorial/tutorial_text_bubble_title_7"); }}
			public static System.String tutorial_text_bubble_title_8 {get{ return LocalizationManager.GetTranslation ("Tutorial/tutorial_text_bubble_title_8"); }}
			/// <summary>
			/// This is the last tutorial term. Adding bubble 20 means adding both a description and
			/// a title line, each with its own key, since nothing derives one from the other.
			/// </summary>
			public static System.String tutorial_text_bubble_title_9 {get{ return LocalizationManager.GetTranslation ("Tutorial/tutorial_text_bubble_title_9"); }}
		}
		public static partial class Types
		{
			/// <summary>
			/// Types is partial, so more Types members can be declared in other parts of the class.
			/// The ones here all read keys directly under the Types path.
			/// </summary>
			public static System.String VOID {get{ return LocalizationManager.GetTranslation ("Types/VOID"); }}
			/// <summary>
			/// Each movement_type_ property name is the full key segment, including the prefix. The
			/// getter does no mapping from a movement value to a key, so a caller that starts from
			/// such a value has to pick the matching property itself.
			/// </summary>
			public static System.String movement_type_AllianceAssault {get{ return LocalizationManager.GetTranslation ("Types/movement_type_AllianceAssault"); }}
			public static System.String movement_type_Assault {get{ return LocalizationManager.GetTranslation ("Types/movement_type_Assault"); }}
			public static System.String movement_type_AugmentOutpost {get{ return LocalizationManager.GetTranslation ("Types/movement_type_AugmentOutpost"); }}
			public static System.String movement_type_BuildAllianceStation {get{ return LocalizationManager.GetTranslation ("Types/movement_type_BuildAllianceStation"); }}
			public static System.String movement_type_BuildOutpost {get{ return LocalizationManager.GetTranslation ("Types/movement_type_BuildOutpost"); }}
			public static System.String movement_type_BuildStation {get{ return LocalizationManager.GetTranslation ("Types/movement_type_BuildStation"); }}
		}
		
    }
}
