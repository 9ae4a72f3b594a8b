/*
 * Faction ids with explicit, gapped values and Unknown at zero; the values step by fifty up to
 * 250, then by ten from 400.
 */
namespace Dortanix.Shared.ApiClientServer
{
    public enum FactionId
    {
        /// <summary>
        /// Unknown/undefined faction.
        /// </summary>
        Unknown = 0,

        FrontierLegion = 10,

        AtlasSyndicate = 50,

        TerranCombine = 100,

        Xaoc = 150,

        Tianchao = 200,

        MarsProsperLeague = 250,

        Surpasum = 400,

        Nightcorps = 410,

        LesApaches = 420,

        GatosFritos = 430,
    }
}
