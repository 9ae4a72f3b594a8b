/*
 * Exposes localized UI text for alliance politics, rankings, role permissions, victory types and
 * battle report details as static, read-only string properties grouped into nested classes. Each
 * getter passes a fixed term path to LocalizationManager.GetTranslation and returns the result
 * directly, so no text is cached here and no state is shared between properties. Each nested class
 * name mirrors its key prefix, with underscores in the class name becoming slashes in the path, so
 * Politics_ProfileSection_SummaryTab reads terms under "Politics/ProfileSection/SummaryTab/". The
 * properties can be read in any order and need no setup call of their own.
 */
namespace I2.Loc
{
    public static partial class ScriptLocalization
    {
        public static partial class Politics_overview
        {
            /// <summary>
            /// Every property below performs a fresh GetTranslation lookup on each read rather than
            /// storing a value, so reading it after the active language changes yields the new
            /// language's text. A caller that copies the returned string into a field keeps the
            /// older text until it reads the property again. The group's key prefix keeps the
            /// lowercase "overview" segment exactly as written, so the class name and the term path
            /// share the same casing here.
            /// </summary>
            public static string blurb_VictoryPoints_Empire { get { return LocalizationManager.GetTranslation("Politics/overview/blurb_VictoryPoints_Empire"); } }
            /// <summary>
            /// Pairs with the Empire variant above: the two properties differ only in the final key
            /// segment, so each can be retranslated on its own. Renaming a property in C# leaves
            /// the looked-up term unchanged, because only the string literal decides which entry is
            /// read.
            /// </summary>
            public static string blurb_VictoryPoints_Sector { get { return LocalizationManager.GetTranslation("Politics/overview/blurb_VictoryPoints_Sector"); } }
            /// <summary>
            /// The literal must match the term name in the localization source exactly. A
            /// property's spelling and its key's last segment are kept identical throughout, so a
            /// search for either one finds the other.
            /// </summary>
            public static string claims { get { return LocalizationManager.GetTranslation("Politics/overview/claims"); } }
            public static string game_progress { get { return LocalizationManager.GetTranslation("Politics/overview/game_progress"); } }
            public static string levels { get { return LocalizationManager.GetTranslation("Politics/overview/levels"); } }
            /// <summary>
            /// Behaves like every sibling getter: any placeholder or formatting inside the
            /// translated text is returned untouched, and substituting values is left to whatever
            /// code displays the string.
            /// </summary>
            public static string omega_sector_opens { get { return LocalizationManager.GetTranslation("Politics/overview/omega_sector_opens"); } }
            public static string pop_up { get { return LocalizationManager.GetTranslation("Politics/overview/pop_up"); } }
            public static string rank { get { return LocalizationManager.GetTranslation("Politics/overview/rank"); } }
            public static string rankings { get { return LocalizationManager.GetTranslation("Politics/overview/rankings"); } }
            public static string read_more { get { return LocalizationManager.GetTranslation("Politics/overview/read_more"); } }
            public static string remaining { get { return LocalizationManager.GetTranslation("Politics/overview/remaining"); } }
            /// <summary>
            /// The tooltip_ entries are ordinary string lookups like the rest. Nothing here links a
            /// tooltip to the label it explains, so that pairing exists only in how calling code
            /// uses the two properties.
            /// </summary>
            public static string tooltip_alliance_lockdown { get { return LocalizationManager.GetTranslation("Politics/overview/tooltip_alliance_lockdown"); } }
            public static string tooltip_game_end { get { return LocalizationManager.GetTranslation("Politics/overview/tooltip_game_end"); } }
            public static string tooltip_sector_open { get { return LocalizationManager.GetTranslation("Politics/overview/tooltip_sector_open"); } }
            /// <summary>
            /// Last entry in the overview group. Members are listed alphabetically, and that order
            /// has no effect on behaviour, because each getter is independent and touches nothing
            /// shared.
            /// </summary>
            public static string victory_points { get { return LocalizationManager.GetTranslation("Politics/overview/victory_points"); } }
        }

