/*
 * A zone of starting sectors whose membership lives on the sectors themselves. A sector belongs to
 * the zone when its SectorId equals the zone ID, and its SectorOrder gives its position.
 * Reordering edits those two fields on the sectors that BoardManager returns for this ID.
 */
namespace Dortanix.Commons.Board.Galaxy
{
	using System.Collections.Generic;
	using System.Linq;

	using MessagePack;

	[ MessagePackObject ( false ) ]
	public class StartingZone
	{
		[ Key ( 0 ) ]
		public int ID { get; set; }

		[ Key ( 1 ) ]
		public string Name { get; set; }

		[ Key ( 2 ) ]
		public HexIndex Center { get; set; }

		[ Key ( 3 ) ]
		public HexIndex SuperStructureLocation { get; set; }

		public IEnumerable<StartingSector> GetSectors ( )
		{
			return BoardManager.GetSectorsInZone ( ID ).OrderBy ( s => s.SectorOrder );
		}

		public bool HasRoom ( )
		{
			return GetSectors ( ).Any ( s => s.HasRoom ( ) );
		}

		public void MoveSectorUpInOrder ( int sectorId )
		{
			StartingSector[] sectors = GetSectors ( ).ToArray ( );

			StartingSector found = sectors.FirstOrDefault ( s => s.ID == sectorId );

			if ( found != null )
			{
				// Swapping with the array entry at the new order relies on orders being contiguous
				// from 0, so that index equals order. Moving order 2 up makes it 1 and pushes the
				// sector at index 1 to 2.
				if ( found.SectorOrder > 0 )
				{
					found.SectorOrder--;

					sectors[found.SectorOrder].SectorOrder++;
				}
			}
		}

		public void MoveSectorDownInOrder ( int sectorId )
		{
			StartingSector[] sectors = GetSectors ( ).ToArray ( );

			StartingSector found = sectors.FirstOrDefault ( s => s.ID == sectorId );

			if ( found != null )
			{
				if ( found.SectorOrder < sectors.Length - 1 )
				{
					found.SectorOrder++;

					sectors[found.SectorOrder].SectorOrder--;
				}
			}
		}

		public void RemoveSector ( int sectorId )
		{
			StartingSector[] sectors = GetSectors ( ).ToArray ( );

			StartingSector found = sectors.FirstOrDefault ( s => s.ID == sectorId );

			if ( found != null )
			{
				// Each sector from the removed one onward drops by one, and ClearSector then
				// overwrites the removed sector's own value. Orders 0, 1, 2 minus sector 1 become
				// 0, 1.
				for ( int i = found.SectorOrder; i < sectors.Length; i++ )
				{
					sectors[i].SectorOrder--;
				}

				found.ClearSector ( );
			}
		}

		public void AddSector ( StartingSector sector )
		{
			// New sectors go at the end, so a zone with three sectors gives the new one order 3.
			int count = GetSectors ( ).Count ( );

			sector.SetSector ( ID, count );
		}
	}
}
