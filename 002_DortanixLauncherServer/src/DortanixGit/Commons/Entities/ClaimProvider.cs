using System.Collections.Generic;
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;

namespace Dortanix.Commons.Entities
{
    /// <summary>
    /// A claim an empire lays on the hexes within a radius of a structure. A strength of 128 or more is a structure's claim.
    /// </summary>
    public class ClaimProvider : AEntity<int>
    {
        [Key(2)]
        public HexIndex Origin { get; set; }

        [Key(3)]
        public int EmpireId { get; set; }

        [Key(4)]
        public int Radius { get; set; }

        [Key(5)]
        public int Strength { get; set; }

        [BsonIgnore]
        [IgnoreMember]
        public IEnumerable<HexIndex> HexesAffected => Origin.GetArea(Radius);

        /// <summary>
        /// The strength of the claim at a hex: its full strength within the radius, nothing beyond.
        /// </summary>
        public int ValueAt(HexIndex hex) => Origin.DistanceTo(hex) <= Radius ? Strength : 0;
    }
}
