/*
 * Stores one hex of a system. Its position and content ID are serialized under MessagePack keys 0
 * and 1 and through the JSON constructor, while its parent system and content type are set or
 * derived at runtime.
 */
using MessagePack;
using Newtonsoft.Json;

namespace Dortanix.Commons.Board
{
    [MessagePackObject]
    public class MapHexModel
    {
        [SerializationConstructor]
        [JsonConstructor]
        public MapHexModel(HexIndex position, int contentID)
        {
            ContentID = contentID;
            Position = position;
        }
        public MapHexModel(){}

        /// <summary>
        /// The parent is optional here. Position and ContentID have no setters, so only
        /// constructors can set them.
        /// </summary>
        public MapHexModel(HexIndex pos, int data, MapSystemModel parent=null)
        {
            ContentID = data;
            Position = pos;
            Parent = parent;
        }

        [Key(0)]
        public HexIndex Position { get; }
        

        [Key(1)]
        public int ContentID { get; }

        /// <summary>
        /// MapModel.Initialize sets this. It is not serialized, so it is null after deserialization
        /// until Initialize runs.
        /// </summary>
        [IgnoreMember]
        [JsonIgnore]
        public MapSystemModel Parent { get; set; }

        [IgnoreMember]
        [JsonIgnore]
        public ContentType Type => ContentType.Type;

        [IgnoreMember]
        [JsonIgnore]
        public CellContentType ContentType => CellContentProperties.GetTypeById(ContentID);
    }
}
