/*
 * Turns fixed localization keys into read-only static string properties, so callers write
 * ScriptLocalization.confirm instead of passing a key string to LocalizationManager themselves.
 * Every getter makes a single call to LocalizationManager.GetTranslation with its own key and the
 * same six trailing arguments, and returns whatever that call yields. The class holds no fields
 * and caches nothing, so each read is a fresh lookup, and any state that shapes the text lives in
 * LocalizationManager rather than here. No property depends on another and none needs to be read
 * in any order.
 */
using I2.Loc;

namespace I2.Loc
{
    public static partial class ScriptLocalization
    {
        /// <summary>
        /// The key literal in each getter is the property name spelled out character for character,
        /// a pattern kept by every property in this class. Renaming a property leaves its lookup
        /// unchanged, while editing the literal changes which term is fetched, so the two drift
        /// apart silently unless both are edited together.
        /// </summary>
        public static string AllianceLayer
        {
            get
            {
                // Trace: reading ScriptLocalization.AllianceLayer runs this getter, which passes
                // "AllianceLayer" and the fixed arguments true, 0, true, false, null, null to
                // GetTranslation and returns the result as is. Reading the property a second time
                // repeats the whole lookup instead of reusing the first string. A caller that
                // stores the string keeps that text even if the manager would later return
                // something different.
                return LocalizationManager.GetTranslation("AllianceLayer", true, 0, true, false, null, null);
            }
        }

        /// <summary>
        /// The _content, _more_info and _title suffixes form a trio under one prefix. Five prefixes
        /// here follow it: AllianceStations, Alliances, DysonSphere, GrandTerrestrials and
        /// VictoryPoints. The three members of a trio are linked only by naming; each has its own
        /// key and getter, and nothing in this class checks that all three exist.
        /// </summary>
        public static string AllianceStations_content
        {
            get
            {
                // No try or catch wraps the call, so an exception thrown inside GetTranslation
                // reaches whoever read the property. A null or empty return is likewise handed
                // back untouched, since the getter neither checks nor replaces the value.
                return LocalizationManager.GetTranslation("AllianceStations_content", true, 0, true, false, null, null);
            }
        }

        public static string AllianceStations_more_info
        {
            get
            {
                return LocalizationManager.GetTranslation("AllianceStations_more_info", true, 0, true, false, null, null);
            }
        }

        public static string AllianceStations_title
        {
            get
            {
                return LocalizationManager.GetTranslation("AllianceStations_title", true, 0, true, false, null, null);
            }
        }

        /// <summary>
        /// Alliances_ follows AllianceStations_ because members are mostly listed in ordinal
        /// character order of their keys: at the first difference, uppercase S (83) sorts before
        /// lowercase s (115). Order has no effect on behavior; it only makes a key easy to find.
        /// </summary>
        public static string Alliances_content
        {
            get
            {
                return LocalizationManager.GetTranslation("Alliances_content", true, 0, true, false, null, null);
            }
        }

        public static string Alliances_more_info
        {
            get
            {
                return LocalizationManager.GetTranslation("Alliances_more_info", true, 0, true, false, null, null);
            }
        }

        public static string Alliances_title
        {
            get
            {
                return LocalizationManager.GetTranslation("Alliances_title", true, 0, true, false, null, null);
            }
        }

        /// <summary>
        /// Five keys end in Layer: AllianceLayer, BoardLayer, GodLayer, StationLayer and
        /// WarMapLayer. Sort order scatters them through the uppercase block, so they are not
        /// grouped together. Each still makes an independent lookup with the shared argument list.
        /// </summary>
        public static string BoardLayer
        {
            get
            {
                return LocalizationManager.GetTranslation("BoardLayer", true, 0, true, false, null, null);
            }
        }

        /// <summary>
        /// The argument list after the key matches the one in every other getter, so lookups differ
        /// only by key. Changing the options in one getter would make that property the only one
        /// that behaves differently from the rest.
        /// </summary>
        public static string DysonSphere_content
        {
            get
            {
                return LocalizationManager.GetTranslation("DysonSphere_content", true, 0, true, false, null, null);
            }
        }

        public static string DysonSphere_more_info
        {
            get
            {
                return LocalizationManager.GetTranslation("DysonSphere_more_info", true, 0, true, false, null, null);
            }
        }

        public static string DysonSphere_title
        {
            get
            {
                return LocalizationManager.GetTranslation("DysonSphere_title", true, 0, true, false, null, null);
            }
        }

        public static string ExplorationMode
        {
            get
            {
                return LocalizationManager.GetTranslation("ExplorationMode", true, 0, true, false, null, null);
            }
        }

        /// <summary>
        /// Each voucher key has a twin with an _added suffix, such as this one and
        /// GameServerProgressionOffer1Voucher_added. For this class the twins are unrelated
        /// lookups, so the base text and the _added text come from separate entries and can be
        /// edited separately.
        /// </summary>
        public static string GameServerProgressionOffer1Voucher
        {
            get
            {
                return LocalizationManager.GetTranslation("GameServerProgressionOffer1Voucher", true, 0, true, false, null, null);
            }
        }

        public static string GameServerProgressionOffer1Voucher_added
        {
            get
            {
                return LocalizationManager.GetTranslation("GameServerProgressionOffer1Voucher_added", true, 0, true, false, null, null);
            }
        }

        public static string GameServerProgressionOffer2Voucher
        {
            get
            {
                return LocalizationManager.GetTranslation("GameServerProgressionOffer2Voucher", true, 0, true, false, null, null);
            }
        }

