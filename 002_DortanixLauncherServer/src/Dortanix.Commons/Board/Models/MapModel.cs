/*
 * Holds a map's serialized systems and sectors, plus two lookup dictionaries that are not
 * serialized. Initialize must run after construction or deserialization. It fills those
 * dictionaries, links each hex to its system and adds each system to its sector's SystemCache.
 */
using System.Collections.Generic;
using System.Linq;
using MessagePack;
using Newtonsoft.Json;

namespace Dortanix.Commons.Board
{
	[MessagePackObject]
	public class MapModel
	{
		[SerializationConstructor]
		[JsonConstructor]
		public MapModel(string mapName, int mapRadius, IEnumerable<MapSystemModel> templates, IEnumerable<MapSectorModel> sectors)
		{
			// Both dictionaries start empty and stay so until Initialize runs.
			LocationReference = new Dictionary<HexIndex, MapHexModel>();
			SectorCache = new Dictionary<HexIndex, int>();

			MapName = mapName;
			MapRadius = mapRadius;
			Templates = templates;
			Sectors = sectors;
		}

		public MapModel()
		{
			MapRadius = 0;
			Templates = new List<MapSystemModel>();
			Sectors = new List<MapSectorModel>();
			LocationReference = new Dictionary<HexIndex, MapHexModel>();
			SectorCache = new Dictionary<HexIndex, int>();
		}

		[Key(0)]
		public string MapName { get; set; }

		[Key(1)]
		public int MapRadius { get; set; }

		[Key(2)]
		public IEnumerable<MapSystemModel> Templates { get; private set; }

		[Key(3)]
		public IEnumerable<MapSectorModel> Sectors { get; private set; }

		[IgnoreMember]
		[JsonIgnore]
		public Dictionary<HexIndex, MapHexModel> LocationReference { get; }

		[IgnoreMember]
		[JsonIgnore]
        public Dictionary<HexIndex, int> SectorCache { get; }

		public void Initialize()
		{
			SectorCache.Clear();
			LocationReference.Clear();

			foreach (var template in Templates)
			{
				foreach (var t in template.Hexes)
				{
					// Hexes with content ID 0 or 1 are left out of LocationReference, but they are
					// still put in SectorCache and given their parent below.
					if (t.ContentID != 0 && t.ContentID != 1)
					{
                        // Dictionary.Add throws if two systems contain the same indexed position.
                        LocationReference.Add(t.Position, t);
                    }
                    // The indexer overwrites, so if systems overlap, the later one's sector wins
                    // for that position.
                    SectorCache[t.Position] = template.SectorID;
					t.Parent = template;
				}

				var sector = Sectors.Where(s => s.Id == template.SectorID)
					.FirstOrDefault();
				// SystemCache is appended to and never cleared here. A system whose SectorID
				// matches no sector is not added anywhere.
				sector?.SystemCache.Add(template);
            }
        }
    }
}
