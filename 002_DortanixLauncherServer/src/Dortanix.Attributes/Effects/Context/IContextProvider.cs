namespace Dortanix.Attributes.Effects.Context
{
    /// <summary>
    /// Hands on a narrower context.
    /// </summary>
    public interface IContextProvider<T> where T : IContext
    {
        T GetContext();
    }
}