        public static string GameServerProgressionOffer2Voucher_added
        {
            get
            {
                return LocalizationManager.GetTranslation("GameServerProgressionOffer2Voucher_added", true, 0, true, false, null, null);
            }
        }

        /// <summary>
        /// This pair is the one break in the ordinal order: GameServerWelcomeOfferVoucher_added
        /// comes before GameServerWelcomeOfferVoucher, although a key that is a prefix of another
        /// would normally come first. Nothing depends on the order, so the lookups are unaffected.
        /// </summary>
        public static string GameServerWelcomeOfferVoucher_added
        {
            get
            {
                return LocalizationManager.GetTranslation("GameServerWelcomeOfferVoucher_added", true, 0, true, false, null, null);
            }
        }

        public static string GameServerWelcomeOfferVoucher
        {
            get
            {
                return LocalizationManager.GetTranslation("GameServerWelcomeOfferVoucher", true, 0, true, false, null, null);
            }
        }

        /// <summary>
        /// The getter does nothing beyond the lookup. It does not trim, format or substitute into
        /// the returned text, so any shaping of the string is left to the manager's options or to
        /// the caller.
        /// </summary>
        public static string GodLayer
        {
            get
            {
                return LocalizationManager.GetTranslation("GodLayer", true, 0, true, false, null, null);
            }
        }

        public static string GrandTerrestrials_content
        {
            get
            {
                return LocalizationManager.GetTranslation("GrandTerrestrials_content", true, 0, true, false, null, null);
            }
        }

        public static string GrandTerrestrials_more_info
        {
            get
            {
                return LocalizationManager.GetTranslation("GrandTerrestrials_more_info", true, 0, true, false, null, null);
            }
        }

        public static string GrandTerrestrials_title
        {
            get
            {
                return LocalizationManager.GetTranslation("GrandTerrestrials_title", true, 0, true, false, null, null);
            }
        }

        /// <summary>
        /// Body and Title keys pair up by their shared tail, as NPC_Tooltip_Body_Atlas_Central does
        /// with NPC_Tooltip_Title_Atlas_Central. There are nineteen Body getters here and nineteen
        /// Title getters below, covering the same tails in the same order. The pairing is by name
        /// only; no code links a body to its title.
        /// </summary>
        public static string NPC_Tooltip_Body_Atlas_Central
        {
            get
            {
                return LocalizationManager.GetTranslation("NPC_Tooltip_Body_Atlas_Central", true, 0, true, false, null, null);
            }
        }

        public static string NPC_Tooltip_Body_Atlas_Complex
        {
            get
            {
                return LocalizationManager.GetTranslation("NPC_Tooltip_Body_Atlas_Complex", true, 0, true, false, null, null);
            }
        }

        public static string NPC_Tooltip_Body_Binderburg_Research_Facility
        {
            get
            {
                return LocalizationManager.GetTranslation("NPC_Tooltip_Body_Binderburg_Research_Facility", true, 0, true, false, null, null);
            }
        }

        public static string NPC_Tooltip_Body_Combine_Installation
        {
            get
            {
                return LocalizationManager.GetTranslation("NPC_Tooltip_Body_Combine_Installation", true, 0, true, false, null, null);
            }
        }

        public static string NPC_Tooltip_Body_Combine_Production_Plant
        {
            get
            {
                return LocalizationManager.GetTranslation("NPC_Tooltip_Body_Combine_Production_Plant", true, 0, true, false, null, null);
            }
        }

        public static string NPC_Tooltip_Body_Gelecek_Compound
        {
            get
            {
                return LocalizationManager.GetTranslation("NPC_Tooltip_Body_Gelecek_Compound", true, 0, true, false, null, null);
            }
        }

        public static string NPC_Tooltip_Body_Legion_Military_Base
        {
            get
            {
                return LocalizationManager.GetTranslation("NPC_Tooltip_Body_Legion_Military_Base", true, 0, true, false, null, null);
            }
        }

        public static string NPC_Tooltip_Body_Legion_Vanguard_Station
        {
            get
            {
                return LocalizationManager.GetTranslation("NPC_Tooltip_Body_Legion_Vanguard_Station", true, 0, true, false, null, null);
            }
        }

        /// <summary>
        /// MPL_ keys sort ahead of Marauder_ keys because ordinal comparison puts uppercase P (80)
        /// before lowercase a (97) at the second character. The same rule places MPL_Mining_Hub
        /// before MPL_Production_Plant, since M comes before P.
        /// </summary>
        public static string NPC_Tooltip_Body_MPL_Mining_Hub
        {
            get
            {
                return LocalizationManager.GetTranslation("NPC_Tooltip_Body_MPL_Mining_Hub", true, 0, true, false, null, null);
            }
        }

        public static string NPC_Tooltip_Body_MPL_Production_Plant
        {
            get
            {
                return LocalizationManager.GetTranslation("NPC_Tooltip_Body_MPL_Production_Plant", true, 0, true, false, null, null);
            }
        }

        public static string NPC_Tooltip_Body_Marauder_Camp
        {
            get
            {
                return LocalizationManager.GetTranslation("NPC_Tooltip_Body_Marauder_Camp", true, 0, true, false, null, null);
            }
        }

        public static string NPC_Tooltip_Body_Marauder_Home
        {
            get
            {
                return LocalizationManager.GetTranslation("NPC_Tooltip_Body_Marauder_Home", true, 0, true, false, null, null);
            }
        }

