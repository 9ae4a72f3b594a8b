namespace Dortanix.Commons.Board.Galaxy
{
	using System.Collections.Generic;
	using System.Linq;

	using MessagePack;

	/// <summary>
	/// SectorId and SectorOrder place this sector within a zone, with -1 meaning no zone.
	/// </summary>
	[ MessagePackObject ( false ) ]
	public class StartingSector
	{
		[ Key ( 0 ) ]
		public int ID { get; set; }

		[ Key ( 1 ) ]
		public string Name { get; set; }

		[ Key ( 2 ) ]
		public int SectorId { get; set; }

		[ Key ( 3 ) ]
		public int SectorOrder { get; set; }

		[ Key ( 4 ) ]
		public HexIndex Centroid { get; set; }

		public StartingSector ( )
		{
			SectorId = -1;
			SectorOrder = 0;
		}

		public bool HasRoom ( )
		{
			return GetFreeSystems ( ).Any ( );
		}

		public IEnumerable<ASystem> GetSystems ( )
		{
			// Systems are found by this sector's ID and sorted by their order within it.
			return BoardManager.GetSectorSystems ( ID ).OrderBy ( s => s.SectorOrder );
		}

		public IEnumerable<ASystem> GetStartingSystems ( )
		{
			return GetSystems ( ).Where ( s => s.Type == SystemType.StartingSystem );
		}

		public IEnumerable<ASystem> GetFreeSystems ( )
		{
			return GetStartingSystems ( ).Where ( s => s.GetEmptyStartingLocations ( ).Any ( ) );
		}

		public IEnumerable<StartingLocation> GetEmptyStartingLocations ( )
		{
			return GetStartingSystems ( ).SelectMany ( s => s.GetEmptyStartingLocations ( ) );
		}

		public void SetSector ( int sectorId, int sectorOrder )
		{
			SectorId = sectorId;
			SectorOrder = sectorOrder;
		}

		public void ClearSector ( )
		{
			SectorId = -1;
			SectorOrder = 0;
		}

		public void MoveSystemUpInOrder ( int systemId )
		{
			// Array index is assumed to equal SectorOrder, so orders must run 0 to n-1 with no
			// gaps.
			ASystem[] systems = GetSystems ( ).ToArray ( );

			ASystem found = systems.FirstOrDefault ( s => s.ID == systemId );

			if ( found != null )
			{
				if ( found.SectorOrder > 0 )
				{
					// A system at order 2 moves to 1, and the one that was at index 1 moves to 2.
					found.SectorOrder--;

					systems[found.SectorOrder].SectorOrder++;
				}
			}
		}

		/// <summary> This method looks at the systems in the list and swaps the system with one that is SectorOrder one lower. This is worse, but the results
		/// are less prone to breaking the sector order numbers. Using this should help to fix sectors with broken ordering numbers. </summary>
		/// <param name="system"> The system to move up in order </param>
		public void ReliablyMoveSystemUpInOrder ( ASystem system )
		{
			// Swaps with the nearest lower order rather than indexing, so gaps or duplicates in
			// the order do not matter.
			ASystem[] systems = GetSystems ( ).Where ( s => s.SectorOrder < system.SectorOrder ).OrderByDescending ( s => s.SectorOrder ).ToArray ( );

			ASystem found = systems.FirstOrDefault ( );

			if ( found != null )
			{
				int temp = system.SectorOrder;
				system.SectorOrder = found.SectorOrder;
				found.SectorOrder = temp;
			}
		}

		/// <summary> This method looks at the systems in the list and swaps the system with one that is SectorOrder one higher. This is worse, but the results
		/// are less prone to breaking the sector order numbers. Using this should help to fix sectors with borken ordering numbers. </summary>
		/// <param name="system"> The system to move down in order </param>
		public void ReliablyMoveSystemDownInOrder ( ASystem system )
		{
			// Swaps with the nearest higher order, so gaps in the numbering are tolerated.
			ASystem[] systems = GetSystems ( ).Where ( s => s.SectorOrder > system.SectorOrder ).OrderBy ( s => s.SectorOrder ).ToArray ( );

			ASystem found = systems.FirstOrDefault ( );

			if ( found != null )
			{
				int temp = system.SectorOrder;
				system.SectorOrder = found.SectorOrder;
				found.SectorOrder = temp;
			}
		}

		public void MoveSystemDownInOrder ( int systemId )
		{
			ASystem[] systems = GetSystems ( ).ToArray ( );

			ASystem found = systems.FirstOrDefault ( s => s.ID == systemId );

			if ( found != null )
			{
				// The last system, at order n-1, cannot move down.
				if ( found.SectorOrder < systems.Length - 1 )
				{
					found.SectorOrder++;

					systems[found.SectorOrder].SectorOrder--;
				}
			}
		}

		public void RemoveSystem ( int systemId )
		{
			ASystem[] systems = GetSystems ( ).ToArray ( );

			ASystem found = systems.FirstOrDefault ( s => s.ID == systemId );

			if ( found != null )
			{
				// Systems from the found position onward shift down by one. The found system is
				// then cleared.
				for ( int i = found.SectorOrder; i < systems.Length; i++ )
				{
					systems[i].SectorOrder--;
				}

				found.ClearSector ( );
			}
		}

		public void AddSystem ( ASystem system )
		{
			// Appended at the end with order equal to the current count: 3 systems give order 3.
			int count = GetSystems ( ).Count ( );

			system.SetSector ( ID, count );
		}
	}
}
