/*
 * Defines fixed key strings as compile-time constants, grouped into nested static classes by the
 * slash-separated prefix the keys share. Each nested class has a ROOT_KEY ending in "/" and one
 * constant per key, whose value is that ROOT_KEY followed by one final segment; the class name is
 * the prefix with each "/" turned into "_". Callers reference a key through its member path
 * instead of typing the string, so a mistyped member name fails at compile time while a mistyped
 * string literal would not. The classes hold no state and need no setup or call order; the only
 * work at run time is reading constants.
 */
namespace I2.Loc
{
    public static partial class ScriptTerms
    {
        /// <summary>
        /// Keys under "VanityItems/avatars/". Members form versioned series (V1, V2, ...) plus
        /// variants marked by a suffix after an underscore. Each suffix is part of the key text, so
        /// ActivistV4_Special and Background_31_ActivistV4_Special are two unrelated strings, and
        /// editing one leaves the other unchanged.
        /// </summary>
        public static class VanityItems_avatars
        {
            /// <summary>
            /// ROOT_KEY ends with "/" so that ROOT_KEY + "ActivistV1" yields exactly
            /// "VanityItems/avatars/ActivistV1", the value of the next constant. Joining without
            /// the slash would give "VanityItems/avatarsActivistV1", which matches no key here.
            /// </summary>
            public const string ROOT_KEY = "VanityItems/avatars/";
            /// <summary>
            /// Because this is a const, the compiler copies the string into every call site. If a
            /// caller lives in a different assembly from ScriptTerms, a changed value here reaches
            /// that caller only after the caller is recompiled.
            /// </summary>
            public const string ActivistV1 = "VanityItems/avatars/ActivistV1";
            public const string ActivistV2 = "VanityItems/avatars/ActivistV2";
            public const string ActivistV3 = "VanityItems/avatars/ActivistV3";
            public const string ActivistV4_Special = "VanityItems/avatars/ActivistV4_Special";
            /// <summary>
            /// Members follow ordinal order, in which "V" (0x56) comes before "_" (0x5F). That is
            /// why Activist_Alpha6SpecialOffer follows ActivistV4_Special instead of preceding
            /// ActivistV1.
            /// </summary>
            public const string Activist_Alpha6SpecialOffer = "VanityItems/avatars/Activist_Alpha6SpecialOffer";
            /// <summary>
            /// The background number is zero-padded to two digits, so "08" and "09" sort ahead of
            /// "10" by plain character comparison. Without the padding, "Background_8_..." would
            /// sort after "Background_39_..." because '8' is greater than '3'.
            /// </summary>
            public const string Background_08_RedVirus = "VanityItems/avatars/Background_08_RedVirus";
            public const string Background_09_BrownDiagram = "VanityItems/avatars/Background_09_BrownDiagram";
            public const string Background_10_GreenHallway = "VanityItems/avatars/Background_10_GreenHallway";
            public const string Background_11_GreenCrystals = "VanityItems/avatars/Background_11_GreenCrystals";
            public const string Background_12_RedblueTacticalMonitor = "VanityItems/avatars/Background_12_RedblueTacticalMonitor";
            public const string Background_13_YellowMonitor = "VanityItems/avatars/Background_13_YellowMonitor";
            public const string Background_14_DroneStation = "VanityItems/avatars/Background_14_DroneStation";
            public const string Background_15_CaveNebula = "VanityItems/avatars/Background_15_CaveNebula";
            public const string Background_16_NeonLensflare = "VanityItems/avatars/Background_16_NeonLensflare";
            public const string Background_17_BrightWarRoom = "VanityItems/avatars/Background_17_BrightWarRoom";
            public const string Background_18_GreenPrison = "VanityItems/avatars/Background_18_GreenPrison";
            public const string Background_19_PurpleExplosion = "VanityItems/avatars/Background_19_PurpleExplosion";
            public const string Background_20_NebulaClassic = "VanityItems/avatars/Background_20_NebulaClassic";
            public const string Background_21_GreenPurpleNebula = "VanityItems/avatars/Background_21_GreenPurpleNebula";
            public const string Background_22_Fire = "VanityItems/avatars/Background_22_Fire";
            /// <summary>
            /// These seven keys embed a faction name after "Factional_". Wiki_category_factions
            /// spells the same names with different case and form ("TianChao" here, "tianchao"
            /// there; "Xaoc" here, "XAOC" there), so one set cannot be turned into the other by
            /// swapping the prefix alone.
            /// </summary>
            public const string Background_23_Factional_AtlasSyndicate = "VanityItems/avatars/Background_23_Factional_AtlasSyndicate";
            public const string Background_24_Factional_FrontierLegion = "VanityItems/avatars/Background_24_Factional_FrontierLegion";
            public const string Background_25_Factional_Marauders = "VanityItems/avatars/Background_25_Factional_Marauders";
            public const string Background_26_Factional_MPL = "VanityItems/avatars/Background_26_Factional_MPL";
            public const string Background_27_Factional_TerranCombine = "VanityItems/avatars/Background_27_Factional_TerranCombine";
            public const string Background_28_Factional_TianChao = "VanityItems/avatars/Background_28_Factional_TianChao";
            public const string Background_29_Factional_Xaoc = "VanityItems/avatars/Background_29_Factional_Xaoc";
            /// <summary>
            /// From here on, the background keys reuse an avatar key as their tail, for example
            /// Background_32_DestroyerCommanderV7_Special beside DestroyerCommanderV7_Special. The
            /// pairing exists only in the text and nothing links the two constants, so renaming an
            /// avatar key means changing its background key separately.
            /// </summary>
            public const string Background_30_SpecialForcesV4_Special = "VanityItems/avatars/Background_30_SpecialForcesV4_Special";
            public const string Background_31_ActivistV4_Special = "VanityItems/avatars/Background_31_ActivistV4_Special";
            public const string Background_32_DestroyerCommanderV7_Special = "VanityItems/avatars/Background_32_DestroyerCommanderV7_Special";
            public const string Background_33_DestroyerCommanderV8_Special = "VanityItems/avatars/Background_33_DestroyerCommanderV8_Special";
            public const string Background_34_DestroyerCommanderV9_Special = "VanityItems/avatars/Background_34_DestroyerCommanderV9_Special";
            public const string Background_35_SystemAIV1 = "VanityItems/avatars/Background_35_SystemAIV1";
            public const string Background_36_EvilGeniusV4_Special = "VanityItems/avatars/Background_36_EvilGeniusV4_Special";
            public const string Background_37_CarrierCommanderV7_Special = "VanityItems/avatars/Background_37_CarrierCommanderV7_Special";
            public const string Background_38_HackerV4_Special = "VanityItems/avatars/Background_38_HackerV4_Special";
            public const string Background_39_GeneralV4_Special = "VanityItems/avatars/Background_39_GeneralV4_Special";
            /// <summary>
            /// Case inside a name is part of the key. "Bountyhunter" here keeps a lowercase "h",
            /// and an ordinal comparison treats "BountyHunterV1" as a different string.
            /// </summary>
            public const string BountyhunterV1 = "VanityItems/avatars/BountyhunterV1";
            public const string BountyhunterV2 = "VanityItems/avatars/BountyhunterV2";
            public const string BountyhunterV3 = "VanityItems/avatars/BountyhunterV3";
            /// <summary>
            /// Keys that carry an underscore tag instead of a version number, such as
            /// Captain_Alpha8SpecialOffer, stand alone and are not part of a numbered V series.
            /// </summary>
            public const string Captain_Alpha8SpecialOffer = "VanityItems/avatars/Captain_Alpha8SpecialOffer";
            public const string CarrierCommanderV1 = "VanityItems/avatars/CarrierCommanderV1";
            public const string CarrierCommanderV2 = "VanityItems/avatars/CarrierCommanderV2";
            public const string CarrierCommanderV3 = "VanityItems/avatars/CarrierCommanderV3";
            public const string CarrierCommanderV4 = "VanityItems/avatars/CarrierCommanderV4";
            public const string CarrierCommanderV5 = "VanityItems/avatars/CarrierCommanderV5";
            public const string CarrierCommanderV6 = "VanityItems/avatars/CarrierCommanderV6";
            /// <summary>
            /// In this series only V7 carries the _Special suffix. The suffix comes after the
            /// version number, so the key is "CarrierCommanderV7_Special", not
            /// "CarrierCommander_SpecialV7".
            /// </summary>
            public const string CarrierCommanderV7_Special = "VanityItems/avatars/CarrierCommanderV7_Special";
            public const string CommanderV1 = "VanityItems/avatars/CommanderV1";
            public const string CommanderV2 = "VanityItems/avatars/CommanderV2";
            public const string CommanderV3 = "VanityItems/avatars/CommanderV3";
            public const string CorporationV1 = "VanityItems/avatars/CorporationV1";
            public const string CorporationV2 = "VanityItems/avatars/CorporationV2";
            public const string CorporationV3 = "VanityItems/avatars/CorporationV3";
            /// <summary>
            /// A name that extends another, such as CorporationV3_FoundersPack extending
            /// CorporationV3, sorts right after it, because a string that is a prefix of another
            /// compares as smaller. Both variants still sort before CorvetteCommanderV1, since "p"
            /// precedes "v" at the fourth character.
            /// </summary>
            public const string CorporationV3_FoundersPack = "VanityItems/avatars/CorporationV3_FoundersPack";
            public const string CorporationV3_U = "VanityItems/avatars/CorporationV3_U";
            public const string CorvetteCommanderV1 = "VanityItems/avatars/CorvetteCommanderV1";
            public const string CorvetteCommanderV2 = "VanityItems/avatars/CorvetteCommanderV2";
            public const string CorvetteCommanderV3 = "VanityItems/avatars/CorvetteCommanderV3";
            public const string CorvetteCommanderV4 = "VanityItems/avatars/CorvetteCommanderV4";
            public const string CorvetteCommanderV6 = "VanityItems/avatars/CorvetteCommanderV6";
            public const string DestroyerCommanderV1 = "VanityItems/avatars/DestroyerCommanderV1";
            public const string DestroyerCommanderV2 = "VanityItems/avatars/DestroyerCommanderV2";
            public const string DestroyerCommanderV3 = "VanityItems/avatars/DestroyerCommanderV3";
            public const string DestroyerCommanderV4 = "VanityItems/avatars/DestroyerCommanderV4";
            public const string DestroyerCommanderV5 = "VanityItems/avatars/DestroyerCommanderV5";
            public const string DestroyerCommanderV6 = "VanityItems/avatars/DestroyerCommanderV6";
            public const string DestroyerCommanderV7_Special = "VanityItems/avatars/DestroyerCommanderV7_Special";
            public const string DestroyerCommanderV8_Special = "VanityItems/avatars/DestroyerCommanderV8_Special";
            public const string DestroyerCommanderV9_Special = "VanityItems/avatars/DestroyerCommanderV9_Special";
            /// <summary>
            /// The placing words First, Second and Third happen to sort in the same order as their
            /// rank. A key ending in "Fourth" would sort between First and Second, because "Fi"
            /// &lt; "Fo" &lt; "Se".
            /// </summary>
            public const string DestroyerPilot_Alpha8FirstPlaceReward = "VanityItems/avatars/DestroyerPilot_Alpha8FirstPlaceReward";
            public const string DestroyerPilot_Alpha8SecondPlaceReward = "VanityItems/avatars/DestroyerPilot_Alpha8SecondPlaceReward";
            public const string DestroyerPilot_Alpha8ThirdPlaceReward = "VanityItems/avatars/DestroyerPilot_Alpha8ThirdPlaceReward";
            /// <summary>
            /// This series spells "Dreadnaught", while Wiki_category_units uses "dreadnought". The
            /// two are separate strings and each matches only as written.
            /// </summary>
            public const string DreadnaughtCommanderV1 = "VanityItems/avatars/DreadnaughtCommanderV1";
            public const string DreadnaughtCommanderV2 = "VanityItems/avatars/DreadnaughtCommanderV2";
            public const string DreadnaughtCommanderV3 = "VanityItems/avatars/DreadnaughtCommanderV3";
            public const string DreadnaughtCommanderV4 = "VanityItems/avatars/DreadnaughtCommanderV4";
            public const string DreadnaughtCommanderV5 = "VanityItems/avatars/DreadnaughtCommanderV5";
            public const string DreadnaughtCommanderV6 = "VanityItems/avatars/DreadnaughtCommanderV6";
            public const string EvilGeniusV1 = "VanityItems/avatars/EvilGeniusV1";
            public const string EvilGeniusV2 = "VanityItems/avatars/EvilGeniusV2";
            public const string EvilGeniusV3 = "VanityItems/avatars/EvilGeniusV3";
            public const string EvilGeniusV4_Special = "VanityItems/avatars/EvilGeniusV4_Special";
            public const string EvilGenius_Alpha7FirstPlaceReward = "VanityItems/avatars/EvilGenius_Alpha7FirstPlaceReward";
            /// <summary>
            /// FemalePilotV1 and PilotV1 are independent keys. One name containing the other
            /// creates no link between their values.
            /// </summary>
            public const string FemalePilotV1 = "VanityItems/avatars/FemalePilotV1";
            public const string FemalePilotV2 = "VanityItems/avatars/FemalePilotV2";
            public const string FemalePilotV3 = "VanityItems/avatars/FemalePilotV3";
            public const string FrigateCommanderV1 = "VanityItems/avatars/FrigateCommanderV1";
            public const string FrigateCommanderV3 = "VanityItems/avatars/FrigateCommanderV3";
            public const string FrigateCommanderV4 = "VanityItems/avatars/FrigateCommanderV4";
            public const string FrigateCommanderV5 = "VanityItems/avatars/FrigateCommanderV5";
            public const string FrigateCommanderV6 = "VanityItems/avatars/FrigateCommanderV6";
            public const string GeneralV1 = "VanityItems/avatars/GeneralV1";
            public const string GeneralV2 = "VanityItems/avatars/GeneralV2";
            public const string GeneralV3 = "VanityItems/avatars/GeneralV3";
            public const string GeneralV4_Special = "VanityItems/avatars/GeneralV4_Special";
            /// <summary>
            /// General_Alpha7RunnerUpReward sorts before GenericCommanderV1 because the sixth
            /// letters differ, 'a' against 'i'. GeneralV4_Special comes before it because 'V'
            /// precedes '_'.
            /// </summary>
            public const string General_Alpha7RunnerUpReward = "VanityItems/avatars/General_Alpha7RunnerUpReward";
            public const string GenericCommanderV1 = "VanityItems/avatars/GenericCommanderV1";
            public const string GenericCommanderV2 = "VanityItems/avatars/GenericCommanderV2";
            public const string GenericCommanderV3 = "VanityItems/avatars/GenericCommanderV3";
            public const string GenericCommanderV4 = "VanityItems/avatars/GenericCommanderV4";
            public const string GenericCommanderV5 = "VanityItems/avatars/GenericCommanderV5";
            public const string GenericCommanderV6 = "VanityItems/avatars/GenericCommanderV6";
            public const string GunshipCommanderV1 = "VanityItems/avatars/GunshipCommanderV1";
            public const string GunshipCommanderV2 = "VanityItems/avatars/GunshipCommanderV2";
            public const string GunshipCommanderV3 = "VanityItems/avatars/GunshipCommanderV3";
            public const string GunshipCommanderV4 = "VanityItems/avatars/GunshipCommanderV4";
            public const string GunshipCommanderV5 = "VanityItems/avatars/GunshipCommanderV5";
            public const string GunshipCommanderV6 = "VanityItems/avatars/GunshipCommanderV6";
            public const string HackerV1 = "VanityItems/avatars/HackerV1";
            public const string HackerV2 = "VanityItems/avatars/HackerV2";
            public const string HackerV3 = "VanityItems/avatars/HackerV3";
            public const string HackerV4_Special = "VanityItems/avatars/HackerV4_Special";
            public const string Hacker_Alpha7SpecialOffer = "VanityItems/avatars/Hacker_Alpha7SpecialOffer";
            public const string HeavyScoutCommanderV1 = "VanityItems/avatars/HeavyScoutCommanderV1";
            public const string HeavyScoutCommanderV2 = "VanityItems/avatars/HeavyScoutCommanderV2";
            public const string HeavyScoutCommanderV3 = "VanityItems/avatars/HeavyScoutCommanderV3";
            public const string HeavyScoutCommanderV4 = "VanityItems/avatars/HeavyScoutCommanderV4";
            public const string IndustrialCommanderV1 = "VanityItems/avatars/IndustrialCommanderV1";
            public const string IndustrialCommanderV2 = "VanityItems/avatars/IndustrialCommanderV2";
            public const string IndustrialCommanderV3 = "VanityItems/avatars/IndustrialCommanderV3";
            public const string IndustrialCommanderV4 = "VanityItems/avatars/IndustrialCommanderV4";
            public const string IndustrialCommanderV5 = "VanityItems/avatars/IndustrialCommanderV5";
            public const string IndustrialCommanderV6 = "VanityItems/avatars/IndustrialCommanderV6";
            public const string PatrolShipCommanderV1 = "VanityItems/avatars/PatrolShipCommanderV1";
            public const string PatrolShipCommanderV2 = "VanityItems/avatars/PatrolShipCommanderV2";
            public const string PatrolShipCommanderV3 = "VanityItems/avatars/PatrolShipCommanderV3";
            public const string PatrolShipCommanderV4 = "VanityItems/avatars/PatrolShipCommanderV4";
            public const string PatrolShipCommanderV5 = "VanityItems/avatars/PatrolShipCommanderV5";
            public const string PatrolShipCommanderV6 = "VanityItems/avatars/PatrolShipCommanderV6";
            public const string PilotV1 = "VanityItems/avatars/PilotV1";
            public const string PilotV2 = "VanityItems/avatars/PilotV2";
            public const string PilotV3 = "VanityItems/avatars/PilotV3";
            public const string RebelV1 = "VanityItems/avatars/RebelV1";
            public const string RebelV2 = "VanityItems/avatars/RebelV2";
            public const string RebelV3 = "VanityItems/avatars/RebelV3";
            public const string RoyaltyV1 = "VanityItems/avatars/RoyaltyV1";
            public const string RoyaltyV2 = "VanityItems/avatars/RoyaltyV2";
            public const string RoyaltyV3 = "VanityItems/avatars/RoyaltyV3";
            public const string ScoutCommanderV1 = "VanityItems/avatars/ScoutCommanderV1";
            public const string ScoutCommanderV2 = "VanityItems/avatars/ScoutCommanderV2";
            public const string ScoutCommanderV3 = "VanityItems/avatars/ScoutCommanderV3";
            public const string ScoutCommanderV4 = "VanityItems/avatars/ScoutCommanderV4";
            public const string ScoutCommanderV5 = "VanityItems/avatars/ScoutCommanderV5";
            public const string ScoutCommanderV6 = "VanityItems/avatars/ScoutCommanderV6";
            public const string SpaceMarineV1 = "VanityItems/avatars/SpaceMarineV1";
            public const string SpaceMarineV2 = "VanityItems/avatars/SpaceMarineV2";
            public const string SpaceMarineV3 = "VanityItems/avatars/SpaceMarineV3";
            /// <summary>
            /// SpaceMarine_SystemMessage follows the same naming scheme as the avatar series. It is
            /// just another key under this ROOT_KEY and is treated no differently in this class.
            /// </summary>
            public const string SpaceMarine_SystemMessage = "VanityItems/avatars/SpaceMarine_SystemMessage";
            /// <summary>
            /// Both "SpaceTrooper" with a capital T and "Spacetrooper" with a lowercase t appear.
            /// Ordinal order puts the capital-T keys first, which is why SpaceTrooperV3_U comes
            /// before SpacetrooperV1, and a case-sensitive lookup of one spelling will not find the
            /// other.
            /// </summary>
            public const string SpaceTrooperV3_EndOfAlphaGiveAway = "VanityItems/avatars/SpaceTrooperV3_EndOfAlphaGiveAway";
            public const string SpaceTrooperV3_U = "VanityItems/avatars/SpaceTrooperV3_U";
            public const string SpacetrooperV1 = "VanityItems/avatars/SpacetrooperV1";
            public const string SpacetrooperV2 = "VanityItems/avatars/SpacetrooperV2";
            public const string SpacetrooperV3 = "VanityItems/avatars/SpacetrooperV3";
            public const string SpecialForcesV1 = "VanityItems/avatars/SpecialForcesV1";
            public const string SpecialForcesV4_Special = "VanityItems/avatars/SpecialForcesV4_Special";
            public const string SpecialForces_Referral1 = "VanityItems/avatars/SpecialForces_Referral1";
            public const string StrategistV1 = "VanityItems/avatars/StrategistV1";
            public const string StrategistV2 = "VanityItems/avatars/StrategistV2";
            /// <summary>
            /// The "_FoundersPack" and "_U" endings appear on both StrategistV2 and CorporationV3.
            /// Each pairing is a separate full string; the endings are not shared fragments that
            /// get appended at run time.
            /// </summary>
            public const string StrategistV2_FoundersPack = "VanityItems/avatars/StrategistV2_FoundersPack";
            public const string StrategistV2_U = "VanityItems/avatars/StrategistV2_U";
            public const string StrategistV3 = "VanityItems/avatars/StrategistV3";
            public const string SystemAIV1 = "VanityItems/avatars/SystemAIV1";
            public const string TechV1 = "VanityItems/avatars/TechV1";
            public const string TechV2 = "VanityItems/avatars/TechV2";
            public const string TechV3 = "VanityItems/avatars/TechV3";
        }
        /// <summary>
        /// Keys under "VanityItems/claims/". The VC_-prefixed entries come first because uppercase
        /// letters sort before lowercase in ordinal order. The three lowercase entries after them
        /// (claims_unlocked, equip_now, equip_skin) share the prefix but do not follow the VC_
        /// pattern.
        /// </summary>
        public static class VanityItems_claims
        {
            /// <summary>
            /// This follows the same rule as the avatar ROOT_KEY: ROOT_KEY + "VC_Default" gives
            /// "VanityItems/claims/VC_Default".
            /// </summary>
            public const string ROOT_KEY = "VanityItems/claims/";
            public const string VC_Beta_Founders_Claim = "VanityItems/claims/VC_Beta_Founders_Claim";
            public const string VC_Default = "VanityItems/claims/VC_Default";
            /// <summary>
            /// The FTM and SF entries put a one-digit index before their descriptive word. Under
            /// ordinal order a key such as "VC_FTM_10_X" would sort before VC_FTM_1_Emerald,
            /// because at the ninth character '0' (0x30) is less than '_' (0x5F).
            /// </summary>
            public const string VC_FTM_1_Emerald = "VanityItems/claims/VC_FTM_1_Emerald";
            public const string VC_FTM_2_TangerineDream = "VanityItems/claims/VC_FTM_2_TangerineDream";
            public const string VC_FTM_3_Seafoam = "VanityItems/claims/VC_FTM_3_Seafoam";
            public const string VC_FTM_4_CherryFire = "VanityItems/claims/VC_FTM_4_CherryFire";
            public const string VC_FTM_5_Permafrost = "VanityItems/claims/VC_FTM_5_Permafrost";
            public const string VC_FTM_6_ChlorineCloud = "VanityItems/claims/VC_FTM_6_ChlorineCloud";
            public const string VC_SF_1_Survivor = "VanityItems/claims/VC_SF_1_Survivor";
            public const string VC_SF_2_Infected = "VanityItems/claims/VC_SF_2_Infected";
            public const string VC_SF_3_Septic = "VanityItems/claims/VC_SF_3_Septic";
            public const string VC_SF_4_Festering = "VanityItems/claims/VC_SF_4_Festering";
            public const string claims_unlocked = "VanityItems/claims/claims_unlocked";
            public const string equip_now = "VanityItems/claims/equip_now";
            public const string equip_skin = "VanityItems/claims/equip_skin";
        }
        /// <summary>
        /// This prefix has three segments, "VanityItems/player_details/vanity_badge/", and the
        /// class name joins all of them with underscores. The underscore inside "player_details"
        /// belongs to a segment, so the class name alone does not show where the slashes were.
        /// </summary>
        public static class VanityItems_player_details_vanity_badge
        {
            public const string ROOT_KEY = "VanityItems/player_details/vanity_badge/";
            /// <summary>
            /// The two badge keys differ only in the "not_you" versus "you" ending.
            /// "badge_default_hover_not_you" sorts first because "n" precedes "y".
            /// </summary>
            public const string badge_default_hover_not_you = "VanityItems/player_details/vanity_badge/badge_default_hover_not_you";
            public const string badge_default_hover_you = "VanityItems/player_details/vanity_badge/badge_default_hover_you";
        }
        /// <summary>
        /// Keys under "VanityItems/station_explosion_title/". All five last segments begin with
        /// "exp_"; that start is part of each key, not a further path level, so ROOT_KEY +
        /// "exp_void_bomb" is the full value.
        /// </summary>
        public static class VanityItems_station_explosion_title
        {
            public const string ROOT_KEY = "VanityItems/station_explosion_title/";
            public const string exp_basic = "VanityItems/station_explosion_title/exp_basic";
            public const string exp_electro = "VanityItems/station_explosion_title/exp_electro";
            public const string exp_inferno = "VanityItems/station_explosion_title/exp_inferno";
            public const string exp_old_faithful = "VanityItems/station_explosion_title/exp_old_faithful";
            public const string exp_void_bomb = "VanityItems/station_explosion_title/exp_void_bomb";
        }
        /// <summary>
        /// Holds category keys one level below "Wiki/". Each of them also names a deeper prefix:
        /// Wiki.category_buildings is "Wiki/category_buildings", and appending "/" gives
        /// "Wiki/category_buildings/", the ROOT_KEY of Wiki_category_buildings. The same text
        /// therefore serves both as a key of its own and as the parent of the keys in the matching
        /// class.
        /// </summary>
        public static class Wiki
        {
            /// <summary>
            /// "Wiki/" is also the start of every ROOT_KEY of the Wiki_ classes below. A prefix
            /// test against this value therefore matches those keys too, not just the members of
            /// this class.
            /// </summary>
            public const string ROOT_KEY = "Wiki/";
            public const string category_buildings = "Wiki/category_buildings";
            public const string category_cards = "Wiki/category_cards";
            public const string category_currencies = "Wiki/category_currencies";
            public const string category_eubs = "Wiki/category_eubs";
            public const string category_factions = "Wiki/category_factions";
            public const string category_general = "Wiki/category_general";
            /// <summary>
            /// category_map_objects pairs with Wiki_category_map_objects. Wiki_category_map_object,
            /// singular, has no matching member here, and its ROOT_KEY is not this value plus "/".
            /// </summary>
            public const string category_map_objects = "Wiki/category_map_objects";
            public const string category_movements = "Wiki/category_movements";
            public const string category_organizations = "Wiki/category_organizations";
            public const string category_policies = "Wiki/category_policies";
            public const string category_stats = "Wiki/category_stats";
            public const string category_units = "Wiki/category_units";
        }
        /// <summary>
        /// Keys under "Wiki/category_buildings/". Most identifiers equal the last segment of their
        /// value. Where the key text holds a character that a C# identifier cannot, the member name
        /// uses an underscore while the string keeps the character; the apostrophe entries below
        /// are examples.
        /// </summary>
        public static class Wiki_category_buildings
        {
            public const string ROOT_KEY = "Wiki/category_buildings/";
            /// <summary>
            /// MIC_offices heads the list because ordinal order puts 'M' (0x4D) before 'b' (0x62).
            /// </summary>
            public const string MIC_offices = "Wiki/category_buildings/MIC_offices";
            public const string barricades = "Wiki/category_buildings/barricades";
            public const string cadet_school = "Wiki/category_buildings/cadet_school";
            public const string campaign_directorate = "Wiki/category_buildings/campaign_directorate";
            public const string colonial_relay = "Wiki/category_buildings/colonial_relay";
            public const string communication_array = "Wiki/category_buildings/communication_array";
            public const string container_port = "Wiki/category_buildings/container_port";
            public const string crystal_refinery = "Wiki/category_buildings/crystal_refinery";
            public const string department_of_acquisitions = "Wiki/category_buildings/department_of_acquisitions";
            public const string distribution_hub = "Wiki/category_buildings/distribution_hub";
            public const string docking_bay = "Wiki/category_buildings/docking_bay";
            public const string docking_services = "Wiki/category_buildings/docking_services";
            public const string drone_launch_facility = "Wiki/category_buildings/drone_launch_facility";
            public const string fleet_docks = "Wiki/category_buildings/fleet_docks";
            public const string frachead_assembly = "Wiki/category_buildings/frachead_assembly";
            public const string gas_refinery = "Wiki/category_buildings/gas_refinery";
            /// <summary>
            /// The value keeps the apostrophe, "governor's_mansion", while the identifier uses
            /// "_s". Building a key from the identifier text would give
            /// "Wiki/category_buildings/governor_s_mansion", which is not this key.
            /// </summary>
            public const string governor_s_mansion = "Wiki/category_buildings/governor's_mansion";
            public const string implant_clinic = "Wiki/category_buildings/implant_clinic";
            public const string industrial_complex = "Wiki/category_buildings/industrial_complex";
            public const string institute_of_technology = "Wiki/category_buildings/institute_of_technology";
            public const string internal_affairs = "Wiki/category_buildings/internal_affairs";
            public const string living_quarters = "Wiki/category_buildings/living_quarters";
            public const string metal_refinery = "Wiki/category_buildings/metal_refinery";
            public const string military_barracks = "Wiki/category_buildings/military_barracks";
            public const string military_hangars = "Wiki/category_buildings/military_hangars";
            public const string navy_academy = "Wiki/category_buildings/navy_academy";
            public const string outpost_management_services = "Wiki/category_buildings/outpost_management_services";
            public const string plasma_chamber = "Wiki/category_buildings/plasma_chamber";
            public const string public_transport = "Wiki/category_buildings/public_transport";
            public const string relocation_bureau = "Wiki/category_buildings/relocation_bureau";
            public const string resource_bazaar = "Wiki/category_buildings/resource_bazaar";
            public const string scout_command = "Wiki/category_buildings/scout_command";
            public const string search_and_rescue_hq = "Wiki/category_buildings/search_and_rescue_hq";
            public const string sector_command = "Wiki/category_buildings/sector_command";
            public const string station_hall = "Wiki/category_buildings/station_hall";
            public const string strategic_division = "Wiki/category_buildings/strategic_division";
            public const string the_seat = "Wiki/category_buildings/the_seat";
            public const string trailer_manufacturing = "Wiki/category_buildings/trailer_manufacturing";
            /// <summary>
            /// Same apostrophe rule as governor_s_mansion: the string is "trucker's_hall".
            /// </summary>
            public const string trucker_s_hall = "Wiki/category_buildings/trucker's_hall";
            /// <summary>
            /// war_council sorts before warehouse because at the fourth character '_' (0x5F) is
            /// less than 'e' (0x65).
            /// </summary>
            public const string war_council = "Wiki/category_buildings/war_council";
            public const string warehouse = "Wiki/category_buildings/warehouse";
        }
        /// <summary>
        /// Keys under "Wiki/category_cards/". Here each identifier and last segment match exactly,
        /// spelling included, so the constant name can be read as the key's tail.
        /// </summary>
        public static class Wiki_category_cards
        {
            public const string ROOT_KEY = "Wiki/category_cards/";
            public const string caches = "Wiki/category_cards/caches";
            public const string commodities = "Wiki/category_cards/commodities";
            public const string consumeables = "Wiki/category_cards/consumeables";
            public const string module = "Wiki/category_cards/module";
            public const string permanent = "Wiki/category_cards/permanent";
            public const string timed = "Wiki/category_cards/timed";
        }
        public static class Wiki_category_currencies
        {
            public const string ROOT_KEY = "Wiki/category_currencies/";
            /// <summary>
            /// The value is ROOT_KEY followed by the identifier: "Wiki/category_currencies/" +
            /// "blueprint_fragments".
            /// </summary>
            public const string blueprint_fragments = "Wiki/category_currencies/blueprint_fragments";
            public const string command_cards = "Wiki/category_currencies/command_cards";
            public const string credits = "Wiki/category_currencies/credits";
            public const string platinum = "Wiki/category_currencies/platinum";
        }
        /// <summary>
        /// Keys under "Wiki/category_eubs/". Each value starts with the text of Wiki.category_eubs
        /// followed by "/".
        /// </summary>
        public static class Wiki_category_eubs
        {
            public const string ROOT_KEY = "Wiki/category_eubs/";
            public const string arbeiter_plaza = "Wiki/category_eubs/arbeiter_plaza";
            public const string bespoke_outbuildings = "Wiki/category_eubs/bespoke_outbuildings";
            public const string empyric_courts = "Wiki/category_eubs/empyric_courts";
            public const string filmaunt_university = "Wiki/category_eubs/filmaunt_university";
            public const string galactico_trade_center = "Wiki/category_eubs/galactico_trade_center";
            public const string state_notaries = "Wiki/category_eubs/state_notaries";
            public const string the_workshed = "Wiki/category_eubs/the_workshed";
        }
        /// <summary>
        /// Keys under "Wiki/category_factions/". MPL and XAOC are uppercase in both identifier and
        /// value, so they sort ahead of the lowercase names, and their values match only in that
        /// case.
        /// </summary>
        public static class Wiki_category_factions
        {
            public const string ROOT_KEY = "Wiki/category_factions/";
            public const string MPL = "Wiki/category_factions/MPL";
            public const string XAOC = "Wiki/category_factions/XAOC";
            public const string atlas_syndicate = "Wiki/category_factions/atlas_syndicate";
            public const string frontier_legion = "Wiki/category_factions/frontier_legion";
            public const string terran_combine = "Wiki/category_factions/terran_combine";
            public const string tianchao = "Wiki/category_factions/tianchao";
        }
        /// <summary>
        /// Keys under "Wiki/category_general/". Most last segments begin with "how_to_", which is
        /// part of the segment and not an extra path level.
        /// </summary>
        public static class Wiki_category_general
        {
            public const string ROOT_KEY = "Wiki/category_general/";
            public const string how_to_build_a_station = "Wiki/category_general/how_to_build_a_station";
            public const string how_to_build_an_outpost = "Wiki/category_general/how_to_build_an_outpost";
            public const string how_to_build_ships = "Wiki/category_general/how_to_build_ships";
            public const string how_to_create_fleets = "Wiki/category_general/how_to_create_fleets";
            public const string how_to_discover_missions = "Wiki/category_general/how_to_discover_missions";
            public const string how_to_get_resources = "Wiki/category_general/how_to_get_resources";
            public const string how_to_harvest_a_solar_flare = "Wiki/category_general/how_to_harvest_a_solar_flare";
            /// <summary>
            /// how_to_raid_NPCs keeps uppercase letters in its value, so only that exact casing
            /// matches.
            /// </summary>
            public const string how_to_raid_NPCs = "Wiki/category_general/how_to_raid_NPCs";
            public const string how_to_run_missions = "Wiki/category_general/how_to_run_missions";
            public const string how_to_use_cards = "Wiki/category_general/how_to_use_cards";
            public const string how_to_win_the_game = "Wiki/category_general/how_to_win_the_game";
            public const string welcome_to_dortanix = "Wiki/category_general/welcome_to_dortanix";
        }
        /// <summary>
        /// This class and Wiki_category_map_objects differ by a trailing "s" in both name and
        /// ROOT_KEY. Neither ROOT_KEY is a prefix of the other's values: after "map_object" one
        /// continues with "/" and the other with "s", so a prefix test for
        /// "Wiki/category_map_objects/" does not match pins.
        /// </summary>
        public static class Wiki_category_map_object
        {
            public const string ROOT_KEY = "Wiki/category_map_object/";
            public const string pins = "Wiki/category_map_object/pins";
        }
        public static class Wiki_category_map_objects
        {
            public const string ROOT_KEY = "Wiki/category_map_objects/";
            /// <summary>
            /// Keys under "Wiki/category_map_objects/"; each is ROOT_KEY plus one segment, for
            /// example "Wiki/category_map_objects/" + "dyson_sphere".
            /// </summary>
            public const string alliance_station = "Wiki/category_map_objects/alliance_station";
            public const string dyson_sphere = "Wiki/category_map_objects/dyson_sphere";
            public const string fields = "Wiki/category_map_objects/fields";
            public const string forward_operating_base = "Wiki/category_map_objects/forward_operating_base";
            public const string mechanism = "Wiki/category_map_objects/mechanism";
            public const string mission = "Wiki/category_map_objects/mission";
            public const string moon = "Wiki/category_map_objects/moon";
            public const string planet = "Wiki/category_map_objects/planet";
            public const string solar_flare = "Wiki/category_map_objects/solar_flare";
            public const string star = "Wiki/category_map_objects/star";
            public const string voidhex = "Wiki/category_map_objects/voidhex";
        }
        /// <summary>
        /// Keys under "Wiki/category_movements/". missions and solar_flares here are separate
        /// strings from Wiki_category_map_objects.mission and solar_flare, which differ in prefix
        /// and in the plural ending.
        /// </summary>
        public static class Wiki_category_movements
        {
            public const string ROOT_KEY = "Wiki/category_movements/";
            public const string alliance_assault = "Wiki/category_movements/alliance_assault";
            public const string assault = "Wiki/category_movements/assault";
            public const string deploy = "Wiki/category_movements/deploy";
            public const string missions = "Wiki/category_movements/missions";
            public const string raid = "Wiki/category_movements/raid";
            public const string sabotage = "Wiki/category_movements/sabotage";
            public const string scan = "Wiki/category_movements/scan";
            public const string solar_flares = "Wiki/category_movements/solar_flares";
        }
        /// <summary>
        /// Keys under "Wiki/category_organizations/". As with buildings, characters outside
        /// identifier rules become underscores in the names only; the values below keep an
        /// apostrophe, an ampersand and a hyphen.
        /// </summary>
        public static class Wiki_category_organizations
        {
            public const string ROOT_KEY = "Wiki/category_organizations/";
            public const string ataka = "Wiki/category_organizations/ataka";
            public const string bellicose = "Wiki/category_organizations/bellicose";
            /// <summary>
            /// The value "chattel's_HR" keeps both the apostrophe and the uppercase "HR".
            /// </summary>
            public const string chattel_s_HR = "Wiki/category_organizations/chattel's_HR";
            public const string civic_intelligence = "Wiki/category_organizations/civic_intelligence";
            public const string craft_logistics = "Wiki/category_organizations/craft_logistics";
            public const string expedialis = "Wiki/category_organizations/expedialis";
            public const string gatos_fritos = "Wiki/category_organizations/gatos_fritos";
            public const string gubernatorial_colonial = "Wiki/category_organizations/gubernatorial_colonial";
            public const string helios_express = "Wiki/category_organizations/helios_express";
            /// <summary>
            /// The value is "huang's_emporium", with the apostrophe that the identifier replaces
            /// with "_".
            /// </summary>
            public const string huang_s_emporium = "Wiki/category_organizations/huang's_emporium";
            public const string les_apaches = "Wiki/category_organizations/les_apaches";
            public const string magna_exercitus = "Wiki/category_organizations/magna_exercitus";
            public const string new_horizons = "Wiki/category_organizations/new_horizons";
            public const string nightcorps = "Wiki/category_organizations/nightcorps";
            public const string orbital_synfonica = "Wiki/category_organizations/orbital_synfonica";
            /// <summary>
            /// The ampersand in "primwell&amp;hauft" becomes a single underscore in the identifier;
            /// the string has no underscore at that spot.
            /// </summary>
            public const string primwell_hauft = "Wiki/category_organizations/primwell&hauft";
            public const string prospect_inc = "Wiki/category_organizations/prospect_inc";
            public const string rg_consortium = "Wiki/category_organizations/rg_consortium";
            public const string robwell_freight_brokerage = "Wiki/category_organizations/robwell_freight_brokerage";
            /// <summary>
            /// The uppercase "DSR" is part of the value and must match in that case.
            /// </summary>
            public const string romberg_DSR = "Wiki/category_organizations/romberg_DSR";
            public const string royal_pilot_school = "Wiki/category_organizations/royal_pilot_school";
            public const string solheim_institute = "Wiki/category_organizations/solheim_institute";
            /// <summary>
            /// The hyphen in "trans-galactic_exports" becomes an underscore in the identifier, so
            /// identifier and value differ at that one character.
            /// </summary>
            public const string trans_galactic_exports = "Wiki/category_organizations/trans-galactic_exports";
            public const string zirachi_brothers = "Wiki/category_organizations/zirachi_brothers";
        }
        /// <summary>
        /// Keys under "Wiki/category_policies/". The industrial member here has the value
        /// "Wiki/category_policies/industrial", which differs from Wiki_category_units.industrial
        /// ("Wiki/category_units/industrial") even though both members share a name.
        /// </summary>
        public static class Wiki_category_policies
        {
            public const string ROOT_KEY = "Wiki/category_policies/";
            public const string domain = "Wiki/category_policies/domain";
            public const string industrial = "Wiki/category_policies/industrial";
            public const string military = "Wiki/category_policies/military";
            public const string wildcard = "Wiki/category_policies/wildcard";
        }
        /// <summary>
        /// Keys under "Wiki/category_stats/". Multiword stats join their words with underscores
        /// inside a single segment, for example ROOT_KEY + "tactical_firepower_bonus".
        /// </summary>
        public static class Wiki_category_stats
        {
            public const string ROOT_KEY = "Wiki/category_stats/";
            public const string cargo = "Wiki/category_stats/cargo";
            public const string claim_strength = "Wiki/category_stats/claim_strength";
            public const string firepower = "Wiki/category_stats/firepower";
            public const string hitpoints = "Wiki/category_stats/hitpoints";
            public const string outpost_efficiency = "Wiki/category_stats/outpost_efficiency";
            public const string plasma_cargo = "Wiki/category_stats/plasma_cargo";
            public const string scan_strength = "Wiki/category_stats/scan_strength";
            public const string speed = "Wiki/category_stats/speed";
            public const string station_bombing = "Wiki/category_stats/station_bombing";
            public const string station_capture = "Wiki/category_stats/station_capture";
            public const string station_harvest = "Wiki/category_stats/station_harvest";
            public const string stealth = "Wiki/category_stats/stealth";
            public const string tactical_firepower_bonus = "Wiki/category_stats/tactical_firepower_bonus";
        }
        /// <summary>
        /// Keys under "Wiki/category_units/". Because Wiki_category_policies also has a member
        /// named industrial, code that imports both classes with using static must qualify the name
        /// to avoid an ambiguous reference.
        /// </summary>
        public static class Wiki_category_units
        {
            public const string ROOT_KEY = "Wiki/category_units/";
            public const string carrier = "Wiki/category_units/carrier";
            public const string corvette = "Wiki/category_units/corvette";
            public const string destroyer = "Wiki/category_units/destroyer";
            public const string dreadnought = "Wiki/category_units/dreadnought";
            public const string freighters = "Wiki/category_units/freighters";
            public const string frigate = "Wiki/category_units/frigate";
            public const string gunship = "Wiki/category_units/gunship";
            public const string industrial = "Wiki/category_units/industrial";
            public const string patrol_ship = "Wiki/category_units/patrol_ship";
            public const string recon = "Wiki/category_units/recon";
            public const string scout = "Wiki/category_units/scout";
            public const string spies = "Wiki/category_units/spies";
            public const string troop_carrier = "Wiki/category_units/troop_carrier";
        }
        /// <summary>
        /// Keys under the top-level prefix "Zones/". Members are in letter order (High, Low, Med,
        /// Restricted, Starting, Undefined), not in any ranking their names might suggest.
        /// </summary>
        public static class Zones
        {
            public const string ROOT_KEY = "Zones/";
            public const string HighValueZone = "Zones/HighValueZone";
            public const string LowValueZone = "Zones/LowValueZone";
            public const string MedValueZone = "Zones/MedValueZone";
            public const string RestrictedZone = "Zones/RestrictedZone";
            public const string StartingZone = "Zones/StartingZone";
            /// <summary>
            /// Undefined is an ordinary key like the others: its value is the non-empty string
            /// "Zones/Undefined".
            /// </summary>
            public const string Undefined = "Zones/Undefined";
        }
        /// <summary>
        /// The lowercase class name sorts last among the nested classes under ordinal order. Its
        /// ROOT_KEY "warning/" is lowercase too, so a key starting with "Warning/" would not share
        /// this prefix under a case-sensitive comparison.
        /// </summary>
        public static class warning
        {
            public const string ROOT_KEY = "warning/";
            /// <summary>
            /// The only key under "warning/": ROOT_KEY + "unable_to_rename_station".
            /// </summary>
            public const string unable_to_rename_station = "warning/unable_to_rename_station";
        }
    }
}
