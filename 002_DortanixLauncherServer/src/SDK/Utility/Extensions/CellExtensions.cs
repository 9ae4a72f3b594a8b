/*
 * Turns hex positions into cells by passing them and Cell.ExistsAt to XEnumerable.TrySelect.
 */
using System.Collections.Generic;
using XEnumerable = DravaRix.XEnumerable;

namespace Dortanix.Commons.Board
{
    public static class CellHelper
    {
        public static IEnumerable<Cell> AsCells(this IEnumerable<HexIndex> indices) 
            => XEnumerable.TrySelect<HexIndex, Cell>(indices, Cell.ExistsAt);
    }
}
