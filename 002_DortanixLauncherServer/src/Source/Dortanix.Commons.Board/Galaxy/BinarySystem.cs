/*
 * Star system built from two stars around a shared Position, whose bodies, area and name combine
 * both stars. Moving or rotating the system moves or rotates both stars together.
 */
using Dortanix.Commons.Board;
using Dortanix.Commons.Board.Galaxy;
using Dortanix.Commons;
using MessagePack;
using System.Collections.Generic;
using System.Linq;

namespace Dortanix.Commons.Board.Galaxy
{
    [MessagePackObject(false)]
    public class BinarySystem : ASystem
    {
        [Key(6)]
        public HexIndex Position { get; set; }

        [Key(7)]
        public Star StarA { get; set; }
        
        [Key(8)]
        public Star StarB { get; set; }

        /// <summary>
        /// Joins both star names with a hyphen, StarA first.
        /// </summary>
        public override string GetName() => StarA.Name + "-" + StarB.Name;

        public override IEnumerable<ABody> GetBodies()
        {
            var outputList = new List<ABody>();
            // StarA's whole tree is listed first, then StarB's.
            StarA.GetBodies(outputList);
            StarB.GetBodies(outputList);
            return outputList;
        }

        public override HexIndex GetCenter() => Position;

        public override void Initialize()
        {
            StarA.SetSystem(this);
            StarA.Initialize();
            StarB.SetSystem(this);
            StarB.Initialize();
        }

        public override ASystem GetCopy()
        {
            // Both stars are copied through Star's copy constructor, so the copy shares no bodies
            // with this system.
            return new BinarySystem()
            {
                SectorId = SectorId,
                Type = Type,
                TemplateId = TemplateId,
                Rotation = Rotation,
                Position = Position,
                StarA = new Star(StarA),
                StarB = new Star(StarB),
            };
        }

        public override void SetPosition(HexIndex position)
        {
            // The offset is taken before Position is updated; for example moving from (0,0) to
            // (2,-1) shifts a star at (1,0) to (3,-1), keeping the two stars' layout.
            var offset = position - Position;
            StarA.SetPosition(StarA.Position + offset);
            StarB.SetPosition(StarB.Position + offset);
            Position = position;
        }

        public override void Rotate(int r)
        {
            // HexIndex is a struct, so the rotation is applied to a local copy and then stored
            // back.
            var position = Position;
            position.RotateCw(r);
            Position = position;
            StarA.Rotate(r);
            StarB.Rotate(r);
        }

        /// <summary>
        /// Union removes hexes that both stars' areas cover.
        /// </summary>
        public override IEnumerable<HexIndex> GetArea() => StarA.GetArea().Union(StarB.GetArea());

        public override IEnumerable<HexIndex> GetPaddedArea(int padding) => StarA.GetPaddedArea(padding).Union(StarB.GetPaddedArea(padding));

        public override StarSystemType GetStarSystemType() => StarSystemType.BinarySystem;
    }
}
