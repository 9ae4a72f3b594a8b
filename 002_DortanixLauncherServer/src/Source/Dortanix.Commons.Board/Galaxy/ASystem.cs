/*
 * Base of a star system, holding its id, template, sector, type and rotation, while subclasses
 * supply the bodies, centre, area, copying, positioning and rotation. The shared helpers work only
 * through those members: filtering bodies by kind, testing whether the system's area is free on a
 * map, and writing its hexes and bodies into lookup dictionaries.
 */
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Commons.Managers;
using System.Collections.Generic;
using System.Linq;

namespace Dortanix.Commons.Board.Galaxy
{
    [BsonDiscriminator(RootClass = true)]
    [BsonKnownTypes(typeof(SolarSystem), typeof(BinarySystem))]
    [MessagePackObject(false)]
    [Union(0, typeof(SolarSystem))]
    [Union(1, typeof(BinarySystem))]
    public abstract class ASystem
    {
        #region ABSTRACT 

        public abstract string GetName();

        public abstract IEnumerable<ABody> GetBodies();

        public abstract HexIndex GetCenter();

        public abstract void Initialize();

        public abstract StarSystemType GetStarSystemType();

        public abstract ASystem GetCopy();

        public abstract void SetPosition(HexIndex position);

        public abstract void Rotate(int r);

        public abstract IEnumerable<HexIndex> GetArea();

        public abstract IEnumerable<HexIndex> GetPaddedArea(int padding);

        #endregion

        [Key(0)]
        public int ID { get; set; }

        [Key(1)]
        public int TemplateId { get; set; }
        
        [Key(2)]
        public int SectorId { get; set; }

        [Key(3)]
        public int SectorOrder { get; set; }

        [Key(4)]
        public SystemType Type { get; set; }

        [Key(5)]
        public int Rotation { get; set; }

        protected ASystem()
        {
            // A SectorId of -1 marks a system that is in no sector; ClearSector restores that
            // state.
            SectorId = -1;
        }

        public IEnumerable<StartingLocation> GetStartingLocations()
        {
            return GetBodies().Where(b => b is StartingLocation).Cast<StartingLocation>();
        }

        public IEnumerable<StartingLocation> GetEmptyStartingLocations()
        {
            // A starting location is empty when the claim manager reports no claimants on its hex.
            return GetStartingLocations().Where(sl => !ClaimManager.At(sl.Position).HasClaimants());
        }

        public IEnumerable<NpcLocation> GetNpcLocations()
        {
            // NPC locations with Strength of zero or below are left out.
            return GetBodies().OfType<NpcLocation>().Where(p => p.Strength > 0);
        }

        public virtual void AddToMap(Dictionary<HexIndex, ABody> map, Dictionary<HexIndex, int> systemCache)
        {
            foreach (var hex in GetArea())
            {
                // Indexer assignment, so a hex already owned by another system is silently
                // reassigned to this one.
                systemCache[hex] = ID;
            }

            foreach (var body in GetBodies())
            {
                // Dictionary.Add throws ArgumentException if a body already sits at that position,
                // whether from this system or another.
                map.Add(body.Position, body);
            }
        }

        public virtual bool FitsOnMap(Dictionary<HexIndex, int> map)
        {
            // True only when none of the system's hexes is already a key of the map.
            return !GetArea().Any(map.ContainsKey);
        }

        public virtual bool FitsOnMap(HashSet<HexIndex> map)
        {
            return !GetArea().Any(map.Contains);
        }

        public virtual ABody GetBody(HexIndex position)
        {
            // Returns the first body in GetBodies order at that position, or null when none is
            // there.
            return GetBodies().FirstOrDefault(b => b.Position == position);
        }

        public void SetSector(int sectorId, int sectorOrder)
        {
            SectorId = sectorId;
            SectorOrder = sectorOrder;
        }

        public void ClearSector()
        {
            SectorId = -1;
            SectorOrder = 0;
        }
    }
}
