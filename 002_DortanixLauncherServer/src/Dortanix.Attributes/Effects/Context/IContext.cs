namespace Dortanix.Attributes.Effects.Context
{
    /// <summary>
    /// The state an effect or condition is evaluated against.
    /// </summary>
    public interface IContext
    {
    }
}
