/*
 * Abstract base for combat structures. It adds a name, a hex position and a scan strength to
 * ACombatActor and serializes them under MessagePack keys 4 to 6, and the subclasses shown here
 * continue from key 7. The Union tags 0 to 3 let a serialized structure be read back as one of the
 * four listed concrete types.
 */
using MessagePack;
using Dortanix.Shared.Commons.CombatSystem.Actors;
using Dortanix.Shared.Commons.CombatSystem.Actors.Structures.Outposts;
using Dortanix.Shared.Commons.CombatSystem.Actors.Structures.Stations;

namespace Dortanix.Shared.Commons.CombatSystem.Actors.Structures
{
    /// <summary>
    /// Union tags are what identify the concrete type in the serialized data, so an existing tag
    /// number must keep pointing at the same class.
    /// </summary>
    [MessagePackObject(false)]
    [Union(0, typeof(CombatStation))]
    [Union(1, typeof(StationSabotageTarget))]
    [Union(2, typeof(CombatOutpost))]
    [Union(3, typeof(OutpostSabotageTarget))]
    public abstract class ACombatStructure : ACombatActor
    {
        [Key(4)]
        public string Name { get; set; }
        [Key(5)]
        public HexIndex Position { get; set; }
        [Key(6)]
        public double ScanStrength { get; set; }
        protected ACombatStructure() { }
        protected ACombatStructure(string name, HexIndex position, double scanStrength)
        {
            this.Name = name;
            this.Position = position;
            this.ScanStrength = scanStrength;
        }
    }
}
