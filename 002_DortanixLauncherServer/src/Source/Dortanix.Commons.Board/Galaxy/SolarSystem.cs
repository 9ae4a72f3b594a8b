/*
 * Star system made of a single star, to which it passes naming, bodies, area, placement and
 * rotation. It also tracks the system's Rotation in sixths of a turn.
 */
using MessagePack;
using System.Collections.Generic;

namespace Dortanix.Commons.Board.Galaxy
{
    [MessagePackObject(false)]
    public class SolarSystem : ASystem
    {
        [Key(6)]
        public Star Star { get; set; }

        public override string GetName() => Star.Name;

        public override IEnumerable<ABody> GetBodies()
        {
            var outputList = new List<ABody>();
            Star.GetBodies(outputList);
            return outputList;
        }

        /// <summary>
        /// The star's position serves as the system's centre.
        /// </summary>
        public override HexIndex GetCenter() => Star.Position;

        public override void Initialize()
        {
            Star.SetSystem(this);
            Star.Initialize();
        }

        public override ASystem GetCopy()
        {
            return new SolarSystem()
            {
                Star = new Star(Star),
                SectorId = SectorId,
                Type = Type,
                TemplateId = TemplateId,
                Rotation = Rotation,
            };
        }

        public override void SetPosition(HexIndex position)
        {
            // Only the star is moved.
            Star.SetPosition(position);
        }

        public override void Rotate(int r)
        {
            Star.Rotate(r);
            // Rotation wraps by one subtraction of 6; for example 4 plus r = 3 gives 7, stored as
            // 1.
            Rotation += r;
            if (Rotation >= 6) Rotation -= 6;
        }

        public override IEnumerable<HexIndex> GetArea() => Star.GetArea();

        public override IEnumerable<HexIndex> GetPaddedArea(int padding) => Star.GetPaddedArea(padding);

        public override StarSystemType GetStarSystemType() => StarSystemType.SolarSystem;
    }
}
