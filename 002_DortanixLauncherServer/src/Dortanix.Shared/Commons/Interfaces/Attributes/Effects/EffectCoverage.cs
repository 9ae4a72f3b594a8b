
namespace Dortanix.Shared.Commons.Attributes.Effects
{
    /// <summary>
    /// Determines how far the effect will be projected.
    /// </summary>
    public enum EffectCoverage : byte
    {
        Owner = 0,
        Neutral = 1,

        NeutralOnly = 2,

        Allies = 3,
        AlliesOnly = 4,

        Enemies = 5,
        Everyone = 6,

        /// <summary>
        /// These aliases share numbers with the members above. Self equals AlliesOnly, so ToString
        /// may return either name.
        /// </summary>
        Ally = Allies,
        Self = AlliesOnly,
        Enemy = Enemies,
        Global = Everyone
    }
}
