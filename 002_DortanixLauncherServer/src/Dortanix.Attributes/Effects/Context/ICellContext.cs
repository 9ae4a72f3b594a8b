/*
 * A context that carries one board Cell, read through Cell.
 */
using Dortanix.Commons.Board;

namespace Dortanix.Attributes.Effects.Context
{
    public interface ICellContext : IContext
    {
        Cell Cell { get; }
    }
}
