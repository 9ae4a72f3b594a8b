namespace Dortanix.Shared.Commons.CombatSystem.Combat.Results
{
    /// <summary>
    /// The result of a combat
    /// </summary>
    public enum CombatOutcomeType
    {
        /// <summary>
        /// The outcome result is undefined/unknown
        /// </summary>
        Undefined = 0,

        /// <summary>
        /// No attackers remained and no damage was dealt to the defenders
        /// </summary>
        Indecisive = 1,

        /// <summary>
        /// Both sides remained with damages exactly match. This is practically impossible to achieve.
        /// </summary>
        EvenlyMatched = 2,

        /// <summary>
        /// Explicit values keep outcomes stable once stored or sent. Undefined is 0, so an unset
        /// outcome reads as Undefined. Success, Failure and StationCaptured follow at 6 to 8, after
        /// these two victory values.
        /// </summary>
        AttackerVictory = 3,
        DefenderVictory = 4,

        /// <summary>
        /// All attackers lost, but not by total annihilation (indecisive)
        /// </summary>
        NoActiveDefenders = 5,

        /// <summary>
        /// Success has occurred in the attack.
        /// </summary>
        Success   = 6,

        /// <summary>
        /// The attack on the configuration failed.
        /// </summary>
        Failure   = 7,


        /// <summary>
        /// The attacking empire captured the target station (but might not have saved it)
        /// </summary>
        StationCaptured = 8
    }
}
