/*
 * Base of a tree of galaxy bodies, each with a position, a radius and child bodies linked back
 * through Parent. Parent is ignored by both serializers, so Initialize must be run after loading
 * to relink the tree. The copy constructor deep-copies children and reparents them to the copy.
 * The area, map and list methods all walk the tree recursively: parent first, then each child in
 * list order.
 */
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using System.Collections.Generic;
using System.Linq;

namespace Dortanix.Commons.Board.Galaxy
{
    [BsonDiscriminator(RootClass = true)]
    [BsonKnownTypes(typeof(OrbitingBody), typeof(Star))]
    [MessagePackObject(false)]
    [Union(0, typeof(Star))]
    [Union(1, typeof(OrbitingBody))]
    [Union(2, typeof(Planet))]
    [Union(3, typeof(Moon))]
    [Union(4, typeof(StartingLocation))]
    [Union(5, typeof(NpcLocation))]
    public abstract class ABody
    {
        #region ABSTRACT

        public abstract ASystem GetSystem();

        public abstract ABody GetCopy();

        public abstract OrbitingBodyType GetBodyType();

        #endregion

        protected ABody()
        {
            Bodies = new List<ABody>();
        }

        protected ABody(ABody other)
        {
            ContentId = other.ContentId;
            Position = other.Position;
            Radius = other.Radius;
            // Each child is copied through its own GetCopy and then pointed at this new body, so
            // the copy shares no children with the original.
            Bodies = other.Bodies.Select(b => b.GetCopy()).ToList();
            foreach (var body in Bodies) body.Parent = this;
        }

        [Key(0)]
        public int TemplateId { get; set; }

        [Key(1)]
        public int ContentId { get; set; }

        [Key(2)]
        public HexIndex Position { get; set; }

        [Key(3)]
        public int Radius { get; set; }

        [Key(4)]
        public List<ABody> Bodies { get; set; }

        [BsonIgnore]
        [IgnoreMember]
        public ABody Parent { get; internal set; }

        [BsonIgnore]
        [IgnoreMember]
        public CellContentType ContentType
        {
            get
            {
                return CellContentProperties.GetTypeById(ContentId);
            }
        }

        public void Initialize()
        {
            // Relinks the whole subtree depth first: each child gets this body as Parent, then
            // initializes its own children.
            foreach (var body in Bodies)
            {
                body.Parent = this;
                body.Initialize();
            }
        }

        public void AddBody(OrbitingBody body)
        {
            // A body already in the list is not added twice.
            if (Bodies.Contains(body)) return;
            Bodies.Add(body);
            body.Parent = this;
        }

        /// <summary>
        /// Can yield one hex several times where areas overlap; the public GetArea removes
        /// duplicates.
        /// </summary>
        private IEnumerable<HexIndex> GetAreaAll() => Position.GetArea(Radius).Concat(Bodies.SelectMany(b => b.GetAreaAll()));

        public IEnumerable<HexIndex> GetArea() => GetAreaAll().Distinct();

        private IEnumerable<HexIndex> GetPaddedAreaAll(int padding) => Position.GetArea(Radius + padding).Concat(Bodies.SelectMany(b => b.GetPaddedAreaAll(padding)));

        public IEnumerable<HexIndex> GetPaddedArea(int padding) => GetPaddedAreaAll(padding).Distinct();

        /// <summary>
        /// Applies RotatedCw r times to the position; r of zero or below leaves it unchanged. Each
        /// child rotates its own position by the same r.
        /// </summary>
        public virtual void Rotate(int r)
        {
            var position = Position;
            for (var i = 0; i < r; i++) position = position.RotatedCw();
            Position = position;
            foreach (var body in Bodies)
            {
                body.Rotate(r);
            }
        }

        public virtual void PopulateMap(Dictionary<HexIndex, int> map)
        {
            // The body's own hex always gets its ContentId, overwriting any earlier value.
            map[Position] = ContentId;
            foreach (var hex in Position.GetArea(Radius))
            {
                // Other hexes in the radius get 0 only if no value is there yet, so content set
                // earlier, or later by a child at its own position, is kept.
                if (!map.ContainsKey(hex)) map.Add(hex, 0);
            }
            foreach (var body in Bodies)
            {
                body.PopulateMap(map);
            }
        }

        public virtual void AddToMap(Dictionary<HexIndex, ABody> map)
        {
            // Later writes win, so a child at the same position as an ancestor replaces it.
            map[Position] = this;
            foreach (var body in Bodies)
            {
                body.AddToMap(map);
            }
        }

        public virtual void GetBodies(List<ABody> outputList)
        {
            // Pre-order: a body is listed before its children.
            outputList.Add(this);
            foreach (var body in Bodies) body.GetBodies(outputList);
        }
    }
}