        /// <summary>
        /// Navigation labels for alliance screens, read from the "Politics/PoliticsNavigation/"
        /// prefix. Here the class name already contains the full two-level prefix, with one
        /// underscore standing for one slash.
        /// </summary>
        public static class Politics_PoliticsNavigation
        {
            /// <summary>
            /// The MyAlliance_ prefix is part of the final key segment, not an extra path level:
            /// the term read is "Politics/PoliticsNavigation/MyAlliance_MemberList", and the
            /// underscore is kept inside the literal.
            /// </summary>
            public static string MyAlliance_MemberList { get { return LocalizationManager.GetTranslation("Politics/PoliticsNavigation/MyAlliance_MemberList"); } }
            public static string MyAlliance_Overview { get { return LocalizationManager.GetTranslation("Politics/PoliticsNavigation/MyAlliance_Overview"); } }
            public static string MyAlliance_Roles { get { return LocalizationManager.GetTranslation("Politics/PoliticsNavigation/MyAlliance_Roles"); } }
        }

        /// <summary>
        /// Text for the profile panel, including buttons, tab labels, tooltips and empty-selection
        /// messages, all read from the "Politics/ProfileSection/" prefix. The properties are
        /// get-only, so callers cannot overwrite a translation through this class.
        /// </summary>
        public static class Politics_ProfileSection
        {
            public static string Accept_Button { get { return LocalizationManager.GetTranslation("Politics/ProfileSection/Accept_Button"); } }
            /// <summary>
            /// The tooltip's key sits beside the button keys under the same prefix. Which tooltip
            /// appears for a disabled or blocked action is decided by calling code, because these
            /// getters take no arguments and apply no conditions.
            /// </summary>
            public static string AlreadyAppliedToAlliance_Tooltip { get { return LocalizationManager.GetTranslation("Politics/ProfileSection/AlreadyAppliedToAlliance_Tooltip"); } }
            public static string ApplicationTab_Label { get { return LocalizationManager.GetTranslation("Politics/ProfileSection/ApplicationTab_Label"); } }
            public static string ApplyToAlliance_Button { get { return LocalizationManager.GetTranslation("Politics/ProfileSection/ApplyToAlliance_Button"); } }
            /// <summary>
            /// Like its neighbours, this getter returns only text. Any rule about alliances across
            /// sectors is enforced elsewhere, because this property holds no logic beyond the
            /// lookup.
            /// </summary>
            public static string CrossSectorAlliancesNotAllowed_Tooltip { get { return LocalizationManager.GetTranslation("Politics/ProfileSection/CrossSectorAlliancesNotAllowed_Tooltip"); } }
            public static string InvitationTab_Label { get { return LocalizationManager.GetTranslation("Politics/ProfileSection/InvitationTab_Label"); } }
            public static string InviteToAlliance_Button { get { return LocalizationManager.GetTranslation("Politics/ProfileSection/InviteToAlliance_Button"); } }
            public static string KickAllianceMember_Button { get { return LocalizationManager.GetTranslation("Politics/ProfileSection/KickAllianceMember_Button"); } }
            /// <summary>
            /// NotInAlliance and YouAreNotInAlliance, further down, are separate terms with
            /// separate keys. Calling code chooses between them, and each can be translated
            /// differently.
            /// </summary>
            public static string NotInAlliance { get { return LocalizationManager.GetTranslation("Politics/ProfileSection/NotInAlliance"); } }
            /// <summary>
            /// The three NothingSelected_ getters share one prefix and differ only in their suffix
            /// (Alliance, Empire, Sector), so each empty-selection message can be worded on its own
            /// in every language.
            /// </summary>
            public static string NothingSelected_Alliance { get { return LocalizationManager.GetTranslation("Politics/ProfileSection/NothingSelected_Alliance"); } }
            public static string NothingSelected_Empire { get { return LocalizationManager.GetTranslation("Politics/ProfileSection/NothingSelected_Empire"); } }
            public static string NothingSelected_Sector { get { return LocalizationManager.GetTranslation("Politics/ProfileSection/NothingSelected_Sector"); } }
            /// <summary>
            /// Pairs with Accept_Button above only through naming. The two are independent lookups,
            /// and translating one has no effect on the other.
            /// </summary>
            public static string Reject_Button { get { return LocalizationManager.GetTranslation("Politics/ProfileSection/Reject_Button"); } }
            public static string SummaryTab_Label { get { return LocalizationManager.GetTranslation("Politics/ProfileSection/SummaryTab_Label"); } }
            public static string ViewApplication_Button { get { return LocalizationManager.GetTranslation("Politics/ProfileSection/ViewApplication_Button"); } }
            public static string WithdrawInvitation_Button { get { return LocalizationManager.GetTranslation("Politics/ProfileSection/WithdrawInvitation_Button"); } }
            /// <summary>
            /// Last member of the profile-section group. Adding a new label here means adding a
            /// property with a matching literal and a matching term in the localization source;
            /// either one without the other leaves a property whose lookup finds nothing.
            /// </summary>
            public static string YouAreNotInAlliance { get { return LocalizationManager.GetTranslation("Politics/ProfileSection/YouAreNotInAlliance"); } }
        }