        public static string NPC_Tooltip_Body_Marauder_Outpost
        {
            get
            {
                return LocalizationManager.GetTranslation("NPC_Tooltip_Body_Marauder_Outpost", true, 0, true, false, null, null);
            }
        }

        public static string NPC_Tooltip_Body_Marauder_Settlement
        {
            get
            {
                return LocalizationManager.GetTranslation("NPC_Tooltip_Body_Marauder_Settlement", true, 0, true, false, null, null);
            }
        }

        public static string NPC_Tooltip_Body_Tianchao_Court
        {
            get
            {
                return LocalizationManager.GetTranslation("NPC_Tooltip_Body_Tianchao_Court", true, 0, true, false, null, null);
            }
        }

        public static string NPC_Tooltip_Body_Tianchao_Hideout
        {
            get
            {
                return LocalizationManager.GetTranslation("NPC_Tooltip_Body_Tianchao_Hideout", true, 0, true, false, null, null);
            }
        }

        public static string NPC_Tooltip_Body_XAOC_Fireside
        {
            get
            {
                return LocalizationManager.GetTranslation("NPC_Tooltip_Body_XAOC_Fireside", true, 0, true, false, null, null);
            }
        }

        public static string NPC_Tooltip_Body_XAOC_Pits
        {
            get
            {
                return LocalizationManager.GetTranslation("NPC_Tooltip_Body_XAOC_Pits", true, 0, true, false, null, null);
            }
        }

        public static string NPC_Tooltip_Body_XAOC_Slave_Camp
        {
            get
            {
                return LocalizationManager.GetTranslation("NPC_Tooltip_Body_XAOC_Slave_Camp", true, 0, true, false, null, null);
            }
        }

        /// <summary>
        /// The Title block repeats the Body tails exactly, for example Combine_Production_Plant and
        /// Legion_Vanguard_Station. Adding a tail to one block without the other leaves a location
        /// with only half of its tooltip text available through this class.
        /// </summary>
        public static string NPC_Tooltip_Title_Atlas_Central
        {
            get
            {
                return LocalizationManager.GetTranslation("NPC_Tooltip_Title_Atlas_Central", true, 0, true, false, null, null);
            }
        }

        public static string NPC_Tooltip_Title_Atlas_Complex
        {
            get
            {
                return LocalizationManager.GetTranslation("NPC_Tooltip_Title_Atlas_Complex", true, 0, true, false, null, null);
            }
        }

        public static string NPC_Tooltip_Title_Binderburg_Research_Facility
        {
            get
            {
                return LocalizationManager.GetTranslation("NPC_Tooltip_Title_Binderburg_Research_Facility", true, 0, true, false, null, null);
            }
        }

        public static string NPC_Tooltip_Title_Combine_Installation
        {
            get
            {
                return LocalizationManager.GetTranslation("NPC_Tooltip_Title_Combine_Installation", true, 0, true, false, null, null);
            }
        }

        public static string NPC_Tooltip_Title_Combine_Production_Plant
        {
            get
            {
                return LocalizationManager.GetTranslation("NPC_Tooltip_Title_Combine_Production_Plant", true, 0, true, false, null, null);
            }
        }

        public static string NPC_Tooltip_Title_Gelecek_Compound
        {
            get
            {
                return LocalizationManager.GetTranslation("NPC_Tooltip_Title_Gelecek_Compound", true, 0, true, false, null, null);
            }
        }

        public static string NPC_Tooltip_Title_Legion_Military_Base
        {
            get
            {
                return LocalizationManager.GetTranslation("NPC_Tooltip_Title_Legion_Military_Base", true, 0, true, false, null, null);
            }
        }

        public static string NPC_Tooltip_Title_Legion_Vanguard_Station
        {
            get
            {
                return LocalizationManager.GetTranslation("NPC_Tooltip_Title_Legion_Vanguard_Station", true, 0, true, false, null, null);
            }
        }

        public static string NPC_Tooltip_Title_MPL_Mining_Hub
        {
            get
            {
                return LocalizationManager.GetTranslation("NPC_Tooltip_Title_MPL_Mining_Hub", true, 0, true, false, null, null);
            }
        }

        public static string NPC_Tooltip_Title_MPL_Production_Plant
        {
            get
            {
                return LocalizationManager.GetTranslation("NPC_Tooltip_Title_MPL_Production_Plant", true, 0, true, false, null, null);
            }
        }

        public static string NPC_Tooltip_Title_Marauder_Camp
        {
            get
            {
                return LocalizationManager.GetTranslation("NPC_Tooltip_Title_Marauder_Camp", true, 0, true, false, null, null);
            }
        }

        public static string NPC_Tooltip_Title_Marauder_Home
        {
            get
            {
                return LocalizationManager.GetTranslation("NPC_Tooltip_Title_Marauder_Home", true, 0, true, false, null, null);
            }
        }

        public static string NPC_Tooltip_Title_Marauder_Outpost
        {
            get
            {
                return LocalizationManager.GetTranslation("NPC_Tooltip_Title_Marauder_Outpost", true, 0, true, false, null, null);
            }
        }

        public static string NPC_Tooltip_Title_Marauder_Settlement
        {
            get
            {
                return LocalizationManager.GetTranslation("NPC_Tooltip_Title_Marauder_Settlement", true, 0, true, false, null, null);
            }
        }

        public static string NPC_Tooltip_Title_Tianchao_Court
        {
            get
            {
                return LocalizationManager.GetTranslation("NPC_Tooltip_Title_Tianchao_Court", true, 0, true, false, null, null);
            }
        }

