namespace Dortanix.Attributes.Effects.Context
{
    /// <summary>
    /// Wraps another context.
    /// </summary>
    public interface ISubContext : IContext
    {
        IContext Context { get; }
    }
}