        /// <summary>
        /// Adds a third path level: this class name maps to "Politics/ProfileSection/SummaryTab/",
        /// which shows that every underscore in the class name stands for one slash in the key
        /// prefix.
        /// </summary>
        public static class Politics_ProfileSection_SummaryTab
        {
            /// <summary>
            /// The full term read is "Politics/ProfileSection/SummaryTab/Description_Label". The
            /// underscore in Description_Label stays inside the final segment and is not treated as
            /// another path level.
            /// </summary>
            public static string Description_Label { get { return LocalizationManager.GetTranslation("Politics/ProfileSection/SummaryTab/Description_Label"); } }
            public static string SectorDescription_Text { get { return LocalizationManager.GetTranslation("Politics/ProfileSection/SummaryTab/SectorDescription_Text"); } }
        }

        /// <summary>
        /// Column headings for the rankings tables. Every member uses the TableHeader_ prefix under
        /// "Politics/Rankings/", so one place collects the header text for all ranking views.
        /// </summary>
        public static class Politics_Rankings
        {
            /// <summary>
            /// Each heading is looked up by its full literal path. Leaving a term untranslated in
            /// one language affects only this column title, because every header has its own term.
            /// </summary>
            public static string TableHeader_ActivityScore { get { return LocalizationManager.GetTranslation("Politics/Rankings/TableHeader_ActivityScore"); } }
            public static string TableHeader_Alliance { get { return LocalizationManager.GetTranslation("Politics/Rankings/TableHeader_Alliance"); } }
            /// <summary>
            /// ApplicationReceived and InvitationSent, further down, are distinct headings for
            /// different tables or modes. Choosing which one to show is up to the code that builds
            /// the table.
            /// </summary>
            public static string TableHeader_ApplicationReceived { get { return LocalizationManager.GetTranslation("Politics/Rankings/TableHeader_ApplicationReceived"); } }
            public static string TableHeader_BattleScore { get { return LocalizationManager.GetTranslation("Politics/Rankings/TableHeader_BattleScore"); } }
            public static string TableHeader_Claim { get { return LocalizationManager.GetTranslation("Politics/Rankings/TableHeader_Claim"); } }
            public static string TableHeader_DysonVictory { get { return LocalizationManager.GetTranslation("Politics/Rankings/TableHeader_DysonVictory"); } }
            public static string TableHeader_EmpireScore { get { return LocalizationManager.GetTranslation("Politics/Rankings/TableHeader_EmpireScore"); } }
            public static string TableHeader_GameScore { get { return LocalizationManager.GetTranslation("Politics/Rankings/TableHeader_GameScore"); } }
            public static string TableHeader_InvitationSent { get { return LocalizationManager.GetTranslation("Politics/Rankings/TableHeader_InvitationSent"); } }
            public static string TableHeader_Level { get { return LocalizationManager.GetTranslation("Politics/Rankings/TableHeader_Level"); } }
            public static string TableHeader_MemberOnline { get { return LocalizationManager.GetTranslation("Politics/Rankings/TableHeader_MemberOnline"); } }
            public static string TableHeader_MemberRole { get { return LocalizationManager.GetTranslation("Politics/Rankings/TableHeader_MemberRole"); } }
            public static string TableHeader_Missions { get { return LocalizationManager.GetTranslation("Politics/Rankings/TableHeader_Missions"); } }
            public static string TableHeader_Player { get { return LocalizationManager.GetTranslation("Politics/Rankings/TableHeader_Player"); } }
            /// <summary>
            /// Points, Score and the other score headings are separate terms even where they may
            /// read alike in some languages. Translators can keep them apart because each has its
            /// own key.
            /// </summary>
            public static string TableHeader_Points { get { return LocalizationManager.GetTranslation("Politics/Rankings/TableHeader_Points"); } }
            public static string TableHeader_Position { get { return LocalizationManager.GetTranslation("Politics/Rankings/TableHeader_Position"); } }
            public static string TableHeader_Raid { get { return LocalizationManager.GetTranslation("Politics/Rankings/TableHeader_Raid"); } }
            public static string TableHeader_Ranked { get { return LocalizationManager.GetTranslation("Politics/Rankings/TableHeader_Ranked"); } }
            public static string TableHeader_Score { get { return LocalizationManager.GetTranslation("Politics/Rankings/TableHeader_Score"); } }
            public static string TableHeader_Stations { get { return LocalizationManager.GetTranslation("Politics/Rankings/TableHeader_Stations"); } }
            public static string TableHeader_StrategicVictory { get { return LocalizationManager.GetTranslation("Politics/Rankings/TableHeader_StrategicVictory"); } }
            public static string TableHeader_TerritorialVictory { get { return LocalizationManager.GetTranslation("Politics/Rankings/TableHeader_TerritorialVictory"); } }
            /// <summary>
            /// Generic Victory heading, kept separate from the Dyson, Strategic and Territorial
            /// victory headings above, so a table can use a general column title instead of a
            /// specific one.
            /// </summary>
            public static string TableHeader_Victory { get { return LocalizationManager.GetTranslation("Politics/Rankings/TableHeader_Victory"); } }
        }

