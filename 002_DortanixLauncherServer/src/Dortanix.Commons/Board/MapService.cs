/*
 * Answers board queries for one MapModel: it finds hexes, systems and sectors by position through
 * the model's LocationReference and SectorCache dictionaries, which MapModel.Initialize fills, so
 * the map must be initialized before it is queried. Two arrays of hexes that carry sector or
 * station effects are built on first read and cached, and SetMap drops them so they are rebuilt
 * from the new map. MapServiceDelegate is a static front that forwards each call to whatever
 * service a registered factory returns, so SetMapService must be called before any of its methods.
 */
using Dortanix.Commons.Rules;
using System;
using System.Collections.Generic;
using System.Linq;

using Dortanix.Shared.Commons.Attributes.Effects;

namespace Dortanix.Commons.Board
{
    public class MapService:IMapService
    {
        private MapModel _map;
        /// <summary>
        /// The fixed seed makes the shuffle in GetFreeHexes repeat across runs for the same
        /// sequence of calls. Each call continues one shared sequence.
        /// </summary>
        private readonly Random rng = new Random(1234);

        /// <summary>
        /// Null until the matching property is first read, and reset to null by SetMap.
        /// </summary>
        private MapHexModel[] _hexesWithSectorEffects;
        private MapHexModel[] _hexesWithStationEffects;


        private CellContentType VoidType;

        public MapService(MapModel map)
        {
            _map = map;
        }

        public int GetContentIDAt(HexIndex pos)
        {
            // Positions without an entry give 0. Initialize leaves content IDs 0 and 1 out of
            // LocationReference, so a hex whose ID is 1 also reads as 0 here.
            return (int?) GetHexInfoAt(pos)?.ContentID ?? 0;
        }

        public CellContentType GetCellContentTypeAt(HexIndex pos)
        {
            // Positions without an entry get the type registered for ID 0.
            return GetHexInfoAt(pos)?.ContentType
                   ?? CellContentProperties.GetTypeById(0);
        }

        public MapHexModel GetHexInfoAt(HexIndex pos)
        {
            // Returns null for positions off the map and for hexes with content ID 0 or 1, which
            // Initialize does not index.
            if (_map.LocationReference.TryGetValue(pos, out var h))
                return h;
            else return null;
        }

        public IEnumerable<HexIndex> GetAllSystemsArea()
        {
            // Distinct removes positions that appear in more than one system.
            return GetSystems().SelectMany(x => x.GetArea()).Distinct();
        }

        public IEnumerable<HexIndex> GetSystemArea(MapSystemModel t)
        {
            if (t == null) return new List<HexIndex>();
            return t.Hexes.Select(h => h.Position);
        }

        public IEnumerable<HexIndex> GetPaddedSystemArea(MapSystemModel t, int padding)
        {
            if (t == null) return new List<HexIndex>();
            // Each hex position is widened by its GetArea(padding), and positions that
            // neighbouring hexes share are kept once.
            return t.Hexes.Select(h => h.Position).SelectMany(p => p.GetArea(padding)).Distinct();
        }

        public IEnumerable<MapSystemModel> GetSystems()
        {
            return _map.Templates;
        }

        public MapSystemModel GetSystemAt(HexIndex pos)
        {
            return GetHexInfoAt(pos)?.Parent;
        }

        /// <summary>
        /// A sector is kept if any system in its SystemCache, which Initialize fills, has at least
        /// one PlayerSpawn hex.
        /// </summary>
        public IEnumerable<MapSectorModel> SectorsWithStartingLocations() =>
            GetSectors().Where(sector =>
                sector.SystemCache.SelectMany(i => i.GetStartingLocations()).Any());

        public IEnumerable<HexIndex> GetSectorArea(int sectorID)
        {
            return GetSectorByID(sectorID)
                .SystemCache.SelectMany(sys => sys.Hexes.Select(h => h.Position));
        }

        public IEnumerable<HexIndex> GetSectorArea(HexIndex pos)
        {
            return GetSectorArea(GetSectorIdAt(pos));
        }

        public MapSectorModel GetSectorByID(int sectorID)
        {
            return _map.Sectors.FirstOrDefault(x => x.Id == sectorID);
        }

        public int GetSectorIdAt(HexIndex pos)
        {
            // SectorCache holds every hex of every system, including IDs 0 and 1, so this covers
            // more positions than LocationReference. -1 means the position belongs to no system.
            if (_map.SectorCache.TryGetValue(pos, out int id))
                return id;
            return -1;
        }

        public IEnumerable<MapSectorModel> GetSectors()
        {
            return _map.Sectors;
        }

        public MapSectorModel GetSectorAt(HexIndex pos)
        {
            return GetSectorByID(GetSectorIdAt(pos));
        }

        public IEnumerable<int> GetSectorIds()
        {
            return GetSectors().Select(x => x.Id);
        }

        public IEnumerable<IEffect> GetStaticSectorEffects(HexIndex position)
            => ZoneRules.GetStaticEffects(GetSectorIdAt(position));

        public IEnumerable<IEffect> GetClaimedSectorEffects(int sectorId)
            => ZoneRules.GetClaimedEffects(sectorId);

        public IEnumerable<HexIndex> GetFreeHexes()
        {
            // Systems are chosen by whether they still have an unclaimed spawn, but the hexes
            // inside them are filtered only by IsStartingLocation. OrderBy with a random key is
            // evaluated lazily, so each enumeration draws new numbers and gives a new order.
            return GetOpenSystems()
                .SelectMany(sys => sys.Hexes.Where(x => IsStartingLocation(x.Position)))
                .Select(x => x.Position)
                .Distinct()
                .OrderBy(x => rng.Next());
        }

