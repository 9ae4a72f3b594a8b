
/*
 * Exposes translated text for vanity items (avatars, claims and profile badges) as static string
 * properties, each of which asks LocalizationManager.GetTranslation for one fixed term key and
 * returns the result. Nested static classes group the properties, and each class name is its term
 * path with the slashes turned into underscores. For example,
 * ScriptLocalization.VanityItems_claims.equip_now looks up "VanityItems/claims/equip_now". Nothing
 * is stored: every read runs a fresh lookup, so the result follows whatever language
 * LocalizationManager has active at that moment. This code keeps no state and imposes no call
 * order of its own.
 */
namespace I2.Loc
{
	public static partial class ScriptLocalization
	{
		public static partial class VanityItems_avatars
		{
			/// <summary>
			/// A read-only computed property: the getter runs on every access and caches nothing.
			/// Code that displays this string should read it again after a language change rather
			/// than keep the old value. The trailing arguments are the same literals in every
			/// getter in this file, so all terms are resolved with one shared set of options, and
			/// changing how one term resolves means editing only its call. Example:
			/// Background_36_EvilGeniusV4_Special resolves
			/// "VanityItems/avatars/Background_36_EvilGeniusV4_Special".
			/// </summary>
			public static string Background_36_EvilGeniusV4_Special { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/Background_36_EvilGeniusV4_Special", true, 0, true, false, null, null); } }
			public static string Background_37_CarrierCommanderV7_Special { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/Background_37_CarrierCommanderV7_Special", true, 0, true, false, null, null); } }
			/// <summary>
			/// With false passed for applying parameters, placeholder parameters in the translated
			/// text are not filled in by this call. The final null means no language override, so
			/// the active language is used. A caller that needs substituted values must process the
			/// returned string itself.
			/// </summary>
			public static string Background_38_HackerV4_Special { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/Background_38_HackerV4_Special", true, 0, true, false, null, null); } }
			public static string Background_39_GeneralV4_Special { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/Background_39_GeneralV4_Special", true, 0, true, false, null, null); } }
			/// <summary>
			/// Versioned names such as V1, V2 and V3 are separate terms with their own keys and
			/// translations. Nothing here derives one from another, so a new version needs both a
			/// new property and a matching term in the language source.
			/// </summary>
			public static string BountyhunterV1 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/BountyhunterV1", true, 0, true, false, null, null); } }
			public static string BountyhunterV2 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/BountyhunterV2", true, 0, true, false, null, null); } }
			public static string BountyhunterV3 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/BountyhunterV3", true, 0, true, false, null, null); } }
			/// <summary>
			/// A suffix such as _Alpha8SpecialOffer is kept verbatim in the key. Underscores are
			/// legal in C# identifiers, so the key's last segment and the property name stay
			/// identical without any escaping.
			/// </summary>
			public static string Captain_Alpha8SpecialOffer { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/Captain_Alpha8SpecialOffer", true, 0, true, false, null, null); } }
			public static string CarrierCommanderV1 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/CarrierCommanderV1", true, 0, true, false, null, null); } }
			public static string CarrierCommanderV2 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/CarrierCommanderV2", true, 0, true, false, null, null); } }
			public static string CarrierCommanderV3 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/CarrierCommanderV3", true, 0, true, false, null, null); } }
			public static string CarrierCommanderV4 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/CarrierCommanderV4", true, 0, true, false, null, null); } }
			public static string CarrierCommanderV5 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/CarrierCommanderV5", true, 0, true, false, null, null); } }
			public static string CarrierCommanderV6 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/CarrierCommanderV6", true, 0, true, false, null, null); } }
			/// <summary>
			/// The _Special variants are keys distinct from the plain versions. Reading
			/// CarrierCommanderV7_Special never falls back to CarrierCommanderV6 or any other term
			/// in this code; what happens for an absent term is decided inside GetTranslation.
			/// </summary>
			public static string CarrierCommanderV7_Special { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/CarrierCommanderV7_Special", true, 0, true, false, null, null); } }
			public static string CommanderV1 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/CommanderV1", true, 0, true, false, null, null); } }
			public static string CommanderV2 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/CommanderV2", true, 0, true, false, null, null); } }
			public static string CommanderV3 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/CommanderV3", true, 0, true, false, null, null); } }
			public static string CorporationV1 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/CorporationV1", true, 0, true, false, null, null); } }
			public static string CorporationV2 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/CorporationV2", true, 0, true, false, null, null); } }
			public static string CorporationV3 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/CorporationV3", true, 0, true, false, null, null); } }
			/// <summary>
			/// CorporationV3, CorporationV3_FoundersPack and CorporationV3_U share a prefix but
			/// resolve three unrelated keys, so each can carry its own translated text.
			/// </summary>
			public static string CorporationV3_FoundersPack { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/CorporationV3_FoundersPack", true, 0, true, false, null, null); } }
			public static string CorporationV3_U { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/CorporationV3_U", true, 0, true, false, null, null); } }
			public static string CorvetteCommanderV1 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/CorvetteCommanderV1", true, 0, true, false, null, null); } }
			public static string CorvetteCommanderV2 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/CorvetteCommanderV2", true, 0, true, false, null, null); } }
			public static string CorvetteCommanderV3 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/CorvetteCommanderV3", true, 0, true, false, null, null); } }
			public static string CorvetteCommanderV4 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/CorvetteCommanderV4", true, 0, true, false, null, null); } }
			public static string CorvetteCommanderV6 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/CorvetteCommanderV6", true, 0, true, false, null, null); } }
			public static string DestroyerCommanderV1 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/DestroyerCommanderV1", true, 0, true, false, null, null); } }
			public static string DestroyerCommanderV2 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/DestroyerCommanderV2", true, 0, true, false, null, null); } }
			public static string DestroyerCommanderV3 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/DestroyerCommanderV3", true, 0, true, false, null, null); } }
			public static string DestroyerCommanderV4 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/DestroyerCommanderV4", true, 0, true, false, null, null); } }
			public static string DestroyerCommanderV5 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/DestroyerCommanderV5", true, 0, true, false, null, null); } }
			public static string DestroyerCommanderV6 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/DestroyerCommanderV6", true, 0, true, false, null, null); } }
			public static string DestroyerCommanderV7_Special { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/DestroyerCommanderV7_Special", true, 0, true, false, null, null); } }
			public static string DestroyerCommanderV8_Special { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/DestroyerCommanderV8_Special", true, 0, true, false, null, null); } }
			public static string DestroyerCommanderV9_Special { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/DestroyerCommanderV9_Special", true, 0, true, false, null, null); } }
			/// <summary>
			/// The three placement rewards differ only in the word before PlaceReward. The key is a
			/// plain string literal, so an edit that leaves a key and its property name out of step
			/// compiles cleanly and shows the other entry's text.
			/// </summary>
			public static string DestroyerPilot_Alpha8FirstPlaceReward { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/DestroyerPilot_Alpha8FirstPlaceReward", true, 0, true, false, null, null); } }
			public static string DestroyerPilot_Alpha8SecondPlaceReward { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/DestroyerPilot_Alpha8SecondPlaceReward", true, 0, true, false, null, null); } }
			public static string DestroyerPilot_Alpha8ThirdPlaceReward { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/DestroyerPilot_Alpha8ThirdPlaceReward", true, 0, true, false, null, null); } }
			/// <summary>
			/// The key text must match the language source's term character for character. Editing
			/// the spelling in only one of the two places breaks the lookup, and renaming the
			/// property breaks every caller at compile time.
			/// </summary>
			public static string DreadnaughtCommanderV1 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/DreadnaughtCommanderV1", true, 0, true, false, null, null); } }
			public static string DreadnaughtCommanderV2 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/DreadnaughtCommanderV2", true, 0, true, false, null, null); } }
			public static string DreadnaughtCommanderV3 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/DreadnaughtCommanderV3", true, 0, true, false, null, null); } }
			public static string DreadnaughtCommanderV4 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/DreadnaughtCommanderV4", true, 0, true, false, null, null); } }
			public static string DreadnaughtCommanderV5 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/DreadnaughtCommanderV5", true, 0, true, false, null, null); } }
			public static string DreadnaughtCommanderV6 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/DreadnaughtCommanderV6", true, 0, true, false, null, null); } }
			/// <summary>
			/// Example: reading EvilGeniusV1 calls GetTranslation with
			/// "VanityItems/avatars/EvilGeniusV1" and returns that call's result unchanged. No
			/// trimming, formatting or null check happens here, so callers receive exactly what
			/// GetTranslation returns.
			/// </summary>
			public static string EvilGeniusV1 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/EvilGeniusV1", true, 0, true, false, null, null); } }
			public static string EvilGeniusV2 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/EvilGeniusV2", true, 0, true, false, null, null); } }
			public static string EvilGeniusV3 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/EvilGeniusV3", true, 0, true, false, null, null); } }
			public static string EvilGeniusV4_Special { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/EvilGeniusV4_Special", true, 0, true, false, null, null); } }
			/// <summary>
			/// Within each nested class the properties are sorted by ordinal character order, in
			/// which 'V' comes before '_'. That is why EvilGeniusV4_Special precedes
			/// EvilGenius_Alpha7FirstPlaceReward, and HackerV4_Special precedes
			/// Hacker_Alpha7SpecialOffer.
			/// </summary>
			public static string EvilGenius_Alpha7FirstPlaceReward { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/EvilGenius_Alpha7FirstPlaceReward", true, 0, true, false, null, null); } }
			public static string FemalePilotV1 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/FemalePilotV1", true, 0, true, false, null, null); } }
			public static string FemalePilotV2 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/FemalePilotV2", true, 0, true, false, null, null); } }
			public static string FemalePilotV3 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/FemalePilotV3", true, 0, true, false, null, null); } }
			public static string FrigateCommanderV1 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/FrigateCommanderV1", true, 0, true, false, null, null); } }
			public static string FrigateCommanderV3 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/FrigateCommanderV3", true, 0, true, false, null, null); } }
			public static string FrigateCommanderV4 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/FrigateCommanderV4", true, 0, true, false, null, null); } }
			public static string FrigateCommanderV5 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/FrigateCommanderV5", true, 0, true, false, null, null); } }
			public static string FrigateCommanderV6 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/FrigateCommanderV6", true, 0, true, false, null, null); } }
			public static string GeneralV1 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/GeneralV1", true, 0, true, false, null, null); } }
			public static string GeneralV2 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/GeneralV2", true, 0, true, false, null, null); } }
			public static string GeneralV3 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/GeneralV3", true, 0, true, false, null, null); } }
			public static string GeneralV4_Special { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/GeneralV4_Special", true, 0, true, false, null, null); } }
			public static string General_Alpha7RunnerUpReward { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/General_Alpha7RunnerUpReward", true, 0, true, false, null, null); } }
			/// <summary>
			/// Property names and their key segments are tied only by the literal written in each
			/// getter. Copying a line to add a new entry requires changing both the identifier and
			/// the string, or two properties end up returning the same text.
			/// </summary>
			public static string GenericCommanderV1 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/GenericCommanderV1", true, 0, true, false, null, null); } }
			public static string GenericCommanderV2 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/GenericCommanderV2", true, 0, true, false, null, null); } }
			public static string GenericCommanderV3 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/GenericCommanderV3", true, 0, true, false, null, null); } }
			public static string GenericCommanderV4 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/GenericCommanderV4", true, 0, true, false, null, null); } }
			public static string GenericCommanderV5 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/GenericCommanderV5", true, 0, true, false, null, null); } }
			public static string GenericCommanderV6 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/GenericCommanderV6", true, 0, true, false, null, null); } }
			public static string GunshipCommanderV1 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/GunshipCommanderV1", true, 0, true, false, null, null); } }
			public static string GunshipCommanderV2 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/GunshipCommanderV2", true, 0, true, false, null, null); } }
			public static string GunshipCommanderV3 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/GunshipCommanderV3", true, 0, true, false, null, null); } }
			public static string GunshipCommanderV4 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/GunshipCommanderV4", true, 0, true, false, null, null); } }
			public static string GunshipCommanderV5 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/GunshipCommanderV5", true, 0, true, false, null, null); } }
			public static string GunshipCommanderV6 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/GunshipCommanderV6", true, 0, true, false, null, null); } }
			public static string HackerV1 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/HackerV1", true, 0, true, false, null, null); } }
			public static string HackerV2 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/HackerV2", true, 0, true, false, null, null); } }
			public static string HackerV3 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/HackerV3", true, 0, true, false, null, null); } }
			public static string HackerV4_Special { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/HackerV4_Special", true, 0, true, false, null, null); } }
			public static string Hacker_Alpha7SpecialOffer { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/Hacker_Alpha7SpecialOffer", true, 0, true, false, null, null); } }
			public static string HeavyScoutCommanderV1 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/HeavyScoutCommanderV1", true, 0, true, false, null, null); } }
			public static string HeavyScoutCommanderV2 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/HeavyScoutCommanderV2", true, 0, true, false, null, null); } }
			public static string HeavyScoutCommanderV3 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/HeavyScoutCommanderV3", true, 0, true, false, null, null); } }
			public static string HeavyScoutCommanderV4 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/HeavyScoutCommanderV4", true, 0, true, false, null, null); } }
			public static string IndustrialCommanderV1 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/IndustrialCommanderV1", true, 0, true, false, null, null); } }
			public static string IndustrialCommanderV2 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/IndustrialCommanderV2", true, 0, true, false, null, null); } }
			public static string IndustrialCommanderV3 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/IndustrialCommanderV3", true, 0, true, false, null, null); } }
			public static string IndustrialCommanderV4 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/IndustrialCommanderV4", true, 0, true, false, null, null); } }
			public static string IndustrialCommanderV5 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/IndustrialCommanderV5", true, 0, true, false, null, null); } }
			public static string IndustrialCommanderV6 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/IndustrialCommanderV6", true, 0, true, false, null, null); } }
			public static string PatrolShipCommanderV1 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/PatrolShipCommanderV1", true, 0, true, false, null, null); } }
			public static string PatrolShipCommanderV2 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/PatrolShipCommanderV2", true, 0, true, false, null, null); } }
			public static string PatrolShipCommanderV3 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/PatrolShipCommanderV3", true, 0, true, false, null, null); } }
			public static string PatrolShipCommanderV4 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/PatrolShipCommanderV4", true, 0, true, false, null, null); } }
			public static string PatrolShipCommanderV5 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/PatrolShipCommanderV5", true, 0, true, false, null, null); } }
			public static string PatrolShipCommanderV6 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/PatrolShipCommanderV6", true, 0, true, false, null, null); } }
			/// <summary>
			/// Each read repeats the lookup, so reading a property inside a loop or once per frame
			/// costs one GetTranslation call every time. Where the same text is reused, holding it
			/// in a local and refreshing it on a language change avoids the repeats.
			/// </summary>
			public static string PilotV1 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/PilotV1", true, 0, true, false, null, null); } }
			public static string PilotV2 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/PilotV2", true, 0, true, false, null, null); } }
			public static string PilotV3 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/PilotV3", true, 0, true, false, null, null); } }
			public static string RebelV1 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/RebelV1", true, 0, true, false, null, null); } }
			public static string RebelV2 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/RebelV2", true, 0, true, false, null, null); } }
			public static string RebelV3 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/RebelV3", true, 0, true, false, null, null); } }
			public static string RoyaltyV1 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/RoyaltyV1", true, 0, true, false, null, null); } }
			public static string RoyaltyV2 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/RoyaltyV2", true, 0, true, false, null, null); } }
			public static string RoyaltyV3 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/RoyaltyV3", true, 0, true, false, null, null); } }
			public static string ScoutCommanderV1 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/ScoutCommanderV1", true, 0, true, false, null, null); } }
			public static string ScoutCommanderV2 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/ScoutCommanderV2", true, 0, true, false, null, null); } }
			public static string ScoutCommanderV3 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/ScoutCommanderV3", true, 0, true, false, null, null); } }
			public static string ScoutCommanderV4 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/ScoutCommanderV4", true, 0, true, false, null, null); } }
			public static string ScoutCommanderV5 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/ScoutCommanderV5", true, 0, true, false, null, null); } }
			public static string ScoutCommanderV6 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/ScoutCommanderV6", true, 0, true, false, null, null); } }
			public static string SpaceMarineV1 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/SpaceMarineV1", true, 0, true, false, null, null); } }
			public static string SpaceMarineV2 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/SpaceMarineV2", true, 0, true, false, null, null); } }
			public static string SpaceMarineV3 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/SpaceMarineV3", true, 0, true, false, null, null); } }
			/// <summary>
			/// The enclosing class has no effect on the lookup; only the string literal does.
			/// Moving this property to another nested class without editing the literal would still
			/// resolve "VanityItems/avatars/SpaceMarine_SystemMessage".
			/// </summary>
			public static string SpaceMarine_SystemMessage { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/SpaceMarine_SystemMessage", true, 0, true, false, null, null); } }
			public static string SpaceTrooperV3_EndOfAlphaGiveAway { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/SpaceTrooperV3_EndOfAlphaGiveAway", true, 0, true, false, null, null); } }
			public static string SpaceTrooperV3_U { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/SpaceTrooperV3_U", true, 0, true, false, null, null); } }
			/// <summary>
			/// Ordinal order puts uppercase before lowercase, so SpaceTrooperV3_EndOfAlphaGiveAway
			/// and SpaceTrooperV3_U sort ahead of SpacetrooperV1. These two spellings are different
			/// identifiers and different keys, and each key keeps the capitalisation of its own
			/// property.
			/// </summary>
			public static string SpacetrooperV1 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/SpacetrooperV1", true, 0, true, false, null, null); } }
			public static string SpacetrooperV2 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/SpacetrooperV2", true, 0, true, false, null, null); } }
			public static string SpacetrooperV3 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/SpacetrooperV3", true, 0, true, false, null, null); } }
			public static string SpecialForcesV1 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/SpecialForcesV1", true, 0, true, false, null, null); } }
			public static string SpecialForcesV4_Special { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/SpecialForcesV4_Special", true, 0, true, false, null, null); } }
			public static string SpecialForces_Referral1 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/SpecialForces_Referral1", true, 0, true, false, null, null); } }
			public static string StrategistV1 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/StrategistV1", true, 0, true, false, null, null); } }
			public static string StrategistV2 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/StrategistV2", true, 0, true, false, null, null); } }
			public static string StrategistV2_FoundersPack { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/StrategistV2_FoundersPack", true, 0, true, false, null, null); } }
			public static string StrategistV2_U { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/StrategistV2_U", true, 0, true, false, null, null); } }
			public static string StrategistV3 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/StrategistV3", true, 0, true, false, null, null); } }
			public static string SystemAIV1 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/SystemAIV1", true, 0, true, false, null, null); } }
			public static string TechV1 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/TechV1", true, 0, true, false, null, null); } }
			public static string TechV2 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/TechV2", true, 0, true, false, null, null); } }
			public static string TechV3 { get { return LocalizationManager.GetTranslation ("VanityItems/avatars/TechV3", true, 0, true, false, null, null); } }
		}

		/// <summary>
		/// Not partial, unlike VanityItems_avatars, so all of its members are in this one
		/// declaration. Its terms under "VanityItems/claims/" mix VC_ item names with lowercase
		/// labels such as equip_now, and both kinds use the same getter pattern.
		/// </summary>
		public static class VanityItems_claims
		{
			public static string VC_Beta_Founders_Claim { get { return LocalizationManager.GetTranslation ("VanityItems/claims/VC_Beta_Founders_Claim", true, 0, true, false, null, null); } }
			public static string VC_Default { get { return LocalizationManager.GetTranslation ("VanityItems/claims/VC_Default", true, 0, true, false, null, null); } }
			/// <summary>
			/// The numeric index is part of the key text, not computed: VC_FTM_3_Seafoam looks up
			/// "VanityItems/claims/VC_FTM_3_Seafoam". Renumbering an entry means editing both the
			/// literal and the term in the language source.
			/// </summary>
			public static string VC_FTM_1_Emerald { get { return LocalizationManager.GetTranslation ("VanityItems/claims/VC_FTM_1_Emerald", true, 0, true, false, null, null); } }
			public static string VC_FTM_2_TangerineDream { get { return LocalizationManager.GetTranslation ("VanityItems/claims/VC_FTM_2_TangerineDream", true, 0, true, false, null, null); } }
			public static string VC_FTM_3_Seafoam { get { return LocalizationManager.GetTranslation ("VanityItems/claims/VC_FTM_3_Seafoam", true, 0, true, false, null, null); } }
			public static string VC_FTM_4_CherryFire { get { return LocalizationManager.GetTranslation ("VanityItems/claims/VC_FTM_4_CherryFire", true, 0, true, false, null, null); } }
			public static string VC_FTM_5_Permafrost { get { return LocalizationManager.GetTranslation ("VanityItems/claims/VC_FTM_5_Permafrost", true, 0, true, false, null, null); } }
			public static string VC_FTM_6_ChlorineCloud { get { return LocalizationManager.GetTranslation ("VanityItems/claims/VC_FTM_6_ChlorineCloud", true, 0, true, false, null, null); } }
			/// <summary>
			/// The VC_SF_ series follows the same rule: 1 to 4 are fixed strings, and no arithmetic
			/// or loop produces these keys.
			/// </summary>
			public static string VC_SF_1_Survivor { get { return LocalizationManager.GetTranslation ("VanityItems/claims/VC_SF_1_Survivor", true, 0, true, false, null, null); } }
			public static string VC_SF_2_Infected { get { return LocalizationManager.GetTranslation ("VanityItems/claims/VC_SF_2_Infected", true, 0, true, false, null, null); } }
			public static string VC_SF_3_Septic { get { return LocalizationManager.GetTranslation ("VanityItems/claims/VC_SF_3_Septic", true, 0, true, false, null, null); } }
			public static string VC_SF_4_Festering { get { return LocalizationManager.GetTranslation ("VanityItems/claims/VC_SF_4_Festering", true, 0, true, false, null, null); } }
			/// <summary>
			/// The lowercase property names mirror the lowercase key segments exactly, since the
			/// identifier equals the key's last segment. Here that gives
			/// "VanityItems/claims/claims_unlocked".
			/// </summary>
			public static string claims_unlocked { get { return LocalizationManager.GetTranslation ("VanityItems/claims/claims_unlocked", true, 0, true, false, null, null); } }
			public static string equip_now { get { return LocalizationManager.GetTranslation ("VanityItems/claims/equip_now", true, 0, true, false, null, null); } }
			public static string equip_skin { get { return LocalizationManager.GetTranslation ("VanityItems/claims/equip_skin", true, 0, true, false, null, null); } }
		}

		/// <summary>
		/// This path is three levels deep below the root: VanityItems/player_details/vanity_badge.
		/// The class name joins all three levels with underscores, while the keys keep the slashes.
		/// </summary>
		public static class VanityItems_player_details_vanity_badge
		{
			/// <summary>
			/// The _you and _not_you texts are two independent terms. Choosing between them is left
			/// to the caller, because these getters take no argument about which player is shown.
			/// </summary>
			public static string badge_default_hover_not_you { get { return LocalizationManager.GetTranslation ("VanityItems/player_details/vanity_badge/badge_default_hover_not_you", true, 0, true, false, null, null); } }
			public static string badge_default_hover_you { get { return LocalizationManager.GetTranslation ("VanityItems/player_details/vanity_badge/badge_default_hover_you", true, 0, true, false, null, null); } }
		}

		/// <summary>
		/// Each badge has its own nested class with a Description and a Title property. The same
		/// member names recur across classes without clashing, because the badge identifier lives
		/// in the class name and in the middle path segment. Example:
		/// VanityItems_Profile_Badge_badge_alpha_tester.Title resolves
		/// "VanityItems/Profile_Badge/badge_alpha_tester/Title".
		/// </summary>
		public static class VanityItems_Profile_Badge_badge_alpha_tester
		{
			/// <summary>
			/// Description and Title are fetched by separate calls. A view showing both performs
			/// two lookups, and if the active language changes between the two reads, the two
			/// strings can come from different languages.
			/// </summary>
			public static string Description { get { return LocalizationManager.GetTranslation ("VanityItems/Profile_Badge/badge_alpha_tester/Description", true, 0, true, false, null, null); } }
			public static string Title { get { return LocalizationManager.GetTranslation ("VanityItems/Profile_Badge/badge_alpha_tester/Title", true, 0, true, false, null, null); } }
		}

		public static class VanityItems_Profile_Badge_badge_annihilation
		{
			/// <summary>
			/// Example: reading Description here passes
			/// "VanityItems/Profile_Badge/badge_annihilation/Description", so the text is keyed by
			/// both the badge folder and the field name.
			/// </summary>
			public static string Description { get { return LocalizationManager.GetTranslation ("VanityItems/Profile_Badge/badge_annihilation/Description", true, 0, true, false, null, null); } }
			public static string Title { get { return LocalizationManager.GetTranslation ("VanityItems/Profile_Badge/badge_annihilation/Title", true, 0, true, false, null, null); } }
		}

		/// <summary>
		/// badge_b_alpha_tester is a separate term path from badge_alpha_tester, and the two
		/// classes share no keys. The b_ prefix appears both in the class name and in the key, and
		/// '_' sorts before 'e', which places this class ahead of badge_beta_tester.
		/// </summary>
		public static class VanityItems_Profile_Badge_badge_b_alpha_tester
		{
			public static string Description { get { return LocalizationManager.GetTranslation ("VanityItems/Profile_Badge/badge_b_alpha_tester/Description", true, 0, true, false, null, null); } }
			public static string Title { get { return LocalizationManager.GetTranslation ("VanityItems/Profile_Badge/badge_b_alpha_tester/Title", true, 0, true, false, null, null); } }
		}

		public static class VanityItems_Profile_Badge_badge_b_annihilation
		{
			/// <summary>
			/// This resolves "VanityItems/Profile_Badge/badge_b_annihilation/Description", which is
			/// independent of the badge_annihilation entry above, so the two texts can differ.
			/// </summary>
			public static string Description { get { return LocalizationManager.GetTranslation ("VanityItems/Profile_Badge/badge_b_annihilation/Description", true, 0, true, false, null, null); } }
			public static string Title { get { return LocalizationManager.GetTranslation ("VanityItems/Profile_Badge/badge_b_annihilation/Title", true, 0, true, false, null, null); } }
		}

		public static class VanityItems_Profile_Badge_badge_beta_tester
		{
			/// <summary>
			/// Like every getter in this file, this one passes a constant key and returns the
			/// lookup result directly. An empty or missing translation reaches the caller as
			/// whatever GetTranslation yields for that term.
			/// </summary>
			public static string Description { get { return LocalizationManager.GetTranslation ("VanityItems/Profile_Badge/badge_beta_tester/Description", true, 0, true, false, null, null); } }
			public static string Title { get { return LocalizationManager.GetTranslation ("VanityItems/Profile_Badge/badge_beta_tester/Title", true, 0, true, false, null, null); } }
		}

		/// <summary>
		/// Adding another badge follows the same pattern: a new nested class named from its path
		/// with underscores, holding Description and Title properties whose literals spell out the
		/// full slash-separated path.
		/// </summary>
		public static class VanityItems_Profile_Badge_badge_booster
		{
			/// <summary>
			/// Example: VanityItems_Profile_Badge_badge_booster.Description resolves
			/// "VanityItems/Profile_Badge/badge_booster/Description" under the active language,
			/// with the same fixed options as every other entry.
			/// </summary>
			public static string Description { get { return LocalizationManager.GetTranslation ("VanityItems/Profile_Badge/badge_booster/Description", true, 0, true, false, null, null); } }
			public static string Title { get { return LocalizationManager.GetTranslation ("VanityItems/Profile_Badge/badge_booster/Title", true, 0, true, false, null, null); } }
		}
	}
}
