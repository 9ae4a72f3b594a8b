namespace Dortanix.Attributes.RestrictionsConditions
{
    /// <summary>
    /// How a level condition compares a level with its own.
    /// </summary>
    public enum ConditionType : int
    {
        Equal = 0,
        NotEqual = 1,
        LessOrEqual = 2,
        GreaterOrEqual = 3,
    }
}