        public IEnumerable<HexIndex> GetAllStartingLocations()
        {
            // Only keys of LocationReference are checked, so hexes with content ID 0 or 1 never
            // count.
            return _map.LocationReference.Keys.Where(h => IsStartingLocation(h));
        }

        public IEnumerable<MapHexModel> GetAllStartingHexes()
        {
            return _map.LocationReference.Values.Where(h => IsStartingLocation(h.Position));
        }

        public bool IsStartingLocation(HexIndex pos)
        {
            // The position must be in LocationReference, because GetHexInfoAt returns null
            // otherwise.
            return GetHexInfoAt(pos).Type == ContentType.PlayerSpawn;
        }

        private IEnumerable<MapSystemModel> GetOpenSystems()
        {
            // HasFreeStartingLocations asks the claim manager, so the result follows the claims at
            // the time of enumeration.
            return _map.Templates.Where(t => t.HasFreeStartingLocations());
        }


        public IEnumerable<MapHexModel> GetStrategicHexes()
        {
            var strategics = GetSystems()
                .SelectMany(x => x.Hexes)
                .Where(x => x.ContentType.IsStrategicHex);
            return strategics;
        }

        public HexIndex? GetSuperStructureLocation(int sectorID)
            => GetSectorByID(sectorID).SuperStructureLocation;

        public IEnumerable<HexIndex?> GetAllSuperStructureLocations()
            => GetSectors().Select(x => GetSuperStructureLocation(x.Id));

        public IEnumerable<HexIndex> GetStrategicHexLocations()
        {
            return GetStrategicHexes().Select(x => x.Position);
        }

        public bool IsStrategicHex(HexIndex pos)
        {
            // This is judged by StrategicPointValue, not by the IsStrategicHex flag that
            // GetStrategicHexes uses, so the two can differ. Positions off the map use the type
            // for ID 0.
            return GetCellContentTypeAt(pos).StrategicPointValue != 0;
        }

        public bool HasNoStrategicValue(HexIndex pos)
        {
            return GetCellContentTypeAt(pos).StrategicPointValue == 0;
        }

        public void SetMap(MapModel map)
        {
            // The new map's dictionaries are read as they are, so it must already have been
            // initialized.
            _map = map;
            // Clearing the caches makes both effect lists rescan the new map on their next read.
            _hexesWithSectorEffects = null;
            _hexesWithStationEffects = null;
        }

        public MapModel GetMap() => _map;

        public IEnumerable<MapHexModel> GetStars() => _map.LocationReference.Values.Where(s => s.Type == ContentType.Star);

        public IEnumerable<MapHexModel> GetStarsInArea(IEnumerable<HexIndex> area)
            => area.Select(GetHexInfoAt).Where(s => s != null && s.Type == ContentType.Star);

        public IEnumerable<HexIndex> GetCullableStars() 
            => GetSystems().SelectMany(sys=>sys.Hexes)
                .Where(hex=>hex.ContentType.Type==ContentType.Star && !hex.ContentType.Uncullable)
                .Select(hex => hex.Position);

        public IEnumerable<MapHexModel> GetUncullableStars()
            => GetStars().Where(s => s.ContentType.Uncullable);

        /// <summary>
        /// A map with no such hexes caches an empty array, not null, so it is not rescanned. A null
        /// SectorEffects makes the comparison false.
        /// </summary>
        public IReadOnlyCollection<MapHexModel> HexesWithSectorEffects => _hexesWithSectorEffects ??=
            (from system in GetSystems()
                from hex in system.Hexes
                where hex.ContentType.SectorEffects?.Length > 0
                select hex).ToArray();

        public IReadOnlyCollection<MapHexModel> HexesWithStationEffects => _hexesWithStationEffects ??=
            (from system in GetSystems()
                from hex in system.Hexes
                where hex.ContentType.StationEffects?.Length > 0
                select hex).ToArray();

        /// <summary>
        /// MapHexModel does not override equality, so Union compares by reference and a hex found
        /// in both arrays appears once.
        /// </summary>
        public IEnumerable<MapHexModel> HexesWithEffects =>
            HexesWithSectorEffects.Union(HexesWithStationEffects);

        public string MapName => _map.MapName;
    }

    public static class MapServiceDelegate
    {
        /// <summary>
        /// The factory is invoked on every call, so each call reaches whichever service it returns
        /// at that moment.
        /// </summary>
        private static Func<IMapService> _mapService;
        /// <summary>
        /// Returns null while no factory has been set.
        /// </summary>
        public static IMapService MapService => _mapService?.Invoke();


        public static int GetContentIDAt(HexIndex pos)
        {
            // Each forwarding method invokes the factory directly and needs SetMapService to have
            // been called first.
            return _mapService.Invoke()
                .GetContentIDAt(pos);
        }

        public static MapHexModel GetHexAt(HexIndex pos)
        {
            return _mapService.Invoke()
                .GetHexInfoAt(pos);
        }

        public static MapSectorModel GetSectorAt(HexIndex pos)
        {
            return _mapService.Invoke()
                .GetSectorAt(pos);
        }

        public static MapSectorModel GetSectorByID(int sectorID)
        {
            return _mapService.Invoke()
                .GetSectorByID(sectorID);
        }

        public static int GetSectorID(HexIndex pos)
        {
            return _mapService.Invoke()
                .GetSectorIdAt(pos);
        }

        public static IEnumerable<MapHexModel> GetStarsInArea(IEnumerable<HexIndex> area)
            => _mapService.Invoke()
                .GetStarsInArea(area);

        public static void SetMapService(Func<IMapService> func)
        {
            // The factory is stored, not the service it returns.
            _mapService = func;
        }
    }
}
