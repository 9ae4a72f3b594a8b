/*
 * Holds the galaxy board: systems keyed by ID, starting sectors that group systems in order, and
 * starting zones that group sectors. Only those three collections are serialized. The hex-to-body
 * and hex-to-system lookups are ignored by both serializers, so Initialize must rebuild them after
 * loading; the add and remove calls then keep them current. New system, sector and zone IDs are
 * one above the current maximum, or 0 when none exist. A cached array of strategic-hex bodies is
 * filled lazily from the hex lookup.
 */
namespace Dortanix.Commons.Board.Galaxy
{
	using System;
	using System.Collections.Generic;
	using System.Linq;

	using MongoDB.Bson.Serialization.Attributes;

	using global::Dortanix.Commons.Board;

	using MessagePack;

	[ MessagePackObject ( false ) ]
	public class Map : IMap
	{
		/// <summary> Systems in this Game </summary>
		[ BsonElement( "systems" ) ]
		[ BsonDictionaryOptions( MongoDB.Bson.Serialization.Options.DictionaryRepresentation.ArrayOfArrays ) ]
		[ Key ( 0 ) ]
		public Dictionary<int, ASystem> Systems { get; set; }

		/// <summary> Starting Sectors for this game </summary>
		[ BsonElement( "sectors" ) ]
		[ Key ( 1 ) ]
		public List<StartingSector> Sectors { get; set; }

		/// <summary> Starting Zones for this game </summary>
		[ BsonElement( "zones" ) ]
		[ Key ( 2 ) ]
		public List<StartingZone> Zones { get; set; }

		public Map ( )
		{
			Systems  = new Dictionary<int, ASystem> ( );
			LocationReference = new Dictionary<HexIndex, ABody> ( );
			SystemCache = new Dictionary<HexIndex, int> ( );
			Zones = new List<StartingZone> ( );
			Sectors = new List<StartingSector> ( );
		}

		/// <summary>
		/// Builds all of the caches and internal references.  Essential for EVERY usage of the Galaxy API
		/// </summary>
		public void Initialize ( )
		{
			// Both lookups are cleared first, so a repeat call after edits keeps no entries for
			// systems already dropped from Systems.
			LocationReference.Clear ( );

			SystemCache.Clear ( );

			foreach ( ASystem system in Systems.Values )
			{
				system.Initialize ( );
				system.AddToMap ( LocationReference, SystemCache );
			}
		}

		/// <summary> Internal reference for quick lookup of any content by its location Should only be accessed from GetX functions </summary>
		[ BsonIgnore ]
		[ IgnoreMember ]
		public Dictionary<HexIndex, ABody> LocationReference { get; set; }

		/// <summary> Internal reference for quick lookup of a system id by its location Should only be accessed from GetX functions </summary>
		[ BsonIgnore ]
		[ IgnoreMember ]
		public Dictionary<HexIndex, int> SystemCache { get; set; }

		public IEnumerable<ASystem> GetSystems ( )
		{
			return Systems.Values;
		}

		public ASystem GetSystem ( int systemId )
		{
			if ( Systems.ContainsKey ( systemId ) )
				return Systems[systemId];
			
			return null;
		}

		public ASystem GetSystem ( HexIndex location )
		{
			if ( SystemCache.ContainsKey ( location ) )
				return GetSystem ( SystemCache[location] );
			
			return null;
		}

		public void AddSystem ( ASystem system ) => AddSystems ( XCommons.Yield ( system ) );

		public void AddSystems ( IEnumerable<ASystem> systems )
		{
			foreach ( ASystem system in systems )
			{
				// Any incoming ID is replaced by one above the highest key. For example, keys {0,
				// 1, 5} give the new system 6, so Systems.Add cannot collide with an existing key.
				system.ID = Systems.Count > 0 ? Systems.Keys.Max ( ) + 1 : 0;

				Systems.Add ( system.ID, system );
				system.AddToMap ( LocationReference, SystemCache );
			}

			// The strategic-hex cache is rebuilt only when an added system carries a strategic
			// body. The input sequence is enumerated a second time here.
			if ( systems.Any ( system => system.GetBodies ( ).Any ( b => b.ContentType.IsStrategicHex ) ) )
				ReGetStrategicHexes ( );
		}

		public void RemoveSystem ( int systemId )
		{
			if ( ! Systems.ContainsKey ( systemId ) )
				return;

			ASystem system = Systems[systemId];
			Systems.Remove ( systemId );

			// The system is already gone from Systems, so every hex it covers is dropped from both
			// lookups.
			List<HexIndex> area = system.GetArea ( ).ToList ( );

			foreach ( HexIndex hex in area )
			{
				if ( SystemCache.ContainsKey ( hex ) )
					SystemCache.Remove ( hex );

				if ( LocationReference.ContainsKey ( hex ) )
					LocationReference.Remove ( hex );
			}

			if ( system.GetBodies ( ).Any ( b => b.ContentType.IsStrategicHex ) )
				ReGetStrategicHexes ( );
		}

		public IEnumerable<ASystem> GetSectorSystems ( int sectorId )
		{
			return GetSystems ( ).Where ( s => s.SectorId == sectorId ).OrderBy ( s => s.SectorOrder );
		}

		/// <summary>
		/// Resolves the hex to its system through SystemCache and returns that system's SectorId,
		/// or -1 for a hex outside every system.
		/// </summary>
		public int GetSectorId ( HexIndex location )
		{
			if ( SystemCache.ContainsKey ( location ) )
				return GetSystem ( SystemCache[location] ).SectorId;

			return -1;
		}