        public static string NPC_Tooltip_Title_Tianchao_Hideout
        {
            get
            {
                return LocalizationManager.GetTranslation("NPC_Tooltip_Title_Tianchao_Hideout", true, 0, true, false, null, null);
            }
        }

        public static string NPC_Tooltip_Title_XAOC_Fireside
        {
            get
            {
                return LocalizationManager.GetTranslation("NPC_Tooltip_Title_XAOC_Fireside", true, 0, true, false, null, null);
            }
        }

        public static string NPC_Tooltip_Title_XAOC_Pits
        {
            get
            {
                return LocalizationManager.GetTranslation("NPC_Tooltip_Title_XAOC_Pits", true, 0, true, false, null, null);
            }
        }

        public static string NPC_Tooltip_Title_XAOC_Slave_Camp
        {
            get
            {
                return LocalizationManager.GetTranslation("NPC_Tooltip_Title_XAOC_Slave_Camp", true, 0, true, false, null, null);
            }
        }

        /// <summary>
        /// Five keys end in Mode: ExplorationMode, PoliticalMode, ResourceMode, StandardMode and
        /// TacticalMode. StandardMode precedes StationLayer because, after the shared Sta, n (110)
        /// sorts before t (116).
        /// </summary>
        public static string PoliticalMode
        {
            get
            {
                return LocalizationManager.GetTranslation("PoliticalMode", true, 0, true, false, null, null);
            }
        }

        public static string ResourceMode
        {
            get
            {
                return LocalizationManager.GetTranslation("ResourceMode", true, 0, true, false, null, null);
            }
        }

        public static string StandardMode
        {
            get
            {
                return LocalizationManager.GetTranslation("StandardMode", true, 0, true, false, null, null);
            }
        }

        public static string StationLayer
        {
            get
            {
                return LocalizationManager.GetTranslation("StationLayer", true, 0, true, false, null, null);
            }
        }

        public static string TacticalMode
        {
            get
            {
                return LocalizationManager.GetTranslation("TacticalMode", true, 0, true, false, null, null);
            }
        }

        public static string VictoryPoints_content
        {
            get
            {
                return LocalizationManager.GetTranslation("VictoryPoints_content", true, 0, true, false, null, null);
            }
        }

        public static string VictoryPoints_more_info
        {
            get
            {
                return LocalizationManager.GetTranslation("VictoryPoints_more_info", true, 0, true, false, null, null);
            }
        }

        public static string VictoryPoints_title
        {
            get
            {
                return LocalizationManager.GetTranslation("VictoryPoints_title", true, 0, true, false, null, null);
            }
        }

        /// <summary>
        /// WarMapLayer closes the keys that begin with an uppercase letter. Every key after it
        /// begins with a lowercase letter, since all uppercase letters sort before all lowercase
        /// ones in ordinal order.
        /// </summary>
        public static string WarMapLayer
        {
            get
            {
                return LocalizationManager.GetTranslation("WarMapLayer", true, 0, true, false, null, null);
            }
        }

        /// <summary>
        /// activate opens the lowercase block. Trace of the order within it: activate,
        /// activating_premium_allows_claiming_rewards and active_in share activ; the next
        /// characters are a (in activate and activating), then e (in active_in), so active_in comes
        /// last, and activate precedes activating because e sorts before i.
        /// </summary>
        public static string activate
        {
            get
            {
                return LocalizationManager.GetTranslation("activate", true, 0, true, false, null, null);
            }
        }

        public static string activating_premium_allows_claiming_rewards
        {
            get
            {
                return LocalizationManager.GetTranslation("activating_premium_allows_claiming_rewards", true, 0, true, false, null, null);
            }
        }

        public static string active_in
        {
            get
            {
                return LocalizationManager.GetTranslation("active_in", true, 0, true, false, null, null);
            }
        }

        /// <summary>
        /// alliance_full and alliance_need_invite_privileges have coalition_full and
        /// coalition_need_invite_privileges as exact counterparts further down. All four are
        /// separate keys, so the alliance and coalition wording come from separate entries.
        /// </summary>
        public static string alliance_full
        {
            get
            {
                return LocalizationManager.GetTranslation("alliance_full", true, 0, true, false, null, null);
            }
        }

        public static string alliance_need_invite_privileges
        {
            get
            {
                return LocalizationManager.GetTranslation("alliance_need_invite_privileges", true, 0, true, false, null, null);
            }
        }

        /// <summary>
        /// assault, raid and sabotage are plain lowercase keys, distinct from fleetOp_Assault,
        /// fleetOp_Raid and fleetOp_SabotageStation. A key differing in case or prefix is a
        /// different literal, so reading one of these never returns the fleetOp_ entry.
        /// </summary>
        public static string assault
        {
            get
            {
                return LocalizationManager.GetTranslation("assault", true, 0, true, false, null, null);
            }
        }

        /// <summary>
        /// building_queue_cancel_laterlevels_warning and building_queue_cancel_warning share a
        /// prefix but are two lookups; the longer one sorts first because l (108) precedes w (119).
        /// </summary>
        public static string building_queue_cancel_laterlevels_warning
        {
            get
            {
                return LocalizationManager.GetTranslation("building_queue_cancel_laterlevels_warning", true, 0, true, false, null, null);
            }
        }

        public static string building_queue_cancel_warning
        {
            get
            {
                return LocalizationManager.GetTranslation("building_queue_cancel_warning", true, 0, true, false, null, null);
            }
        }

