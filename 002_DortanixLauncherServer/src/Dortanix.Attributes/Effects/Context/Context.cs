/*
 * Empty IContext implementation, usable where an IContext is required but no data is supplied.
 */
namespace Dortanix.Attributes.Effects.Context
{
    public class Context : IContext
    {
    }
}
