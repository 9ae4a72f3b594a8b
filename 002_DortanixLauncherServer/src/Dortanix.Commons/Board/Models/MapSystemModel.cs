/*
 * Describes one system of a map: its ID, sector, tags and hexes are serialized, and it answers
 * queries over its hexes by content type. Free starting locations are found by asking the claim
 * manager about each spawn hex, so the answer changes as claims change.
 */
using System.Collections.Generic;
using System.Linq;
using MessagePack;
using Newtonsoft.Json;

namespace Dortanix.Commons.Board
{
    [MessagePackObject]
    public class MapSystemModel
    {
        [SerializationConstructor]
        [JsonConstructor]
        public MapSystemModel(string id, int sectorId, IEnumerable<string> tags, IEnumerable<MapHexModel> hexes)
        {
            ID = id;
            SectorID = sectorId;
            // ToArray copies the given sequences, so later changes to them do not reach this
            // system.
            Tags = tags.ToArray();
            Hexes = hexes.ToArray();
        }
        public MapSystemModel(){}

        public IEnumerable<MapHexModel> GetNPCLocations()
            => Hexes.Where(x => x.ContentType.Type == ContentType.NPCStation);


        [Key(0)]
        public string ID { get; }

        [Key(1)]
        public int SectorID { get; }

        [Key(2)]
        public IEnumerable<string> Tags { get; }

        [Key(3)]
        public IEnumerable<MapHexModel> Hexes { get; set; }

        public IEnumerable<HexIndex> GetArea()
        {
            return Hexes.Select(x => x.Position).Distinct();
        }

        [IgnoreMember]
        [JsonIgnore]
        public HexIndex Center => Hexes.Where(h => h.ContentType.Type == ContentType.Star)
                                      .Select(h => h.Position)
                                      .DefaultIfEmpty(HexIndex.CalculateCenter(Hexes.Select(h => h.Position)))
                                      .FirstOrDefault();

        public IEnumerable<MapHexModel> GetStartingLocations()
        {
            return Hexes.Where(x => x.ContentType.Type == ContentType.PlayerSpawn);
        }

        public IEnumerable<MapHexModel> GetFreeStartingLocations()
        {
            // The filter runs lazily, so the claims are read each time the result is enumerated.
            return GetStartingLocations().Where(h => !Managers.ClaimManager.At(h.Position).HasClaimants());
        }

        public bool HasFreeStartingLocations()
        {
            // Any stops at the first unclaimed spawn.
            return GetFreeStartingLocations().Any();
        }
    }
}
