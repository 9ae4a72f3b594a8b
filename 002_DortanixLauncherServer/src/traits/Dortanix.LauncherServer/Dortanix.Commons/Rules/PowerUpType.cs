namespace Dortanix.Commons.Rules
{
    /// <summary>
    /// Categorizes the different types of Power Ups.
    /// </summary>
    public enum PowerUpType : byte
    {
        /// <summary>
        /// Byte-backed; Type1 is 0, so an unset power-up reads as Type1.
        /// </summary>
        Type1,

        Type2,

        Type3,

        Type4,

        Type5
    }
}
