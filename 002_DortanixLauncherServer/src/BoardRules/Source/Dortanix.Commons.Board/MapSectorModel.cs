/*
 * Serializable description of a map sector: its id, name, centre and optional superstructure
 * location, plus a runtime-only list of its systems.
 */
using MessagePack;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Dortanix.Commons.Board
{
    [MessagePackObject(false)]
    public class MapSectorModel
    {
        [Key(0)]
        public int Id { get; }

        [Key(1)]
        public string Name { get; }

        [Key(2)]
        public bool HasSuperstructure { get; }

        [Key(3)]
        public HexIndex? SuperStructureLocation { get; }

        [Key(4)]
        public HexIndex Center { get; set; }

        /// <summary>
        /// Left out of both MessagePack and JSON output; the serialization constructor creates it
        /// empty and the parameterless constructor leaves it null.
        /// </summary>
        [IgnoreMember]
        [JsonIgnore]
        public List<MapSystemModel> SystemCache { get; }

        [SerializationConstructor]
        [JsonConstructor]
        public MapSectorModel(int id, string name, bool hasSuperstructure, HexIndex? superStructureLocation, HexIndex center)
        {
            Id = id;
            Name = name;
            HasSuperstructure = hasSuperstructure;
            // A location passed while hasSuperstructure is false is discarded, so a location is
            // present only when the flag says there is one.
            SuperStructureLocation = HasSuperstructure ? superStructureLocation : null;
            SystemCache = new List<MapSystemModel>();
            Center = center;
        }

        public MapSectorModel()
        {

        }
    }
}
