namespace Dortanix.Attributes.RestrictionsConditions
{
    /// <summary>
    /// What a card gives when it is broken down (cards, prestige, premium time, resources).
    /// </summary>
    public interface IProfitGiver
    {
    }
}
