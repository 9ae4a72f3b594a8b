/*
 * MessagePack counterpart of JsonFileInfo holding the same three values; AsJsonFileInfo rebuilds
 * the MongoDB-mapped form through its constructor.
 */
using MessagePack;
using Dortanix.Commons.Managers;

namespace Dortanix.Commons.Entities
{
    [MessagePackObject]
    public class SerializedFileInfo
    {
        [Key(0)]
        public JsonFileType FileType { get; set; }

        [Key(1)]
        public string RemoteUrl { get; set; }

        [Key(2)]
        public string Hash { get; set; }

        public JsonFileInfo AsJsonFileInfo()
        {
            return new JsonFileInfo(FileType, RemoteUrl, Hash);
        }
    }
}
