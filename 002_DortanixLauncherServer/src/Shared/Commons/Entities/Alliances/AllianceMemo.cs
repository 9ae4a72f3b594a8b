/*
 * Holds a MessagePack-serialized memo with an integer id, a title, a text and a timestamp.
 */
using System;
using MessagePack;

namespace Dortanix.Shared.Commons.Entities.Alliances
{
    /// <summary>
    /// Model to send during alliance edit calls
    /// </summary>
    [MessagePackObject()]
    public class AllianceMemo : AObject
    {
        [Key(0)]
        public int Id { get; set; }

        [Key(1)]
        public string Title { get; set; }

        [Key(2)]
        public string Text { get; set; }

        [Key(3)]
        public DateTime TimeStamp { get; set; }

        /// <summary>
        /// Title and Text start empty rather than null, Id stays 0, and TimeStamp is set to
        /// default, which is DateTime.MinValue.
        /// </summary>
        public AllianceMemo()
        {
            Title = string.Empty;
            Text = string.Empty;
            TimeStamp = default;
        }
    }
}