        /// <summary>
        /// Score category names for rankings, read from "Politics/RankingsScoreCategory/". Almost
        /// every category comes as a pair: a name property and a matching property whose key adds a
        /// _tooltip suffix.
        /// </summary>
        public static class Politics_RankingsScoreCategory
        {
            public static string achievementscompleted { get { return LocalizationManager.GetTranslation("Politics/RankingsScoreCategory/achievementscompleted"); } }
            /// <summary>
            /// The tooltip pair is joined only by naming: achievementscompleted_tooltip is found by
            /// adding "_tooltip" to the category key. A lookup built from strings at run time would
            /// have to follow that same rule to find it.
            /// </summary>
            public static string achievementscompleted_tooltip { get { return LocalizationManager.GetTranslation("Politics/RankingsScoreCategory/achievementscompleted_tooltip"); } }
            public static string activity { get { return LocalizationManager.GetTranslation("Politics/RankingsScoreCategory/activity"); } }
            public static string activity_tooltip { get { return LocalizationManager.GetTranslation("Politics/RankingsScoreCategory/activity_tooltip"); } }
            public static string alliance { get { return LocalizationManager.GetTranslation("Politics/RankingsScoreCategory/alliance"); } }
            public static string alliance_tooltip { get { return LocalizationManager.GetTranslation("Politics/RankingsScoreCategory/alliance_tooltip"); } }
            public static string alliancename { get { return LocalizationManager.GetTranslation("Politics/RankingsScoreCategory/alliancename"); } }
            public static string alliancename_tooltip { get { return LocalizationManager.GetTranslation("Politics/RankingsScoreCategory/alliancename_tooltip"); } }
            public static string attackdamage { get { return LocalizationManager.GetTranslation("Politics/RankingsScoreCategory/attackdamage"); } }
            public static string attackdamage_tooltip { get { return LocalizationManager.GetTranslation("Politics/RankingsScoreCategory/attackdamage_tooltip"); } }
            public static string battle { get { return LocalizationManager.GetTranslation("Politics/RankingsScoreCategory/battle"); } }
            public static string battle_tooltip { get { return LocalizationManager.GetTranslation("Politics/RankingsScoreCategory/battle_tooltip"); } }
            public static string bombingdamage { get { return LocalizationManager.GetTranslation("Politics/RankingsScoreCategory/bombingdamage"); } }
            public static string bombingdamage_tooltip { get { return LocalizationManager.GetTranslation("Politics/RankingsScoreCategory/bombingdamage_tooltip"); } }
            public static string buildingpoints { get { return LocalizationManager.GetTranslation("Politics/RankingsScoreCategory/buildingpoints"); } }
            public static string buildingpoints_tooltip { get { return LocalizationManager.GetTranslation("Politics/RankingsScoreCategory/buildingpoints_tooltip"); } }
            /// <summary>
            /// The category keys are lowercase words run together with no separators, such as
            /// "claim" and, later, "territorialvictoryclaims", unlike the PascalCase terms in the
            /// other groups, so the literals have to be copied exactly.
            /// </summary>
            public static string claim { get { return LocalizationManager.GetTranslation("Politics/RankingsScoreCategory/claim"); } }
            public static string claim_tooltip { get { return LocalizationManager.GetTranslation("Politics/RankingsScoreCategory/claim_tooltip"); } }
            public static string color { get { return LocalizationManager.GetTranslation("Politics/RankingsScoreCategory/color"); } }
            public static string color_tooltip { get { return LocalizationManager.GetTranslation("Politics/RankingsScoreCategory/color_tooltip"); } }
            public static string defensedamage { get { return LocalizationManager.GetTranslation("Politics/RankingsScoreCategory/defensedamage"); } }
            public static string defensedamage_tooltip { get { return LocalizationManager.GetTranslation("Politics/RankingsScoreCategory/defensedamage_tooltip"); } }
            public static string dysonspherelevel { get { return LocalizationManager.GetTranslation("Politics/RankingsScoreCategory/dysonspherelevel"); } }
            public static string dysonspherelevel_tooltip { get { return LocalizationManager.GetTranslation("Politics/RankingsScoreCategory/dysonspherelevel_tooltip"); } }
            public static string empire { get { return LocalizationManager.GetTranslation("Politics/RankingsScoreCategory/empire"); } }
            public static string empire_tooltip { get { return LocalizationManager.GetTranslation("Politics/RankingsScoreCategory/empire_tooltip"); } }
            public static string empirelevel { get { return LocalizationManager.GetTranslation("Politics/RankingsScoreCategory/empirelevel"); } }
            public static string empirelevel_tooltip { get { return LocalizationManager.GetTranslation("Politics/RankingsScoreCategory/empirelevel_tooltip"); } }
            public static string gamescore { get { return LocalizationManager.GetTranslation("Politics/RankingsScoreCategory/gamescore"); } }
            public static string gamescore_tooltip { get { return LocalizationManager.GetTranslation("Politics/RankingsScoreCategory/gamescore_tooltip"); } }
            public static string influence { get { return LocalizationManager.GetTranslation("Politics/RankingsScoreCategory/influence"); } }
            public static string influence_tooltip { get { return LocalizationManager.GetTranslation("Politics/RankingsScoreCategory/influence_tooltip"); } }
            public static string loot { get { return LocalizationManager.GetTranslation("Politics/RankingsScoreCategory/loot"); } }
            public static string loot_tooltip { get { return LocalizationManager.GetTranslation("Politics/RankingsScoreCategory/loot_tooltip"); } }
            public static string missions { get { return LocalizationManager.GetTranslation("Politics/RankingsScoreCategory/missions"); } }
            public static string missions_tooltip { get { return LocalizationManager.GetTranslation("Politics/RankingsScoreCategory/missions_tooltip"); } }
            public static string navypoints { get { return LocalizationManager.GetTranslation("Politics/RankingsScoreCategory/navypoints"); } }
            public static string navypoints_tooltip { get { return LocalizationManager.GetTranslation("Politics/RankingsScoreCategory/navypoints_tooltip"); } }
            public static string numberofalliances { get { return LocalizationManager.GetTranslation("Politics/RankingsScoreCategory/numberofalliances"); } }
            public static string numberofalliances_tooltip { get { return LocalizationManager.GetTranslation("Politics/RankingsScoreCategory/numberofalliances_tooltip"); } }
            public static string numberofempires { get { return LocalizationManager.GetTranslation("Politics/RankingsScoreCategory/numberofempires"); } }
            public static string numberofempires_tooltip { get { return LocalizationManager.GetTranslation("Politics/RankingsScoreCategory/numberofempires_tooltip"); } }
            public static string outpostsboosted { get { return LocalizationManager.GetTranslation("Politics/RankingsScoreCategory/outpostsboosted"); } }
            public static string outpostsboosted_tooltip { get { return LocalizationManager.GetTranslation("Politics/RankingsScoreCategory/outpostsboosted_tooltip"); } }
            public static string sabotagedamage { get { return LocalizationManager.GetTranslation("Politics/RankingsScoreCategory/sabotagedamage"); } }
            public static string sabotagedamage_tooltip { get { return LocalizationManager.GetTranslation("Politics/RankingsScoreCategory/sabotagedamage_tooltip"); } }
            /// <summary>
            /// The four scoretable_ entries are the only members of this group without a _tooltip
            /// partner. Code that looks up tooltips by adding a suffix to these keys would get no
            /// matching term.
            /// </summary>
            public static string scoretable_activity { get { return LocalizationManager.GetTranslation("Politics/RankingsScoreCategory/scoretable_activity"); } }
            public static string scoretable_battle { get { return LocalizationManager.GetTranslation("Politics/RankingsScoreCategory/scoretable_battle"); } }
            public static string scoretable_empire { get { return LocalizationManager.GetTranslation("Politics/RankingsScoreCategory/scoretable_empire"); } }
            public static string scoretable_victorypoints { get { return LocalizationManager.GetTranslation("Politics/RankingsScoreCategory/scoretable_victorypoints"); } }
            /// <summary>
            /// sector and sector_tooltip follow the same pairing as the other categories. This
            /// group returns only display text; nothing here supplies the values or the ranking
            /// order.
            /// </summary>
            public static string sector { get { return LocalizationManager.GetTranslation("Politics/RankingsScoreCategory/sector"); } }
            public static string sector_tooltip { get { return LocalizationManager.GetTranslation("Politics/RankingsScoreCategory/sector_tooltip"); } }
            public static string shipsdestroyed { get { return LocalizationManager.GetTranslation("Politics/RankingsScoreCategory/shipsdestroyed"); } }
            public static string shipsdestroyed_tooltip { get { return LocalizationManager.GetTranslation("Politics/RankingsScoreCategory/shipsdestroyed_tooltip"); } }
            public static string solarflareharvest { get { return LocalizationManager.GetTranslation("Politics/RankingsScoreCategory/solarflareharvest"); } }
            public static string solarflareharvest_tooltip { get { return LocalizationManager.GetTranslation("Politics/RankingsScoreCategory/solarflareharvest_tooltip"); } }
            public static string stationcount { get { return LocalizationManager.GetTranslation("Politics/RankingsScoreCategory/stationcount"); } }
            public static string stationcount_tooltip { get { return LocalizationManager.GetTranslation("Politics/RankingsScoreCategory/stationcount_tooltip"); } }
            public static string territorialvictoryclaims { get { return LocalizationManager.GetTranslation("Politics/RankingsScoreCategory/territorialvictoryclaims"); } }
            public static string territorialvictoryclaims_tooltip { get { return LocalizationManager.GetTranslation("Politics/RankingsScoreCategory/territorialvictoryclaims_tooltip"); } }
            public static string victorypoints { get { return LocalizationManager.GetTranslation("Politics/RankingsScoreCategory/victorypoints"); } }
            /// <summary>
            /// Last pair in the category group. Keeping it alphabetical does not matter at run time
            /// but keeps name and tooltip entries next to each other for anyone checking the pairs.
            /// </summary>
            public static string victorypoints_tooltip { get { return LocalizationManager.GetTranslation("Politics/RankingsScoreCategory/victorypoints_tooltip"); } }
        }