        public static string bundle_offers
        {
            get
            {
                return LocalizationManager.GetTranslation("bundle_offers", true, 0, true, false, null, null);
            }
        }

        public static string buy_platinum
        {
            get
            {
                return LocalizationManager.GetTranslation("buy_platinum", true, 0, true, false, null, null);
            }
        }

        public static string capital_ship_assembly
        {
            get
            {
                return LocalizationManager.GetTranslation("capital_ship_assembly", true, 0, true, false, null, null);
            }
        }

        public static string cards
        {
            get
            {
                return LocalizationManager.GetTranslation("cards", true, 0, true, false, null, null);
            }
        }

        public static string change_faction
        {
            get
            {
                return LocalizationManager.GetTranslation("change_faction", true, 0, true, false, null, null);
            }
        }

        public static string change_policies
        {
            get
            {
                return LocalizationManager.GetTranslation("change_policies", true, 0, true, false, null, null);
            }
        }

        public static string coalition_full
        {
            get
            {
                return LocalizationManager.GetTranslation("coalition_full", true, 0, true, false, null, null);
            }
        }

        public static string coalition_need_invite_privileges
        {
            get
            {
                return LocalizationManager.GetTranslation("coalition_need_invite_privileges", true, 0, true, false, null, null);
            }
        }

        public static string coderedemption
        {
            get
            {
                return LocalizationManager.GetTranslation("coderedemption", true, 0, true, false, null, null);
            }
        }

        public static string combat
        {
            get
            {
                return LocalizationManager.GetTranslation("combat", true, 0, true, false, null, null);
            }
        }

        public static string completed
        {
            get
            {
                return LocalizationManager.GetTranslation("completed", true, 0, true, false, null, null);
            }
        }

        public static string confirm
        {
            get
            {
                return LocalizationManager.GetTranslation("confirm", true, 0, true, false, null, null);
            }
        }

        public static string daily_challenges
        {
            get
            {
                return LocalizationManager.GetTranslation("daily_challenges", true, 0, true, false, null, null);
            }
        }

        public static string daily_rewards
        {
            get
            {
                return LocalizationManager.GetTranslation("daily_rewards", true, 0, true, false, null, null);
            }
        }

        public static string difficulty
        {
            get
            {
                return LocalizationManager.GetTranslation("difficulty", true, 0, true, false, null, null);
            }
        }

        public static string error_reload_panel
        {
            get
            {
                return LocalizationManager.GetTranslation("error_reload_panel", true, 0, true, false, null, null);
            }
        }

        /// <summary>
        /// The two event_panel_ keys come before events because the underscore (95) sorts ahead of
        /// s (115). The same rule puts faction_offers before factions_unlock_at_level.
        /// </summary>
        public static string event_panel_click_slot_pending
        {
            get
            {
                return LocalizationManager.GetTranslation("event_panel_click_slot_pending", true, 0, true, false, null, null);
            }
        }

        public static string event_panel_pending_mercenary_description
        {
            get
            {
                return LocalizationManager.GetTranslation("event_panel_pending_mercenary_description", true, 0, true, false, null, null);
            }
        }

        public static string events
        {
            get
            {
                return LocalizationManager.GetTranslation("events", true, 0, true, false, null, null);
            }
        }

        public static string exchange
        {
            get
            {
                return LocalizationManager.GetTranslation("exchange", true, 0, true, false, null, null);
            }
        }

        /// <summary>
        /// expires_in, active_in and premium_time_expires_in are three independent keys. A getter
        /// returns only the fetched text, so any combination of these with a time value happens
        /// outside this class.
        /// </summary>
        public static string expires_in
        {
            get
            {
                return LocalizationManager.GetTranslation("expires_in", true, 0, true, false, null, null);
            }
        }

        public static string faction_offers
        {
            get
            {
                return LocalizationManager.GetTranslation("faction_offers", true, 0, true, false, null, null);
            }
        }

        public static string factions_unlock_at_level
        {
            get
            {
                return LocalizationManager.GetTranslation("factions_unlock_at_level", true, 0, true, false, null, null);
            }
        }

        /// <summary>
        /// Thirteen getters start with fleetOp_ followed by an operation name, from Assault through
        /// UpgradeOutpost. They are followed by four fleetOp_error_ keys and two
        /// fleetOp_fleetCount_ keys, all using the same lookup form.
        /// </summary>
        public static string fleetOp_Assault
        {
            get
            {
                return LocalizationManager.GetTranslation("fleetOp_Assault", true, 0, true, false, null, null);
            }
        }

        public static string fleetOp_BuildOutpost
        {
            get
            {
                return LocalizationManager.GetTranslation("fleetOp_BuildOutpost", true, 0, true, false, null, null);
            }
        }

        public static string fleetOp_BuildStation
        {
            get
            {
                return LocalizationManager.GetTranslation("fleetOp_BuildStation", true, 0, true, false, null, null);
            }
        }

        public static string fleetOp_CompleteEvent
        {
            get
            {
                return LocalizationManager.GetTranslation("fleetOp_CompleteEvent", true, 0, true, false, null, null);
            }
        }

        public static string fleetOp_CompleteFleetEvent
        {
            get
            {
                return LocalizationManager.GetTranslation("fleetOp_CompleteFleetEvent", true, 0, true, false, null, null);
            }
        }

        public static string fleetOp_CompleteMission
        {
            get
            {
                return LocalizationManager.GetTranslation("fleetOp_CompleteMission", true, 0, true, false, null, null);
            }
        }

