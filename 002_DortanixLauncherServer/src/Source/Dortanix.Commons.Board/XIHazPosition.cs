/*
 * Extension that lazily maps any sequence of positioned items to their positions, in the same
 * order.
 */
using Dortanix.Commons;
using System.Collections.Generic;
using System.Linq;

namespace Dortanix.Commons.Board
{
    public static class XIHazPosition
    {
        public static IEnumerable<HexIndex> GetPositions<T>(this IEnumerable<T> items) where T : IHazPosition
        {
            return items.Select(i => i.Position);
        }
    }
}
