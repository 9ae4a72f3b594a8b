/*
 * Holds the four string ids that make up a crest, serialized with MessagePack under keys 0 to 3.
 */
using MessagePack;

namespace Dortanix.Shared.Commons.Entities.Alliances
{
    [MessagePackObject()]
    public class AllianceCrest : AObject
    {
        [Key(0)]
        public string IconId { get; set; }

        [Key(1)]
        public string IconColorId { get; set; }

        [Key(2)]
        public string BackgroundColorId { get; set; }

        [Key(3)]
        public string FrameColorId { get; set; }

        /// <summary>
        /// Starts every id as an empty string rather than null.
        /// </summary>
        public AllianceCrest()
        {
            IconId = string.Empty;
            IconColorId = string.Empty;
            BackgroundColorId = string.Empty;
            FrameColorId = string.Empty;
        }
    }
}