        public static string fleetOp_CompleteStarMission
        {
            get
            {
                return LocalizationManager.GetTranslation("fleetOp_CompleteStarMission", true, 0, true, false, null, null);
            }
        }

        public static string fleetOp_Deployment
        {
            get
            {
                return LocalizationManager.GetTranslation("fleetOp_Deployment", true, 0, true, false, null, null);
            }
        }

        public static string fleetOp_Raid
        {
            get
            {
                return LocalizationManager.GetTranslation("fleetOp_Raid", true, 0, true, false, null, null);
            }
        }

        public static string fleetOp_Recon
        {
            get
            {
                return LocalizationManager.GetTranslation("fleetOp_Recon", true, 0, true, false, null, null);
            }
        }

        public static string fleetOp_SabotageStation
        {
            get
            {
                return LocalizationManager.GetTranslation("fleetOp_SabotageStation", true, 0, true, false, null, null);
            }
        }

        public static string fleetOp_Scan
        {
            get
            {
                return LocalizationManager.GetTranslation("fleetOp_Scan", true, 0, true, false, null, null);
            }
        }

        public static string fleetOp_UpgradeOutpost
        {
            get
            {
                return LocalizationManager.GetTranslation("fleetOp_UpgradeOutpost", true, 0, true, false, null, null);
            }
        }

        /// <summary>
        /// The fleetOp_error_ keys sort after fleetOp_UpgradeOutpost because lowercase e (101)
        /// follows uppercase U (85). This is why the error group sits apart from the operation
        /// names it sits beside alphabetically.
        /// </summary>
        public static string fleetOp_error_noFleets
        {
            get
            {
                return LocalizationManager.GetTranslation("fleetOp_error_noFleets", true, 0, true, false, null, null);
            }
        }

        public static string fleetOp_error_noIndustrials
        {
            get
            {
                return LocalizationManager.GetTranslation("fleetOp_error_noIndustrials", true, 0, true, false, null, null);
            }
        }

        public static string fleetOp_error_noScouts
        {
            get
            {
                return LocalizationManager.GetTranslation("fleetOp_error_noScouts", true, 0, true, false, null, null);
            }
        }

        public static string fleetOp_error_notAtHome
        {
            get
            {
                return LocalizationManager.GetTranslation("fleetOp_error_notAtHome", true, 0, true, false, null, null);
            }
        }

        /// <summary>
        /// fleetOp_fleetCount_maxFleetCountExceeded and its _details twin are separate keys, as is
        /// max_fleets_reached further down. A caller picks one by reading a specific property; no
        /// getter falls back to another.
        /// </summary>
        public static string fleetOp_fleetCount_maxFleetCountExceeded
        {
            get
            {
                return LocalizationManager.GetTranslation("fleetOp_fleetCount_maxFleetCountExceeded", true, 0, true, false, null, null);
            }
        }

        public static string fleetOp_fleetCount_maxFleetCountExceeded_details
        {
            get
            {
                return LocalizationManager.GetTranslation("fleetOp_fleetCount_maxFleetCountExceeded_details", true, 0, true, false, null, null);
            }
        }

        /// <summary>
        /// fleet_ keys follow all fleetOp_ keys because uppercase O (79) sorts before the
        /// underscore (95) at the sixth character.
        /// </summary>
        public static string fleet_event
        {
            get
            {
                return LocalizationManager.GetTranslation("fleet_event", true, 0, true, false, null, null);
            }
        }

        public static string fleet_management_panel
        {
            get
            {
                return LocalizationManager.GetTranslation("fleet_management_panel", true, 0, true, false, null, null);
            }
        }

        public static string fleet_panel_operatingOfficersFromStation
        {
            get
            {
                return LocalizationManager.GetTranslation("fleet_panel_operatingOfficersFromStation", true, 0, true, false, null, null);
            }
        }

        public static string fleet_panel_opperatingOfficers
        {
            get
            {
                return LocalizationManager.GetTranslation("fleet_panel_opperatingOfficers", true, 0, true, false, null, null);
            }
        }

        public static string fleet_panel_suppliedOfficers
        {
            get
            {
                return LocalizationManager.GetTranslation("fleet_panel_suppliedOfficers", true, 0, true, false, null, null);
            }
        }

        public static string fortress
        {
            get
            {
                return LocalizationManager.GetTranslation("fortress", true, 0, true, false, null, null);
            }
        }

        public static string freighters
        {
            get
            {
                return LocalizationManager.GetTranslation("freighters", true, 0, true, false, null, null);
            }
        }

        /// <summary>
        /// from is a contextual keyword in C#, reserved only inside query expressions, so it is
        /// legal as a property name here. Its getter looks up the key "from" like every other
        /// member.
        /// </summary>
        public static string from
        {
            get
            {
                return LocalizationManager.GetTranslation("from", true, 0, true, false, null, null);
            }
        }

        public static string ge_fleetevent_canSpeedUp
        {
            get
            {
                return LocalizationManager.GetTranslation("ge_fleetevent_canSpeedUp", true, 0, true, false, null, null);
            }
        }

        public static string habitation_dome
        {
            get
            {
                return LocalizationManager.GetTranslation("habitation_dome", true, 0, true, false, null, null);
            }
        }

        public static string heavy_ship_assembly
        {
            get
            {
                return LocalizationManager.GetTranslation("heavy_ship_assembly", true, 0, true, false, null, null);
            }
        }

        public static string icon_corvette_tooltip
        {
            get
            {
                return LocalizationManager.GetTranslation("icon_corvette_tooltip", true, 0, true, false, null, null);
            }
        }

