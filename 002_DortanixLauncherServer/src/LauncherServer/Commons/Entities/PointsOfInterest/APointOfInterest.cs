/*
 * Abstract base for map points of interest, serialized by MessagePack through the base type using
 * union tags 0 to 2 for the three subclasses; each subclass reports its Type and defines its own
 * ordering.
 */
using System;
using MessagePack;
using Dortanix.Shared.Commons.Entities.PointsOfInterest;
using Dortanix.Shared.Extensions;

namespace Dortanix.Commons.Entities.PointsOfInterest
{
    [MessagePackObject]
    [Union(0, typeof(TopBattle))]
    [Union(1, typeof(TopRecentBattle))]
    [Union(2, typeof(DestroyedStation))]
    public abstract class APointOfInterest : AEntity<int>, IComparable
    {
        [IgnoreMember]
        public abstract PointOfInterestType Type { get; }

        public abstract int CompareTo(object obj);

        protected APointOfInterest(){}
        [Key(2)]
        public HexIndex Position { get; set; }
    }
}
