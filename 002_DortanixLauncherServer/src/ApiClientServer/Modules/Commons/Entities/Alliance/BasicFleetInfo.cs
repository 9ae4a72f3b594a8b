/*
 * Summarizes one committed fleet for alliance operations: owner, size, level, unit type, hex
 * position and a per-attribute stat table.
 */
using System;
using System.Collections.Generic;
using Dortanix.Commons.Events;
using MessagePack;

namespace Dortanix.Shared.Commons.Entities.ScheduledAllianceOperations
{
    [MessagePackObject()]
    public class BasicFleetInfo
    {
        [Key(0)]
        public int Id { get; set; }
        [Key(1)]
        public int EmpireId { get; set; }
        [Key(2)]
        public int Count { get; set; }
        [Key(3)]
        public int Level { get; set; }
        [Key(4)]
        public string Name { get; set; }
        [Key(5)]
        public UnitType Type { get; set; }
        [Key(6)]
        public HexIndex Position { get; set; }
        /// <summary>
        /// Starts empty rather than null, so summing stats over a fleet whose stats were never
        /// filled adds nothing.
        /// </summary>
        [Key(7)]
        public Dictionary<Attrib, double> Stats { get; set; } = new Dictionary<Attrib, double>();
    }
}