        public static string in_progress
        {
            get
            {
                return LocalizationManager.GetTranslation("in_progress", true, 0, true, false, null, null);
            }
        }

        public static string in_queue
        {
            get
            {
                return LocalizationManager.GetTranslation("in_queue", true, 0, true, false, null, null);
            }
        }

        public static string influence
        {
            get
            {
                return LocalizationManager.GetTranslation("influence", true, 0, true, false, null, null);
            }
        }

        public static string infrastructure_points
        {
            get
            {
                return LocalizationManager.GetTranslation("infrastructure_points", true, 0, true, false, null, null);
            }
        }

        public static string join_faction
        {
            get
            {
                return LocalizationManager.GetTranslation("join_faction", true, 0, true, false, null, null);
            }
        }

        public static string joined
        {
            get
            {
                return LocalizationManager.GetTranslation("joined", true, 0, true, false, null, null);
            }
        }

        public static string level
        {
            get
            {
                return LocalizationManager.GetTranslation("level", true, 0, true, false, null, null);
            }
        }

        public static string loading
        {
            get
            {
                return LocalizationManager.GetTranslation("loading", true, 0, true, false, null, null);
            }
        }

        public static string locked
        {
            get
            {
                return LocalizationManager.GetTranslation("locked", true, 0, true, false, null, null);
            }
        }

        /// <summary>
        /// max_fleets_reached is its own key, separate from the fleetOp_fleetCount_ pair above.
        /// Reading it never consults those entries.
        /// </summary>
        public static string max_fleets_reached
        {
            get
            {
                return LocalizationManager.GetTranslation("max_fleets_reached", true, 0, true, false, null, null);
            }
        }

        public static string menu_details
        {
            get
            {
                return LocalizationManager.GetTranslation("menu_details", true, 0, true, false, null, null);
            }
        }

        public static string menu_fleets
        {
            get
            {
                return LocalizationManager.GetTranslation("menu_fleets", true, 0, true, false, null, null);
            }
        }

        public static string menu_inventory_bundle_details
        {
            get
            {
                return LocalizationManager.GetTranslation("menu_inventory_bundle_details", true, 0, true, false, null, null);
            }
        }

        public static string merc_description
        {
            get
            {
                return LocalizationManager.GetTranslation("merc_description", true, 0, true, false, null, null);
            }
        }

        public static string messages
        {
            get
            {
                return LocalizationManager.GetTranslation("messages", true, 0, true, false, null, null);
            }
        }

        public static string mining_colony
        {
            get
            {
                return LocalizationManager.GetTranslation("mining_colony", true, 0, true, false, null, null);
            }
        }

        public static string mining_outpost
        {
            get
            {
                return LocalizationManager.GetTranslation("mining_outpost", true, 0, true, false, null, null);
            }
        }

        public static string missile_battery
        {
            get
            {
                return LocalizationManager.GetTranslation("missile_battery", true, 0, true, false, null, null);
            }
        }

        public static string mission
        {
            get
            {
                return LocalizationManager.GetTranslation("mission", true, 0, true, false, null, null);
            }
        }

        public static string navy_base
        {
            get
            {
                return LocalizationManager.GetTranslation("navy_base", true, 0, true, false, null, null);
            }
        }

        public static string not_active
        {
            get
            {
                return LocalizationManager.GetTranslation("not_active", true, 0, true, false, null, null);
            }
        }

        /// <summary>
        /// not_used_in_assaults and not_used_in_raids differ only in their last word, and each is a
        /// separate lookup.
        /// </summary>
        public static string not_used_in_assaults
        {
            get
            {
                return LocalizationManager.GetTranslation("not_used_in_assaults", true, 0, true, false, null, null);
            }
        }

        public static string not_used_in_raids
        {
            get
            {
                return LocalizationManager.GetTranslation("not_used_in_raids", true, 0, true, false, null, null);
            }
        }

        /// <summary>
        /// The four lowercase npc_tooltips_ keys are distinct from the NPC_Tooltip_ keys above,
        /// since both case and spelling differ. Each pairs a _title with a _body by name only, for
        /// capital and for heavy.
        /// </summary>
        public static string npc_tooltips_capital_body
        {
            get
            {
                return LocalizationManager.GetTranslation("npc_tooltips_capital_body", true, 0, true, false, null, null);
            }
        }

        public static string npc_tooltips_capital_title
        {
            get
            {
                return LocalizationManager.GetTranslation("npc_tooltips_capital_title", true, 0, true, false, null, null);
            }
        }

        public static string npc_tooltips_heavy_body
        {
            get
            {
                return LocalizationManager.GetTranslation("npc_tooltips_heavy_body", true, 0, true, false, null, null);
            }
        }

        public static string npc_tooltips_heavy_title
        {
            get
            {
                return LocalizationManager.GetTranslation("npc_tooltips_heavy_title", true, 0, true, false, null, null);
            }
        }

        public static string ok
        {
            get
            {
                return LocalizationManager.GetTranslation("ok", true, 0, true, false, null, null);
            }
        }

        public static string online
        {
            get
            {
                return LocalizationManager.GetTranslation("online", true, 0, true, false, null, null);
            }
        }

        public static string orders
        {
            get
            {
                return LocalizationManager.GetTranslation("orders", true, 0, true, false, null, null);
            }
        }