        /// <summary>
        /// Heading text for the score categories, read from "Politics/RankingsScoreCategoryTitle/".
        /// Each final segment here (activity, alliance, battle, empire, gamescore, sector) also
        /// appears under RankingsScoreCategory, but the keys differ by folder, so a title and a
        /// category name can be translated differently.
        /// </summary>
        public static class Politics_RankingsScoreCategoryTitle
        {
            /// <summary>
            /// Reads "Politics/RankingsScoreCategoryTitle/activity", not the
            /// "Politics/RankingsScoreCategory/activity" term, even though the property name is the
            /// same in both classes, so callers must pick the nested class that matches the text
            /// they need.
            /// </summary>
            public static string activity { get { return LocalizationManager.GetTranslation("Politics/RankingsScoreCategoryTitle/activity"); } }
            public static string alliance { get { return LocalizationManager.GetTranslation("Politics/RankingsScoreCategoryTitle/alliance"); } }
            public static string battle { get { return LocalizationManager.GetTranslation("Politics/RankingsScoreCategoryTitle/battle"); } }
            public static string empire { get { return LocalizationManager.GetTranslation("Politics/RankingsScoreCategoryTitle/empire"); } }
            public static string gamescore { get { return LocalizationManager.GetTranslation("Politics/RankingsScoreCategoryTitle/gamescore"); } }
            public static string sector { get { return LocalizationManager.GetTranslation("Politics/RankingsScoreCategoryTitle/sector"); } }
        }

