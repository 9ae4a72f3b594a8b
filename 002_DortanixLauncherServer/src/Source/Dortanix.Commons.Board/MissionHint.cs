/*
 * Serializable hint listing the hexes affected by a mission, with the mission's id used as the
 * entity id.
 */
using MessagePack;
using Dortanix.Commons.Entities;

namespace Dortanix.Commons.Board
{
    [MessagePackObject(false)]
    public class MissionHint : AEntity<int>, IDetectable
    {
        [Key(2)]
        public HexIndex[] HexesAffected { get; set; }

        public MissionHint() { }
        public MissionHint(int missionId, HexIndex[] hexes)
        {
            Id = missionId;
            HexesAffected = hexes;
        }
    }
}
