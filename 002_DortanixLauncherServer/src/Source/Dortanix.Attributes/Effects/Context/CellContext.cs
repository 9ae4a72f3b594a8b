/*
 * Holds one board cell, either given directly or looked up once from a hex position at
 * construction.
 */
using Dortanix.Commons.Board;

namespace Dortanix.Attributes.Effects.Context {
	public class CellContext : ICellContext {
		public Cell Cell {
			get;
			private set;
		}

		public CellContext(Cell c) {
			Cell = c;
		}

		public CellContext(HexIndex pos) {
			Cell = Cell.At(pos);
		}
	}
}