        /// <summary>
        /// Labels and explanations for alliance role permissions, read from the
        /// "Politics/rolepermissions/" prefix. The lowercase folder segment must be kept exactly as
        /// written in the literals.
        /// </summary>
        public static class Politics_rolepermissions
        {
            /// <summary>
            /// Each permission has two getters, a _text one for the label and a _tooltip one for
            /// the explanation. All ten permissions in this group follow that pairing.
            /// </summary>
            public static string Chat_text { get { return LocalizationManager.GetTranslation("Politics/rolepermissions/Chat_text"); } }
            public static string Chat_tooltip { get { return LocalizationManager.GetTranslation("Politics/rolepermissions/Chat_tooltip"); } }
            public static string ColorAlliances_text { get { return LocalizationManager.GetTranslation("Politics/rolepermissions/ColorAlliances_text"); } }
            public static string ColorAlliances_tooltip { get { return LocalizationManager.GetTranslation("Politics/rolepermissions/ColorAlliances_tooltip"); } }
            public static string ExpelMembers_text { get { return LocalizationManager.GetTranslation("Politics/rolepermissions/ExpelMembers_text"); } }
            public static string ExpelMembers_tooltip { get { return LocalizationManager.GetTranslation("Politics/rolepermissions/ExpelMembers_tooltip"); } }
            public static string ManageAllianceOperations_text { get { return LocalizationManager.GetTranslation("Politics/rolepermissions/ManageAllianceOperations_text"); } }
            public static string ManageAllianceOperations_tooltip { get { return LocalizationManager.GetTranslation("Politics/rolepermissions/ManageAllianceOperations_tooltip"); } }
            public static string ManageAllianceStructures_text { get { return LocalizationManager.GetTranslation("Politics/rolepermissions/ManageAllianceStructures_text"); } }
            public static string ManageAllianceStructures_tooltip { get { return LocalizationManager.GetTranslation("Politics/rolepermissions/ManageAllianceStructures_tooltip"); } }
            public static string ManageMapPins_text { get { return LocalizationManager.GetTranslation("Politics/rolepermissions/ManageMapPins_text"); } }
            public static string ManageMapPins_tooltip { get { return LocalizationManager.GetTranslation("Politics/rolepermissions/ManageMapPins_tooltip"); } }
            public static string ManageProfile_text { get { return LocalizationManager.GetTranslation("Politics/rolepermissions/ManageProfile_text"); } }
            public static string ManageProfile_tooltip { get { return LocalizationManager.GetTranslation("Politics/rolepermissions/ManageProfile_tooltip"); } }
            /// <summary>
            /// ManageRoles names one permission among the others. Its text comes from the same kind
            /// of lookup, and nothing here checks or grants the permission.
            /// </summary>
            public static string ManageRoles_text { get { return LocalizationManager.GetTranslation("Politics/rolepermissions/ManageRoles_text"); } }
            public static string ManageRoles_tooltip { get { return LocalizationManager.GetTranslation("Politics/rolepermissions/ManageRoles_tooltip"); } }
            public static string RecruitMembers_text { get { return LocalizationManager.GetTranslation("Politics/rolepermissions/RecruitMembers_text"); } }
            public static string RecruitMembers_tooltip { get { return LocalizationManager.GetTranslation("Politics/rolepermissions/RecruitMembers_tooltip"); } }
            /// <summary>
            /// Last permission pair. Adding a permission to the UI means adding both a _text and a
            /// _tooltip term and property if it is to match the others.
            /// </summary>
            public static string WithdrawShips_text { get { return LocalizationManager.GetTranslation("Politics/rolepermissions/WithdrawShips_text"); } }
            public static string WithdrawShips_tooltip { get { return LocalizationManager.GetTranslation("Politics/rolepermissions/WithdrawShips_tooltip"); } }
        }

