/*
 * Describes a game's ruleset as one file entry per JsonFileType, stored in MongoDB under short
 * element names. It converts to and from a MessagePack model that carries the entries as a list,
 * and converting back rebuilds the keys from each entry's FileType.
 */
using System.Collections.Generic;
using System.Linq;
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using MongoDB.Bson.Serialization.Options;
using Dortanix.Commons.Entities;
using Dortanix.Commons.Managers;

namespace Dortanix.Commons.Rules
{
    public class RulesetHeader : AEntity<int>
    {
        [BsonElement("_sId")]
        public string GameIdentifier { get; private set; }

        [BsonElement("_f")]
        [BsonDictionaryOptions(DictionaryRepresentation.ArrayOfArrays)]
        public Dictionary<JsonFileType, JsonFileInfo> Files { get; set; }

        public RulesetHeader(string gameIdentifier)
        {
            GameIdentifier = gameIdentifier;
            Files = new Dictionary<JsonFileType, JsonFileInfo>();
        }

        public RulesetHeaderModel AsSerializedHeader()
        {
            return new RulesetHeaderModel()
            {
                GameIdentifier = GameIdentifier,
                Files = Files.Values.Select(f => f.AsSerializedFileInfo()).ToList()
            };
        }

    }

    [MessagePackObject]
    public class RulesetHeaderModel
    {
        /// <summary>
        /// The key numbers fix each member's position on the wire, so changing them breaks exchange
        /// with peers that use the current layout.
        /// </summary>
        [Key(0)]
        public string GameIdentifier { get; set; }

        [Key(1)]
        public List<SerializedFileInfo> Files { get; set; }

        public RulesetHeader AsRulesetHeader()
        {
            return new RulesetHeader(GameIdentifier)
            {
                Files = Files.ToDictionary(f => f.FileType, f => f.AsJsonFileInfo())
            };
        }
    }
}
