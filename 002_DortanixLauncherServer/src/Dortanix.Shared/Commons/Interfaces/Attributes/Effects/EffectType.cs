namespace Dortanix.Shared.Commons.Attributes.Effects
{
    /// <summary>
    /// Byte-backed. Modifier is 0, so an unset effect type is read as Modifier.
    /// </summary>
    public enum EffectType : byte
    {
        /// <summary>
        /// Modifies the attribute value as a Modifier i.e.(100 + 100)
        /// </summary>
        Modifier = 0,
        /// <summary>
        ///Modifies the attribute value as a Multiplier i.e.(100 * 1.05)
        /// </summary>
        Multiplier = 1,
        /// <summary>
        /// Modifies the attribute value as a Percentage Modifier i.e.(100 * (100+1.05))
        /// </summary>
        PercentageModifier = 2
    }
}
