/*
 * Holds a file's type, remote URL and hash for MongoDB under short element names, with values
 * fixed at construction; AsSerializedFileInfo copies them into the MessagePack form, and
 * SerializedFileInfo.AsJsonFileInfo converts them back.
 */
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Commons.Managers;

namespace Dortanix.Commons.Entities
{
    public class JsonFileInfo
    {
        [BsonElement("_t")]
        public JsonFileType FileType { get; private set; }

        [BsonElement("_url")]
        public string RemoteUrl { get; private set; }

        [BsonElement("_h")]
        public string Hash { get; private set; }

        public JsonFileInfo(JsonFileType fileType, string remoteUrl, string hash)
        {
            FileType = fileType;
            RemoteUrl = remoteUrl;
            Hash = hash;
        }

        public SerializedFileInfo AsSerializedFileInfo()
        {
            return new SerializedFileInfo {FileType=FileType, RemoteUrl=RemoteUrl, Hash=Hash};
        }
    }
    
    
}
