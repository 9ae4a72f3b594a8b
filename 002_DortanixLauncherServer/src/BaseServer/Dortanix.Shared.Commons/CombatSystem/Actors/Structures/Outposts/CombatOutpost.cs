/*
 * Combat view of an outpost that stores its id, type, level and augmentation under keys 7 to 10.
 * An Outpost entity is mapped field by field into the raw constructor, and that constructor passes
 * everything on to ACombatStructure.
 */
using MessagePack;
using Dortanix.Entities.Outposts;

namespace Dortanix.Shared.Commons.CombatSystem.Actors.Structures.Outposts
{
    public class CombatOutpost : ACombatStructure
    {
        [Key(7)]
        public int Id { get; set; }
        [Key(8)]
        public OutpostType Type { get; set; }
        
        [Key(9)]
        public int Level { get; set; }
        [Key(10)]
        public OutpostAugmentation Augmentation { get; set; }
        public CombatOutpost() { }
        /// <summary>
        /// Chains to the raw constructor so that both ways of building an outpost share one
        /// assignment path.
        /// </summary>
        public CombatOutpost(Outpost outpost) : this(outpost.Id, outpost.Name, outpost.Position, outpost.OPType, outpost.Level, outpost.Augmentation)
        {
            
        }
        /// <summary>
        /// Scan strength is always passed to the base as 0, so an outpost built through this
        /// constructor has no scan strength.
        /// </summary>
        public CombatOutpost(int id, 
            string name, 
            HexIndex position, 
            OutpostType type, 
            int level, 
            OutpostAugmentation augmentation) : base (name, position, 0)
        {
            this.Id = id;
            this.Position = position;
            this.Type = type;
            this.Level = level;
            this.Augmentation = augmentation;
        }
    }
}
