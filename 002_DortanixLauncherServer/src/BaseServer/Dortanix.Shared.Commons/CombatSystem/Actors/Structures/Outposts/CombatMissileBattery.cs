/*
 * Combat outpost for a missile battery that keeps its sabotage defense and firepower as the
 * OP_MBAT_SDEF and OP_MBAT_FIREPOWER attributes. It can be built from a MissileBattery entity or
 * from raw outpost fields.
 */
using MessagePack;
using Dortanix.Attributes;
using Dortanix.Entities.Outposts;

namespace Dortanix.Shared.Commons.CombatSystem.Actors.Structures.Outposts
{
    [MessagePackObject(false)]
    public class CombatMissileBattery : CombatOutpost
    {
        public CombatMissileBattery() {  }
        public CombatMissileBattery(MissileBattery missileBattery, double OP_MBAT_SDEF, double OP_MBAT_FIREPOWER)
            : base(missileBattery)
        {
            SetAttribute(Attrib.OP_MBAT_SDEF, OP_MBAT_SDEF);
            SetAttribute(Attrib.OP_MBAT_FIREPOWER, OP_MBAT_FIREPOWER);
        }
        /// <summary>
        /// Builds from raw fields without an entity. Any omitted stat is stored as 0 rather than
        /// left unset, so later reads of both attributes always find a value.
        /// </summary>
        public CombatMissileBattery(int id, 
            string name, 
            HexIndex position, 
            OutpostType type, 
            int level, 
            double OP_MBAT_SDEF = 0, double OP_MBAT_FIREPOWER = 0, 
            OutpostAugmentation augmentation = OutpostAugmentation.None) : 
                base(id, 
                    name, 
                    position, 
                    type, 
                    level, 
                    augmentation)
        {
            SetAttribute(Attrib.OP_MBAT_SDEF, OP_MBAT_SDEF);
            SetAttribute(Attrib.OP_MBAT_FIREPOWER, OP_MBAT_FIREPOWER);
        }
    }
}