        /// <summary>
        /// Twelve outpost_description_short_ keys follow, each ending in a PascalCase outpost name.
        /// Eight of those names also have a plain snake_case key elsewhere in the class, such as
        /// capital_ship_assembly, fortress, habitation_dome and missile_battery. The two forms are
        /// separate keys with separate getters.
        /// </summary>
        public static string outpost_description_short_CapitalShipAssembly
        {
            get
            {
                return LocalizationManager.GetTranslation("outpost_description_short_CapitalShipAssembly", true, 0, true, false, null, null);
            }
        }

        public static string outpost_description_short_CommerceHub
        {
            get
            {
                return LocalizationManager.GetTranslation("outpost_description_short_CommerceHub", true, 0, true, false, null, null);
            }
        }

        public static string outpost_description_short_Fortress
        {
            get
            {
                return LocalizationManager.GetTranslation("outpost_description_short_Fortress", true, 0, true, false, null, null);
            }
        }

        public static string outpost_description_short_HabitationDome
        {
            get
            {
                return LocalizationManager.GetTranslation("outpost_description_short_HabitationDome", true, 0, true, false, null, null);
            }
        }

        public static string outpost_description_short_HeavyShipAssembly
        {
            get
            {
                return LocalizationManager.GetTranslation("outpost_description_short_HeavyShipAssembly", true, 0, true, false, null, null);
            }
        }

        public static string outpost_description_short_MiningColony
        {
            get
            {
                return LocalizationManager.GetTranslation("outpost_description_short_MiningColony", true, 0, true, false, null, null);
            }
        }

        public static string outpost_description_short_MiningFacility
        {
            get
            {
                return LocalizationManager.GetTranslation("outpost_description_short_MiningFacility", true, 0, true, false, null, null);
            }
        }

        public static string outpost_description_short_MissileBattery
        {
            get
            {
                return LocalizationManager.GetTranslation("outpost_description_short_MissileBattery", true, 0, true, false, null, null);
            }
        }

        public static string outpost_description_short_NavyBase
        {
            get
            {
                return LocalizationManager.GetTranslation("outpost_description_short_NavyBase", true, 0, true, false, null, null);
            }
        }

        public static string outpost_description_short_Scanner
        {
            get
            {
                return LocalizationManager.GetTranslation("outpost_description_short_Scanner", true, 0, true, false, null, null);
            }
        }

        public static string outpost_description_short_Stargate
        {
            get
            {
                return LocalizationManager.GetTranslation("outpost_description_short_Stargate", true, 0, true, false, null, null);
            }
        }

        public static string outpost_description_short_TradingPort
        {
            get
            {
                return LocalizationManager.GetTranslation("outpost_description_short_TradingPort", true, 0, true, false, null, null);
            }
        }

        /// <summary>
        /// platinum, platinum_added and buy_platinum are three independent lookups. platinum_added
        /// sorts right after platinum because a key that is a prefix of another comes first.
        /// </summary>
        public static string platinum
        {
            get
            {
                return LocalizationManager.GetTranslation("platinum", true, 0, true, false, null, null);
            }
        }

        public static string platinum_added
        {
            get
            {
                return LocalizationManager.GetTranslation("platinum_added", true, 0, true, false, null, null);
            }
        }

        public static string policy_research
        {
            get
            {
                return LocalizationManager.GetTranslation("policy_research", true, 0, true, false, null, null);
            }
        }

        public static string premium_time_expires_in
        {
            get
            {
                return LocalizationManager.GetTranslation("premium_time_expires_in", true, 0, true, false, null, null);
            }
        }

        public static string progress_rewards
        {
            get
            {
                return LocalizationManager.GetTranslation("progress_rewards", true, 0, true, false, null, null);
            }
        }

        public static string purchase
        {
            get
            {
                return LocalizationManager.GetTranslation("purchase", true, 0, true, false, null, null);
            }
        }

        public static string quit
        {
            get
            {
                return LocalizationManager.GetTranslation("quit", true, 0, true, false, null, null);
            }
        }

        public static string raid
        {
            get
            {
                return LocalizationManager.GetTranslation("raid", true, 0, true, false, null, null);
            }
        }

        public static string refund
        {
            get
            {
                return LocalizationManager.GetTranslation("refund", true, 0, true, false, null, null);
            }
        }

        public static string remaining
        {
            get
            {
                return LocalizationManager.GetTranslation("remaining", true, 0, true, false, null, null);
            }
        }

        public static string rewards
        {
            get
            {
                return LocalizationManager.GetTranslation("rewards", true, 0, true, false, null, null);
            }
        }

        public static string sabotage
        {
            get
            {
                return LocalizationManager.GetTranslation("sabotage", true, 0, true, false, null, null);
            }
        }

        public static string scanner
        {
            get
            {
                return LocalizationManager.GetTranslation("scanner", true, 0, true, false, null, null);
            }
        }

        /// <summary>
        /// server_hasRequestingPlayer comes before server_status_Closed because h (104) sorts ahead
        /// of s (115) after the shared server_ prefix.
        /// </summary>
        public static string server_hasRequestingPlayer
        {
            get
            {
                return LocalizationManager.GetTranslation("server_hasRequestingPlayer", true, 0, true, false, null, null);
            }
        }

        /// <summary>
        /// The key keeps its mixed form, snake_case with a capitalized last segment. Like every key
        /// here it is used exactly as written, so changing the capital C would look up a different
        /// term.
        /// </summary>
        public static string server_status_Closed
        {
            get
            {
                return LocalizationManager.GetTranslation("server_status_Closed", true, 0, true, false, null, null);
            }
        }
    }
}
