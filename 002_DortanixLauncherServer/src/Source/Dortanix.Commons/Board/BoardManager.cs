using System;
using System.Collections.Generic;
using System.Linq;
using Dortanix.Commons.Board.Galaxy;

namespace Dortanix.Commons.Board
{
    public static class BoardManager
    {
        private static Map _map;
        /// <summary>
        /// The fixed seed makes the shuffle sequence repeat on every process start. The shared
        /// instance is not safe for concurrent callers.
        /// </summary>
        private static readonly Random Random = new Random(1234567890);

        /// <summary>
        /// Returns null until SetMap runs. Every other member dereferences _map and throws before
        /// then.
        /// </summary>
        public static Map GetMap()
        {
            return _map;
        }

        public static IEnumerable<HexIndex> GetFreeHexes()
        {
            // The query is deferred, so each enumeration reshuffles and advances Random. The final
            // Distinct keeps the first occurrence of each position, so the shuffled order is
            // preserved.
            return GetOpenSectors()
                .SelectMany(x => x.GetFreeSystems())
                .Distinct()
                .SelectMany(x => x.GetStartingLocations())
                .Distinct()
                .Select(x => x.Position)
                .OrderBy(x => Random.Next())
                .Distinct();
        }

        public static void SetMap(Map map)
        {
            _map = map;
        }

        public static string GetSectorName(HexIndex position)
        {
            var sector = _map.GetSector(_map.GetSectorId(position));
            // Falls back to "Unknown" when no sector matches the position.
            return sector?.Name ?? "Unknown";
        }

        public static ABody GetContent(HexIndex position)
        {
            return _map.GetContent(position);
        }

        public static int GetContentId(HexIndex position)
        {
            return _map.GetContentId(position);
        }

        public static ASystem GetSystem(HexIndex position)
        {
            return _map.GetSystem(position);
        }

        /**
         * Returns all the systems in the entire galaxy
         *
         * @return a enumerable with all the systems
         */
        public static IEnumerable<ASystem> GetSystems()
        {
            return _map.GetSystems();
        }

        /**
         * Returns all the systems in a sector
         *
         * @param sectorId the sector to get all the systems from
         * @return a enumerable with all the systems
         */
        public static IEnumerable<ASystem> GetSectorSystems(int sectorId)
        {
            return _map.GetSectorSystems(sectorId);
        }

        /**
         * Returns a list of ALL Hexindexes that are inside a sector
         *
         * @param sectorId the sector to get all of the hexindexes
         * @return a enumerable with all the hexindexes inside a sector
         */
        public static IEnumerable<HexIndex> GetSectorArea(int sectorId)
        {
            return _map.GetSectorArea(sectorId);
        }

        /**
         * Returns a list of ALL Hexindexes that are inside a sector and between it and the area of the specified padding
         *
         * @param sectorId the sector to get all of the hexindexes
         * @param padding the padding to get all of the inverted hexindexes from
         * @return a enumerable with all the hexindexes inside a sector
         */
        public static IEnumerable<HexIndex> GetPaddedSectorArea(int sectorId, int padding)
        {
            return _map.GetPaddedSectorArea(sectorId, padding);
        }

        public static IEnumerable<StartingSector> GetSectors()
        {
            return _map.Sectors;
        }

        public static IEnumerable<StartingSector> GetOpenSectors()
        {
            return GetSectors().Where(s => s.HasRoom());
        }

        public static StartingSector GetSector(int sectorId)
        {
            return _map.GetSector(sectorId);
        }

        public static IEnumerable<StartingSector> GetSectorsInZone(int zoneId)
        {
            return _map.GetSectorsInZone(zoneId);
        }

        public static IEnumerable<StartingSector> GetOpenSectorsInZone(int zoneId)
        {
            return _map.GetSectorsInZone(zoneId).Where(s => s.HasRoom());
        }

        public static StartingSector GetNextSectorInZone(int zoneId)
        {
            // Picks the open sector with the lowest SectorOrder, or null when the zone has none
            // open.
            return GetOpenSectorsInZone(zoneId).OrderBy(s => s.SectorOrder).FirstOrDefault();
        }

        public static IEnumerable<StartingZone> GetOpenZones()
        {
            return _map.Zones.Where(z => z.HasRoom());
        }

        public static IEnumerable<StartingZone> GetZones()
        {
            return _map.Zones;
        }

        public static StartingZone GetZone(int zoneId)
        {
            // Null when no zone has this ID.
            return _map.Zones.FirstOrDefault(x => x.ID == zoneId);
        }

        public static StartingZone GetZone(HexIndex hexIndex) => _map.GetZone(hexIndex);
    }
}