		public IEnumerable<HexIndex> GetSectorArea ( int sectorId )
		{
			return GetSectorSystems ( sectorId ).SelectMany ( s => s.GetArea ( ) ).Distinct ( );
		}

		public IEnumerable<HexIndex> GetPaddedSectorArea ( int sectorId, int padding )
		{
			return GetSectorSystems ( sectorId ).SelectMany ( s => s.GetPaddedArea ( padding ) ).Distinct ( );
		}

		public StartingSector GetSector ( int sectorId )
		{
			return Sectors.FirstOrDefault ( s => s.ID == sectorId );
		}

		/// <param name="removeSystems"> If false, will simply clear the sector id and order for that sector's systems. </param>
		public void RemoveSector ( int sectorId, bool removeSystems )
		{
			StartingSector startingSector = GetSector ( sectorId );

			if ( startingSector != null )
			{
				Sectors.Remove ( startingSector );

				if ( removeSystems )
				{
					// ToList takes a snapshot because removing from Systems while enumerating its
					// values would throw. Initialize then rebuilds both lookups from the remaining
					// systems.
					foreach ( ASystem system in GetSectorSystems ( sectorId ).ToList ( ) )
					{
						Systems.Remove ( system.ID );
					}

					Initialize ( );

					ReGetStrategicHexes ( );
				}
				else
				{
					foreach ( ASystem system in GetSectorSystems ( sectorId ) )
					{
						system.ClearSector ( );
					}
				}
			}
		}

		public void MergeSectors ( int a, int b )
		{
			if ( GetSector ( a ) == null || GetSector ( b ) == null )
				return;

			int first = Math.Min ( a, b );
			int second = Math.Max ( a, b );

			StartingSector master = GetSector ( first );

			// The lower of the two IDs survives, and AddSystem appends each system of the higher
			// sector to it. Merging 4 into 2 keeps sector 2, with sector 4's systems ordered after
			// its own.
			foreach ( ASystem system in GetSectorSystems ( second ) )
			{
				master.AddSystem ( system );
			}
			
			// By this point no system still points at the higher sector, so this call only drops
			// that sector from Sectors.
			RemoveSector ( second, false );
		}

		public StartingSector MakeSector ( ASystem system )
		{
			// A new sector starts in no zone (SectorId -1) at order 0. Its centroid comes from the
			// seeding system, which becomes its first system.
			StartingSector sector = new StartingSector
			{
				Centroid  = system.GetCenter ( ), ID = Sectors.Count > 0 ? Sectors.Max ( s => s.ID ) + 1 : 0, SectorId = -1, SectorOrder = 0
			};

			Sectors.Add ( sector );

			sector.AddSystem ( system );

			return sector;
		}

		/// <summary>
		/// Returns 0 when no body occupies the hex.
		/// </summary>
		public int GetContentId ( HexIndex location )
		{
			if ( LocationReference.ContainsKey ( location ) )
				return LocationReference[location].ContentId;

			return 0;
		}

		public ABody GetContent ( HexIndex location )
		{
			if ( LocationReference.ContainsKey ( location ) )
				return LocationReference[location];

			return null;
		}

		public StartingZone GetZone ( int zoneId )
		{
			return Zones.FirstOrDefault ( z => z.ID == zoneId );
		}

		public StartingZone GetZone ( HexIndex position )
		{
			// Chains hex to system to starting sector, then treats that sector's SectorId as the
			// zone ID. The result is null when any step finds nothing.
			StartingSector sector = GetSector ( GetSectorId ( position ) );

			return sector == null ? null : Zones.FirstOrDefault ( z => z.ID == sector.SectorId );
		}

		public int GetZoneId ( HexIndex position )
		{
			StartingZone zone = GetZone ( position );

			return zone == null ? -1 : zone.ID;
		}

		public void AddZone ( StartingZone zone )
		{
			if ( Zones.Count > 0 )
				zone.ID = Zones.Max ( z => z.ID ) + 1;
			else
				zone.ID = 0;

			Zones.Add ( zone );
		}

		public bool RemoveZone ( StartingZone zone )
		{
			if ( ! Zones.Contains ( zone ) )
				return false;

			// Sectors are detached before the zone is removed, so none keeps a SectorId pointing
			// at a deleted zone.
			foreach ( StartingSector sector in zone.GetSectors ( ) )
			{
				sector.ClearSector ( );
			}

			return Zones.Remove ( zone );
		}

		/// <summary>
		/// The argument is matched against each sector's SectorId, the same field GetZone treats as
		/// a zone ID.
		/// </summary>
		public IEnumerable<StartingSector> GetSectorsInZone ( int sectorId )
		{
			return Sectors.Where ( s => s.SectorId == sectorId );
		}

		/// <summary>
		/// Null until first requested; after that it changes only through ReGetStrategicHexes.
		/// </summary>
		private ABody[] _strategicHexes = null;

        public ABody[] GetStrategicHexes()
        {
            if (this._strategicHexes == null)
            {
                this._strategicHexes = this.ReGetStrategicHexes();
            }
            return this._strategicHexes;
        }

		public ABody[] ReGetStrategicHexes ( )
		{
			return _strategicHexes = LocationReference.Values.Where ( body => body.ContentType.IsStrategicHex ).ToArray ( );
		}
	}
}