        /// <summary>
        /// Names for victory types, read from "Politics/VictoryType/". Their final segments are
        /// PascalCase, unlike the lowercase score category keys that name similar concepts, so the
        /// two sets of terms cannot be swapped by key.
        /// </summary>
        public static class Politics_VictoryType
        {
            /// <summary>
            /// Separate from the dysonspherelevel category and the TableHeader_DysonVictory
            /// heading: three different terms, so each context can be worded on its own.
            /// </summary>
            public static string DysonSphereLevels { get { return LocalizationManager.GetTranslation("Politics/VictoryType/DysonSphereLevels"); } }
            public static string TerritorialVictoryClaims { get { return LocalizationManager.GetTranslation("Politics/VictoryType/TerritorialVictoryClaims"); } }
            public static string VictoryPoints { get { return LocalizationManager.GetTranslation("Politics/VictoryType/VictoryPoints"); } }
        }

        public static partial class Reports_detail
        {
            /// <summary>
            /// Report detail text from the "Reports/detail/" prefix, the only group here outside
            /// the Politics path. The lowercase "detail" segment is copied exactly in every
            /// literal.
            /// </summary>
            public static string alliance_rank { get { return LocalizationManager.GetTranslation("Reports/detail/alliance_rank"); } }
            public static string armada_wiped { get { return LocalizationManager.GetTranslation("Reports/detail/armada_wiped"); } }
            public static string attacking_from { get { return LocalizationManager.GetTranslation("Reports/detail/attacking_from"); } }
            public static string bomber_suffocation_penalty { get { return LocalizationManager.GetTranslation("Reports/detail/bomber_suffocation_penalty"); } }
            public static string bombing_damage { get { return LocalizationManager.GetTranslation("Reports/detail/bombing_damage"); } }
            public static string building { get { return LocalizationManager.GetTranslation("Reports/detail/building"); } }
            public static string building_tier { get { return LocalizationManager.GetTranslation("Reports/detail/building_tier"); } }
            /// <summary>
            /// capture_status and its two suffixed variants, captured and defended, are three
            /// independent terms. Choosing which one to show for a given result is done by calling
            /// code.
            /// </summary>
            public static string capture_status { get { return LocalizationManager.GetTranslation("Reports/detail/capture_status"); } }
            public static string capture_status_captured { get { return LocalizationManager.GetTranslation("Reports/detail/capture_status_captured"); } }
            public static string capture_status_defended { get { return LocalizationManager.GetTranslation("Reports/detail/capture_status_defended"); } }
            /// <summary>
            /// Like every getter here, this returns the translated text as it is. If the text is
            /// combined with other report words, the caller does the joining, and word order then
            /// depends on the caller rather than on this lookup.
            /// </summary>
            public static string combat_type_origin_verb_postfix { get { return LocalizationManager.GetTranslation("Reports/detail/combat_type_origin_verb_postfix"); } }
            public static string damaged { get { return LocalizationManager.GetTranslation("Reports/detail/damaged"); } }
            public static string defending_at { get { return LocalizationManager.GetTranslation("Reports/detail/defending_at"); } }
            public static string destroyed { get { return LocalizationManager.GetTranslation("Reports/detail/destroyed"); } }
            public static string experience_gained { get { return LocalizationManager.GetTranslation("Reports/detail/experience_gained"); } }
            public static string fleet_firepower_from_tactics { get { return LocalizationManager.GetTranslation("Reports/detail/fleet_firepower_from_tactics"); } }
            /// <summary>
            /// Penalty text for fleets and bombers comes from separate terms. This getter only
            /// supplies the label; nothing here computes or applies the penalty.
            /// </summary>
            public static string fleet_out_of_supply_penalty { get { return LocalizationManager.GetTranslation("Reports/detail/fleet_out_of_supply_penalty"); } }
            /// <summary>
            /// Last entry of the report detail group. Like all the others, it runs a fresh lookup
            /// on each read, so reading it again after a language change returns the new language's
            /// text.
            /// </summary>
            public static string fleets { get { return LocalizationManager.GetTranslation("Reports/detail/fleets"); } }
        }
    }
}
