/*
 * Describes a probe as a MessagePack object whose integer keys fix each field's serialized
 * position. Unlike the mission models, it has no conversion to or from an entity type.
 */
using MessagePack;
using Dortanix.Commons.Board;
using System;
using System.Linq.Expressions;

namespace Dortanix.Shared.Networking.DataModels
{
    [MessagePackObject]
    public class ProbeModel
    {
        [Key(0)]
        public int Id { get; set; }

        [Key(1)]
        public DateTime Date { get; set; }

        [Key(2)]
        public DateTime DateCreated { get; set; }

        [Key(3)]
        public TimeSpan Duration { get; set; }

        [Key(4)]
        public int EmpireId { get; set; }

        [Key(5)]
        public int MissionId { get; set; }

        [Key(6)]
        public HexIndex Position { get; set; }

        [Key(7)]
        //The number of hexes the probe scans
        public int Radius { get; set; }

        [Key(8)]
        public double ScanStrength { get; set; }
    }
}
