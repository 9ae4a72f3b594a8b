namespace Dortanix.Entities.Alliances
{
    public enum AllianceRelationType : int
    {
        /// <summary>
        /// Alliances with no special relations granted.
        /// </summary>
        Neutral = 0,

        /// <summary>
        /// Confederacy is 1; later members count up from Neutral's explicit 0.
        /// </summary>
        Confederacy,

        NonAggressionPact,

        AtWar,

        Alliance
    }
}
