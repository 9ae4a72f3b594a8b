/*
 * Holds one empire's border for MessagePack transfer: perimeter rings as lists of hex indices, the
 * set of enclosed hexes, and a creation time.
 */
using MessagePack;
using System;
using System.Collections.Generic;

namespace Dortanix.Shared.Board
{
    [MessagePackObject(false)]
    public class BorderDetails
    {
        [SerializationConstructor]
        public BorderDetails(int empireId, List<List<HexIndex>> perimeter, HashSet<HexIndex> totalArea, DateTime created)
        {
            EmpireId = empireId;
            Perimeters = perimeter;
            TotalArea = totalArea;
            Created = created;
        }

        /// <summary>
        /// Integer keys fix each value's position in the serialized array, so renumbering them
        /// breaks data already written.
        /// </summary>
        [Key(0)]
        public int EmpireId { get; }
        [Key(1)]
        public List<List<HexIndex>> Perimeters { get; }
        [Key(2)]
        public HashSet<HexIndex> TotalArea { get; }
        [Key(3)]
        public DateTime Created { get; }
    }
}
