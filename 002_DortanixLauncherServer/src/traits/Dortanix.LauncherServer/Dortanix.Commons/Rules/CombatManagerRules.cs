namespace Dortanix.Commons.Rules
{
    /// <summary>
    /// Rules of the combat manager.
    /// </summary>
    public static class CombatManagerRules
    {
    }
}
